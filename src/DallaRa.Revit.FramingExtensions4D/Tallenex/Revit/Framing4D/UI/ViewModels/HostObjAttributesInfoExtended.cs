/*
 * Extends host type info with a type reference, a 32 by 32 preview image for display and a flag
 * for curtain wall centerline placement. The constructor renders the preview through the Revit
 * API, converts it into a WPF bitmap through a GDI handle, and keeps the source type so the
 * curtain wall settings can be shown only for curtain walls.
 */
using DallaRa.Revit.FramingExtensions4D.FrameHost.HostObjAttributes;
using System;
using System.Xml.Serialization;
using System.Drawing;
using System.Windows.Interop;
using System.Windows;
using System.Windows.Media.Imaging;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB;

namespace Tallenex.Revit.Framing4D.UI.ViewModels
{
    public class HostObjAttributesInfoExtended : HostObjAttributesInfoBase
    {
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        [XmlIgnore]
        public BitmapSource PreviewImage { get; set; }

        public HostObjAttributesInfoExtended()
        {
        }

        [XmlIgnore] 
        public HostObjAttributes FrameHostType { get; set; }

        [XmlIgnore]
        public Visibility IsCurtainWallSettingsVisible
        {
            get
            {
                // Only wall types of the Curtain kind show the settings; other wall kinds, other
                // host types and a null type all collapse them.
                if (FrameHostType is WallType wt && wt.Kind == WallKind.Curtain)
                    return Visibility.Visible;
                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Not marked XmlIgnore, so unlike the preview and the type reference it is part of the
        /// serialized data.
        /// </summary>
        public bool CurtainWallCenterlineIsInCoreLayer { get; set; }

        public HostObjAttributesInfoExtended(HostObjAttributes frameHostType, bool curtainWallCenterlineIsInCoreLayer) : base(frameHostType)
        {
            CurtainWallCenterlineIsInCoreLayer = curtainWallCenterlineIsInCoreLayer;
            FrameHostType = frameHostType;
            // Revit renders a 256 by 256 preview, which is then scaled down to 32 by 32 for
            // the list. The bitmap and its native handle are released once copied.
            using (Bitmap bm = frameHostType.GetPreviewImage(new System.Drawing.Size(256,256)))
            {
                if (bm != null)
                {
                    IntPtr hBitmap = bm.GetHbitmap();
                    PreviewImage=Imaging.CreateBitmapSourceFromHBitmap(
                        hBitmap,
                        IntPtr.Zero,
                        Int32Rect.Empty,
                        BitmapSizeOptions.FromWidthAndHeight(32, 32));
                    DeleteObject(hBitmap);
                }
            }
        }
    }
}
