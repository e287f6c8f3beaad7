using DallaRa.Revit.FramingExtensions4D.Classes.DataClasses.Opening;
using Autodesk.Revit.DB;

namespace DallaRa.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Services.Miter
{
    public class EndLengthen
    {
        /// <summary>
        /// A plane defined by the origin and normal of a face (typically).
        /// </summary>
        public readonly Plane Plane;
        public AdditionalSerializableSettingsBase Settings { get; set; }

        public EndLengthenType LengthenType;

        /// <summary>
        /// Without an explicit type, the lengthen counts as auto-calculated from the profile.
        /// </summary>
        public EndLengthen(Plane plane, EndLengthenType lengthenType = EndLengthenType.AutoCalculatedFromProfile)
        {
            Plane = plane;
            LengthenType = lengthenType;
        }

        public EndLengthen(XYZ normal, XYZ origin, EndLengthenType lengthenType = EndLengthenType.AutoCalculatedFromProfile)
        {
            Plane = Plane.CreateByNormalAndOrigin(normal, origin);
            LengthenType = lengthenType;
        }



        /// <summary>
        /// Create an endlengthen at the given position.
        /// </summary>
        /// <param name="origin">Point on the face (typically)</param>
        /// <param name="normal">The normal of the face (typically)</param>
        /// <param name="distance">Distance from the point that defines the end of the framing element along the given normal</param>
        public static EndLengthen CreateOrSetToPoint(EndLengthen endLengthen, XYZ origin, XYZ normal, double distance)
        {
            // The origin shifts along the normal by distance. For example, origin (0,0,0), normal
            // (1,0,0) and distance 2 give a plane through (2,0,0). The result is marked as
            // lengthened by other elements.
            return new EndLengthen(normal, origin + normal * distance, EndLengthenType.ExternallyLengthenedByOtherElements);
        }


        public void SetSetting<T>(string key, T value)
        {
            // Settings stays null until the first setting is stored, so code reading Settings must
            // handle null.
            if (Settings == null)
            {
                Settings = new AdditionalSerializableSettingsBase();
            }

            Settings.SetSerializedSetting(key, value);
        }
    }
}
