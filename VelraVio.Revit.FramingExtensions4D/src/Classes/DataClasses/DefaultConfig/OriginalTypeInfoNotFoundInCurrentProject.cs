/*
 * Keeps a copy of a type's name, family name, UID, width and depth, filled from a
 * CommonTypeInfoBase, a SerializedType or plain values. The IsEqaulTo overloads match a candidate
 * against the stored name, family name and UID only.
 */
using VelraVio.Revit.FramingDimensioning.Utils.ProjectUtils;

using VelraVio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;

namespace VelraVio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    public class OriginalTypeInfoNotFoundInCurrentProject
    {
        public string TypeName { get; set; }  
        /// <summary>
        /// Has no setter, so it can be assigned only in a constructor and stays fixed afterwards,
        /// unlike the other four properties.
        /// </summary>
        public string TypeFamilyName { get; }  
        public string TypeUID { get; set; }  
        public double Width { get; set; }  
        public double Depth { get; set; }  

        /// <summary>
        /// Copies all five values at once; a null argument throws NullReferenceException on the
        /// first access.
        /// </summary>
        public OriginalTypeInfoNotFoundInCurrentProject(CommonTypeInfoBase commonTypeInfo)
        {
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }

        public OriginalTypeInfoNotFoundInCurrentProject(VelraVio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes.SerializedType commonTypeInfo)
        {
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }

        /// <summary>
        /// Takes the family name before the type name, the reverse of the property order above.
        /// </summary>
        public OriginalTypeInfoNotFoundInCurrentProject(string typeFamilyName , string typeName , string typeUid , double width , double depth)
        {
            TypeFamilyName = typeFamilyName;
            TypeName = typeName;
            TypeUID = typeUid;
            Width = width;
            Depth = depth;
        }

        /// <summary>
        /// Uses case-sensitive ordinal string equality and ignores Width and Depth. Two types with
        /// the same name, family and UID but different sizes therefore count as equal.
        /// </summary>
        public bool IsEqaulTo(CommonTypeInfoBase commonTypeInfo)
        {
            if (commonTypeInfo == null)
                return false;
            return commonTypeInfo.TypeName == TypeName && commonTypeInfo.TypeFamilyName == TypeFamilyName && commonTypeInfo.TypeUID == TypeUID;
        }

        public bool IsEqaulTo(VelraVio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes.SerializedType commonTypeInfo)
        {
            if (commonTypeInfo is null)
                return false;
            return commonTypeInfo.TypeName == TypeName && commonTypeInfo.TypeFamilyName == TypeFamilyName && commonTypeInfo.TypeUID == TypeUID;
        }
    }
}
