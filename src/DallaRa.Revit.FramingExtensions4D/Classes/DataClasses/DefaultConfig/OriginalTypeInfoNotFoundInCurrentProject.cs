/*
 * Holds the identity and size of a type that could not be matched in the current project, copied
 * from a CommonTypeInfoBase, a SerializedType or raw values. Both IsEqaulTo overloads match on
 * type name, family name and UID only, so Width and Depth never affect a match.
 */
using DallaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;

namespace DallaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    public class OriginalTypeInfoNotFoundInCurrentProject
    {
        public string TypeName { get; set; }
        /// <summary>
        /// Get-only, so the family name is fixed once a constructor sets it, unlike the other
        /// properties.
        /// </summary>
        public string TypeFamilyName { get; }

        public string TypeUID { get; set; }
        public double Width { get; set; }
        public double Depth { get; set; }

        /// <summary>
        /// Copies the five values straight across; a null argument throws on the first member
        /// access.
        /// </summary>
        public OriginalTypeInfoNotFoundInCurrentProject(CommonTypeInfoBase commonTypeInfo)
        {
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }

        public OriginalTypeInfoNotFoundInCurrentProject(SerializedType commonTypeInfo)
        {
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }

        /// <summary>
        /// Family name comes before type name here, the reverse of the property order.
        /// </summary>
        public OriginalTypeInfoNotFoundInCurrentProject(string typeFamilyName, string typeName, 
            string typeUid, double width, double depth)
        {
            TypeFamilyName = typeFamilyName;
            TypeName = typeName;
            TypeUID = typeUid;
            Width = width;
            Depth = depth;
        }

        public bool IsEqaulTo(CommonTypeInfoBase commonTypeInfo)
        {
            // String == compares ordinally and case-sensitively, and two null names count as
            // equal.
            return commonTypeInfo != null && 
                   commonTypeInfo.TypeName == TypeName &&
                   commonTypeInfo.TypeFamilyName == TypeFamilyName &&
                   commonTypeInfo.TypeUID == TypeUID;
        }

        /// <summary>
        /// Applies the same three-field match to a serialized type.
        /// </summary>
        public bool IsEqaulTo(SerializedType commonTypeInfo)
        {
            return !(commonTypeInfo is null) &&
                   commonTypeInfo.TypeName == TypeName &&
                   commonTypeInfo.TypeFamilyName == TypeFamilyName &&
                   commonTypeInfo.TypeUID == TypeUID;
        }
    }
}
