/*
 * Membrane nailing tab that takes its images from the CNC folder with base name
 * MembraneNailing_Tab. Unlike the other nailing tabs, it sets no group box caption.
 */
using RalraTra.Revit.FramingDimensioning;
using Ac.Mui;
using RalraTra.Revit.FramingExtensions4D.Classes.Utils;

namespace RalraTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class MembraneNailingConfigTab : MouseMoveChangeImageTabBase
    {
        public MembraneNailingConfigTab()
        {
            TAG = "MembraneNailingConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionMembraneNailing", "Membrane Nailing");
            BaseImagePath = @"pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = "MembraneNailing_Tab";
            SetDefaultImages();
        }

        /// <summary>
        /// The settings are ignored; only the inherited mouse commands swap this tab's images.
        /// </summary>
        public void RefreshTabImages(AdvancedConfigVM settings)
        {
            //temp stub method to comply with required wpf element of the UtcListEditParameters
            return;
        }
    }
}
