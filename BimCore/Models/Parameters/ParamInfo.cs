using Autodesk.Revit.DB;
using RalraTra.BimCore.Enums;

namespace RalraTra.BimCore.Models.Parameters
{
    /// <summary>
    /// A parameter as offered in a parameter list, known by its uid.
    /// </summary>
    public class ParamInfo
    {
        public ParamInfo()
        {
        }

        public ParamInfo(string uid, string name)
        {
            Uid = uid;
            Name = name;
        }

        public string Uid { get; set; }
        public string Name { get; set; }
        public ParameterSource Source { get; set; }
        public StorageType ParamStorageType { get; set; }
        public bool IsReadOnly { get; set; }
    }
}
