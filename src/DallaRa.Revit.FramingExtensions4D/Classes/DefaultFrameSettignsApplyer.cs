/*
 * Resets wall framing to default settings for the hosts and frames gathered from the current
 * selection. Before handing the reset to FrameDefaultUtilities, it rebuilds two global
 * material-class caches from the document, but only when something was found.
 */
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using DallaRa.Revit.FramingExtensions4D.Classes.Actions;
using DallaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util;
using DallaRa.Revit.FramingExtensions4D.Classes.Framing.FramingServices;
using DallaRa.Revit.FramingExtensions4D.Classes.Selection;
namespace DallaRa.Revit.FramingExtensions4D.Classes {
    public class DefaultFrameSettignsApplyer {
        private readonly UIDocument _uiDoc;
        public DefaultFrameSettignsApplyer(UIDocument uiDoc) {
            _uiDoc = uiDoc;
        }


        public Result ChangeWallFramingToDefault() {
            var wallsAndFrames = FramedHostObjectSelectionManager.GetHostsAndFramesFromStudOrHost(_uiDoc.Document, _uiDoc);
            if (wallsAndFrames.Any()) {
                // The true call fills the beams cache and the false call fills the details cache.
                // When the selection yields nothing, both caches keep their old values and the
                // reset below still runs on the empty result.
                GLOBAL_SETTINGS.GlobalBeamsCache  = DefaultSettingsUtilities.InitMaterialClassTypes(_uiDoc.Document, true);
                GLOBAL_SETTINGS.GlobalDetailsStatic  = DefaultSettingsUtilities.InitMaterialClassTypes(_uiDoc.Document, false);
            }
            return FrameDefaultUtilities.ChangeWallFramingToDefault(wallsAndFrames, _uiDoc, FrameActionUtils.FrameHostStructureChanged);
        }
    }
}
