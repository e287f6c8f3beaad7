/*
 * Wraps a single-side settings model. It builds one side view model for the model's SideSettings
 * and tags that view model as AdditionalBar.
 */
using DallaRa.Revit.ReinforcementTools.Enums;
using DallaRa.Revit.ReinforcementTools.Forms.UI.Base;
using DallaRa.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall.Additional;
using DallaRa.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall.Common;
using DallaRa.Wpf.Extensions.Base;
using DallaRa.Wpf.Extensions.ObservableCollections;

namespace DallaRa.Revit.ReinforcementTools.ReinforcementParameters.ViewModel.Wall.Additional
{
    public class AdditionalReinfSettingsVM : ModelWrapperSimple<SingleSideSettings<AdditionalBarItemInConfig>>
    {
        public OneSideAdditionalReinfSettingsVM SideSettings { get; set; }

        public AdditionalReinfSettingsVM(SingleSideSettings<AdditionalBarItemInConfig> model) : base(model)
        {
            SideSettings = new OneSideAdditionalReinfSettingsVM(model.SideSettings, OwnerProperty.AdditionalBar);
        }
    }
}
