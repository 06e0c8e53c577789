namespace RalraTra.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes
{
    /// <summary>
    /// A type description as saved in a configuration file.
    /// </summary>
    public class SerializedType : CommonTypeInfoBase
    {
    }
}
