/*
 * A tab view model for point side faces: the add/remove callbacks and their guards go unchanged to
 * MouseMoveChangeImageTabBase, and the constructor sets only its tag and tab image.
 */
using DallaRa.CommonControls.UI.TreeConfiguration.Classes;
using DallaRa.Wpf.Extensions.EventsHandlers.WeakAction;
using System;
using System.Runtime.InteropServices;
using DallaRa.Revit.FramingExtensions4D.Classes.Utils;

namespace DallaRa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointSideFacesTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Imports the GDI function that frees a GDI handle, such as a bitmap handle.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        public PointSideFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            // nameof gives the tag "PointSideFacesTab" and stays in step with renames.
            TAG = nameof(PointSideFacesTab);

            // The base name goes through LocalizedFileNameProvider, so the tab can show a
            // per-language variant of the image.
            TabInnerImage = @"pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\Forms\SmartDetails\Resources\Images\Tabs\"
                + LocalizedFileNameProvider.GetLocalizedFileName("PointSideFacesTree_Tab1_2D_X.png");
        }

    }
}
