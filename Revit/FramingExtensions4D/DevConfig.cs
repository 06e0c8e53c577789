/*
 * Holds settable options: a wood-or-steel framing choice and a library path.
 */
namespace RalraTra.Revit.FramingExtensions4D
{
    public class DevConfig
    {
        public enum FramingToolType
        {
            wood,
            steel
        }
        /// <summary>
        /// Defaults to wood, the enum's zero value, until set.
        /// </summary>
        public FramingToolType FramingType { get; set; }
        public string LibraryPath { get; set; }
    }
}
