/*
 * Wraps the wall additional-reinforcement configuration. It builds the settings view model once,
 * creating the chain configuration → settings → one side → bar items.
 */
using DallaRa.Revit.ReinforcementTools.Forms.UI.Base;
using DallaRa.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall.Additional;

namespace DallaRa.Revit.ReinforcementTools.ReinforcementParameters.ViewModel.Wall.Additional
{
    public class WallAdditionalReinfConfigurationVM : ModelWrapperSimple<WallAdditionalReinfConfiguration>
    {
        public AdditionalReinfSettingsVM AdditionalBarSettings { get; set; }

        public WallAdditionalReinfConfigurationVM(WallAdditionalReinfConfiguration model) : base(model)
        {
            AdditionalBarSettings = new AdditionalReinfSettingsVM(model.AdditionalBarSettings);
        }
    }
}
