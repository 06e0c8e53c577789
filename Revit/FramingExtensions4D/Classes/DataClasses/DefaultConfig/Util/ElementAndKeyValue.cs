/*
 * Holds a Revit element together with a KeyValue in one object whose public fields stay writable
 * after construction.
 */
using Autodesk.Revit.DB;
using RalraTra.ElementExtentions.StorageClasses;

namespace RalraTra.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util
{
    public class ElementAndKeyValue 
    {
        public Element Element;
        public KeyValue KeyValue;

        /// <summary>
        /// Stores both arguments as given with no null checks, so either field may end up null.
        /// </summary>
        public ElementAndKeyValue(Element element, KeyValue keyValue)
        {
            Element = element;
            KeyValue = keyValue;
        }
    }
}
