/*
 * Describes a named framing configuration by name, GUID, configuration type and structural
 * material, and gives a ready-made "none" entry. DisplayName is not serialized and falls back to
 * Name. A smart walls subclass adds a wall thickness that also stays out of the XML.
 */
using System.Xml.Serialization;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using VelraVio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using VelraVio.Revit.FramingExtensions4D.Classes.Utils;

namespace Tallenex.Revit.Framing4D.UI.ViewModels
{
    public class FrameConfigurationBase
    {
        private string _name;
        private string _displayName;
        private string _guid;
        /// <summary>
        /// Wood unless the parameterized constructor sets a material. The parameterless constructor
        /// used by deserialization keeps this default.
        /// </summary>
        public StructuralMaterialType StrMaterialType=StructuralMaterialType.Wood;
        

        public FrameConfigurationBase() { }
        public FrameConfigurationBase(string name, string guid, ConfigurationType configurationType, int structuralMaterialType, string displayName=null)
        {
            _name = name;
            _guid = guid;
            Ct = configurationType;
            try
            {
                // An int that matches no member is still cast without error and gives an unnamed
                // enum value.
                StrMaterialType = (StructuralMaterialType)structuralMaterialType;
            }
            catch
            {
            }
            _displayName = displayName;
        }

        /// <summary>
        /// The "none" entry uses GUID "-1", the NONE configuration type and Undefined material, and
        /// its name comes from the NONE description.
        /// </summary>
        public static FrameConfigurationBase GetNone()
        {
            return new FrameConfigurationBase(FrameConfigurationBase.GetNoneString(), "-1", ConfigurationType.NONE, (int)StructuralMaterialType.Undefined, null);
        }

        public static string GetNoneString()
        {
            return ConfigurationType.NONE.GetDescription();
        }

        ConfigurationType _ct;
        public ConfigurationType Ct { get => _ct; set => _ct = value; }



        public string Name { get => _name; set => _name = value; }
        [XmlIgnore]
        public string DisplayName { get { if (string.IsNullOrWhiteSpace(_displayName)) return Name; else return _displayName; } set { _displayName = value; } }
        public string Guid { get => _guid; set => _guid = value; }
    }

    public class FrameConfigurationBaseSmartWalls : FrameConfigurationBase
    {
        [XmlIgnore]
        public double ThicknessApi = -1;

        public FrameConfigurationBaseSmartWalls()
        {

        }

        public FrameConfigurationBaseSmartWalls(string name, string guid, ConfigurationType configurationType, int structuralMaterialType, double thicknessApi) : base(name, guid, configurationType, structuralMaterialType, null)
        {
            ThicknessApi = thicknessApi;
        }
    }
}
