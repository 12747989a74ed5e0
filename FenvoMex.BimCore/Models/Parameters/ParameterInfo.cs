using Autodesk.Revit.DB;

namespace FenvoMex.BimCore.Models.Parameters
{
    /// <summary>
    /// A parameter by name and storage type. Virtual marks an entry that stands for no parameter
    /// of the model.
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
        public string Uid { get; set; }
        public bool Virtual { get; set; }
    }
}
