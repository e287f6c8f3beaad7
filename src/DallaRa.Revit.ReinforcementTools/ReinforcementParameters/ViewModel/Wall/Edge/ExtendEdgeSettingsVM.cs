/*
 * Wraps a single-side settings model of extend-edge items and exposes its one side as a
 * OneSideExtendEdgeSettingsVM. That view model is built once in the constructor from
 * model.SideSettings, with the owner and the wall edge configuration view model passed through.
 */
using DallaRa.Revit.ReinforcementTools.Enums;
using DallaRa.Revit.ReinforcementTools.Forms.UI.Base;
using DallaRa.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall.Common;
using DallaRa.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall.Edge;

namespace DallaRa.Revit.ReinforcementTools.ReinforcementParameters.ViewModel.Wall.Edge
{
    public class ExtendEdgeSettingsVM : ModelWrapperSimple<SingleSideSettings<ExtendEdgeItemInConfig>>
    {
        /// <summary>
        /// Replacing this property does not touch model.SideSettings, which stays the object the
        /// constructor wrapped.
        /// </summary>
        public OneSideExtendEdgeSettingsVM SideSettings { get; set; }

        public ExtendEdgeSettingsVM(SingleSideSettings<ExtendEdgeItemInConfig> model, OwnerProperty owner, WallEdgeReinforcementConfigurationVM config) : base(model)
        {
            SideSettings = new OneSideExtendEdgeSettingsVM(model.SideSettings , owner,config);
        }

    }
}
