/*
 * Keeps a copy of a type's family name, type name, UID, width and depth, taken from a
 * CommonTypeInfoBase, from a SerializedType, or from separate values. The IsEqaulTo overloads
 * match a candidate against that copy.
 */
namespace WelleZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    public class OriginalTypeInfoNotFoundInCurrentProject
    {
        public string TypeName { get; set; }
        /// <summary>
        /// TypeFamilyName has no setter, so only a constructor can assign it.
        /// </summary>
        public string TypeFamilyName { get; }
        public string TypeUID { get; set; }
        public double Width { get; set; }
        public double Depth { get; set; }

        public OriginalTypeInfoNotFoundInCurrentProject(CommonTypeInfoBase commonTypeInfo)
        {
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;

        }

        public OriginalTypeInfoNotFoundInCurrentProject(OpeningModel.Configurations.LayeredTypes.SerializedType commonTypeInfo)
        {
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;

        }
        public OriginalTypeInfoNotFoundInCurrentProject(string typeFamilyName, string typeName, string typeUid, double width, double depth)
        {
            TypeFamilyName = typeFamilyName;
            TypeName = typeName;
            TypeUID = typeUid;
            Width = width;
            Depth = depth;
        }

        /// <summary>
        /// Returns false for null. Width and depth are not compared, so two types that differ only
        /// in size still count as equal. The strings are compared with ==, which is ordinal and
        /// case-sensitive.
        /// </summary>
        public bool IsEqaulTo(CommonTypeInfoBase commonTypeInfo)
        {
            return commonTypeInfo != null &&
               commonTypeInfo.TypeName == this.TypeName &&
               commonTypeInfo.TypeFamilyName == this.TypeFamilyName &&
               commonTypeInfo.TypeUID == this.TypeUID;
        }

        public bool IsEqaulTo(OpeningModel.Configurations.LayeredTypes.SerializedType commonTypeInfo)
        {
            // Casting to object makes the null test a reference comparison, so any == operator
            // defined on SerializedType is not used.
            return (object)commonTypeInfo != null && commonTypeInfo.TypeName == this.TypeName &&
               commonTypeInfo.TypeFamilyName == this.TypeFamilyName &&
               commonTypeInfo.TypeUID == this.TypeUID;
        }
    }
}
