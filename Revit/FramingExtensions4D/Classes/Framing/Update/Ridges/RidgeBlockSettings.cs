/*
 * Holds two ridge block options, which both default to true on a new instance.
 */
namespace RalraTra.Revit.FramingExtensions4D.Classes.Framing.Update.Ridges
{
    public class RidgeBlockSettings
    {

        public bool RotateFacingOfStudToOutsideOfFrame { get; set; } = true;
        public bool AllowOnlyOneHighestRidge { get; set; } = true;


        public RidgeBlockSettings()
        {
        }
    }
}
