using Autodesk.Revit.DB;

namespace RalraTra.BimCore.Models.Parameters
{
    /// <summary>
    /// A parameter by name and storage type; a virtual one stands for an entry that is no
    /// parameter of the model.
    /// </summary>
    public class ParameterInfo
    {
        public ParameterInfo(string name, StorageType storageType)
        {
            Name = name;
            StorageType = storageType;
        }

        public string Name { get; }
        public StorageType StorageType { get; }
        public bool Virtual { get; set; }
        public string Uid { get; set; }
    }
}
