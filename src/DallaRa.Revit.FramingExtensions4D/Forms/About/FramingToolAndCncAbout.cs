/*
 * Opens a modal About dialog with the given window title, whose text says the named tool needs the
 * latest CNC Exporter release.
 */
using DallaRa.Common;
namespace DallaRa.Revit.FramingExtensions4D.Forms.About {
    public static class FramingToolAndCncAbout {
        public static void ShowAboutInfo(Ac.Products.InstalledPackageBase ip, Ac.Products.Package p, string cid, string defaultAboutText, string currentToolName, string title) {

            var aboutTextForProductsThatRequireMetalAddon = $"Note: This {currentToolName} release requires the latest release of CNC Exporter";

            var fa = new FormAbout(ip, p, cid, aboutTextForProductsThatRequireMetalAddon, false);

            // The caption is set before ShowDialog, which blocks until the dialog is closed.
            fa.Text = title;
            fa.ShowDialog();
        }


    }
}
