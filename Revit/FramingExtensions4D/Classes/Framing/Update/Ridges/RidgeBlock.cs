/*
 * Pairs a ridge block connection with the settings that go with it.
 */
using RalraTra.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

namespace RalraTra.Revit.FramingExtensions4D.Classes.Framing.Update.Ridges
{
    public class RidgeBlock
    {
        public RidgeBlockSettings BlockSettings { get; set; } = new RidgeBlockSettings();



        public RidgeBlock()
        {

        }
        /// <summary>
        /// Unlike BlockSettings, this starts null until a caller sets it.
        /// </summary>
        public CustomConnectionBase Block { get; set; }
    }
}
