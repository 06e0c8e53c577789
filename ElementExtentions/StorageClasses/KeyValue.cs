namespace RalraTra.ElementExtentions.StorageClasses
{
    public class KeyValue
    {
    }
}
