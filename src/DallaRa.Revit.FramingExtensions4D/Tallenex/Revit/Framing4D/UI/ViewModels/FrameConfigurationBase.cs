/*
 * Describes a stored frame configuration by name, GUID, configuration type and structural
 * material, with an optional display name that is kept out of XML. GetNone builds the placeholder
 * entry whose name is the description of the NONE configuration type and whose GUID is "-1". The
 * smart-wall variant adds a thickness that is also kept out of XML.
 */
using Autodesk.Revit.DB.Structure;
using DallaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using DallaRa.Revit.FramingExtensions4D.Classes.Utils;
using System;
using System.Xml.Serialization;

namespace Tallenex.Revit.Framing4D.UI.ViewModels
{
    public class FrameConfigurationBase
    {
        private string _name;
        private string _displayName;
        private string _guid;
        private Config.ConfigurationType _ct;

        public Config.ConfigurationType Ct
        {
            get { return _ct; }
            set { _ct = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        [XmlIgnore]
        public string DisplayName
        {
            // A null, empty or whitespace display name falls back to Name; for example displayName
            // "  " with Name "Wall A" shows "Wall A".
            get { return String.IsNullOrWhiteSpace(_displayName) ? Name : _displayName; }
            set { _displayName = value; }
        }

        public string Guid
        {
            get { return _guid; }
            set { _guid = value; }
        }

        /// <summary>
        /// Defaults to Wood, which instances built by the parameterless constructor keep unless a
        /// value is assigned.
        /// </summary>
        public StructuralMaterialType StrMaterialType = StructuralMaterialType.Wood;

        public FrameConfigurationBase()
        {
        }

        public FrameConfigurationBase(string name, string guid, Config.ConfigurationType configurationType, int structuralMaterialType, string displayName = null)
        {
            _name = name;
            _guid = guid;
            Ct = configurationType;
            try
            {
                StrMaterialType = (StructuralMaterialType)structuralMaterialType;
            }
            catch
            {
            }

            _displayName = displayName;
        }

        public static FrameConfigurationBase GetNone()
        {
            return new FrameConfigurationBase(GetNoneString(), "-1", Config.ConfigurationType.NONE, 0, null);
        }

        public static string GetNoneString()
        {
            return Config.ConfigurationType.NONE.GetDescription();
        }
    }
    public class FrameConfigurationBaseSmartWalls : FrameConfigurationBase
    {
        /// <summary>
        /// Starts at -1 for instances made by the parameterless constructor; only the five-argument
        /// constructor assigns a thickness, and because it passes null as the display name,
        /// DisplayName there shows Name.
        /// </summary>
        [XmlIgnore] public double ThicknessApi = -1;

        public FrameConfigurationBaseSmartWalls()
        {
        }

        public FrameConfigurationBaseSmartWalls(string name, string guid, Config.ConfigurationType configurationType, int structuralMaterialType, double thicknessApi) : base(name, guid, configurationType, structuralMaterialType, null)
        {
            ThicknessApi = thicknessApi;
        }
    }
}
