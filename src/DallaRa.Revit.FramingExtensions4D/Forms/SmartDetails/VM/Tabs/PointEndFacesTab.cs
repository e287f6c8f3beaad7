/*
 * A tab view model for point end faces: the add/remove callbacks and their guards go unchanged to
 * MouseMoveChangeImageTabBase, and the constructor sets only its tag and tab image.
 */
using DallaRa.CommonControls.UI.TreeConfiguration.Classes;
using DallaRa.Revit.FramingExtensions4D.Classes.Utils;
using DallaRa.Wpf.Extensions.EventsHandlers.WeakAction;
using System;
using System.Runtime.InteropServices;


namespace DallaRa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointEndFacesTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Imports the GDI function that frees a GDI handle, such as a bitmap handle.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        public PointEndFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            // nameof keeps the tag matching the class name if the class is renamed.
            TAG = nameof(PointEndFacesTab);

            // A pack URI into this assembly's resources; the trailing separator is needed because
            // the localized file name is appended directly.
            TabInnerImage = @"pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\Forms\SmartDetails\Resources\Images\Tabs\"
                + LocalizedFileNameProvider.GetLocalizedFileName("PointEndFacesTree_Tab1_2D_X.png");
        }
    }
}
