/*
 * Captures a type's identity (family name, type name, UID) and its Width and Depth, copied from a
 * CommonTypeInfoBase, a SerializedType or raw values. The two IsEqaulTo overloads then check a
 * candidate against that identity, so the copy can be matched later.
 */
using RalraTra.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;
using Autodesk.Revit.DB.Structure;

namespace RalraTra.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    public class OriginalTypeInfoNotFoundInCurrentProject
    {
        public string TypeName { get; set; }
        /// <summary>
        /// Read-only, unlike the other properties, so the family name set by a constructor cannot
        /// change afterwards.
        /// </summary>
        public string TypeFamilyName { get; }
        public string TypeUID { get; set; }
        public double Width { get; set; }
        public double Depth { get; set; }

        /// <summary>
        /// A null argument throws a NullReferenceException on the first member read.
        /// </summary>
        public OriginalTypeInfoNotFoundInCurrentProject(CommonTypeInfoBase commonTypeInfo)
        {
            this.TypeName = commonTypeInfo.TypeName;
            this.TypeFamilyName = commonTypeInfo.TypeFamilyName;
            this.TypeUID = commonTypeInfo.TypeUID;
            this.Width = commonTypeInfo.Width;
            this.Depth = commonTypeInfo.Depth;
        }
        public OriginalTypeInfoNotFoundInCurrentProject(SerializedType commonTypeInfo)
        {
            this.TypeName = commonTypeInfo.TypeName;
            this.TypeFamilyName = commonTypeInfo.TypeFamilyName;
            this.TypeUID = commonTypeInfo.TypeUID;
            this.Width = commonTypeInfo.Width;
            this.Depth = commonTypeInfo.Depth;
        }
        /// <summary>
        /// The family name comes before the type name here, the reverse of the property order.
        /// </summary>
        public OriginalTypeInfoNotFoundInCurrentProject(string typeFamilyName, string typeName, string typeUid, double width, double depth)
        {
            this.TypeFamilyName = typeFamilyName;
            this.TypeName = typeName;
            this.TypeUID = typeUid;
            this.Width = width;
            this.Depth = depth;
        }

        /// <summary>
        /// Only the three identity strings are compared, case-sensitively; Width and Depth are
        /// ignored. For example, a 200 by 400 and a 250 by 400 entry with the same names and UID
        /// count as equal.
        /// </summary>
        public bool IsEqaulTo(CommonTypeInfoBase commonTypeInfo)
        {
            if (commonTypeInfo == null)
            {
                return false;
            }
            else if (commonTypeInfo.TypeName == this.TypeName && commonTypeInfo.TypeFamilyName == this.TypeFamilyName && commonTypeInfo.TypeUID == this.TypeUID)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Same rule as the CommonTypeInfoBase overload.
        /// </summary>
        public bool IsEqaulTo(SerializedType commonTypeInfo)
        {
            if (commonTypeInfo is null)
            {
                return false;
            }
            else if (commonTypeInfo.TypeName == this.TypeName && commonTypeInfo.TypeFamilyName == this.TypeFamilyName && commonTypeInfo.TypeUID == this.TypeUID)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
