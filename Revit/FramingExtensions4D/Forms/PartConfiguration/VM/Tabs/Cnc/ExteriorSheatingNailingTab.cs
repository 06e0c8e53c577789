/*
 * Nailing tab for exterior sheathing whose caption and group box caption come from localization
 * keys and fallback texts supplied by the caller, so one class can carry different captions. It
 * shares the CNC_Nailing_Tab1 images with CncNailingTab.
 */
using RalraTra.Revit.FramingDimensioning;
using Ac.Mui;
using RalraTra.Revit.FramingExtensions4D.Classes.Utils;

namespace RalraTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ExteriorSheatingNailingTab : MouseMoveChangeImageTabBase
    {
        public ExteriorSheatingNailingTab(string displayNameMlCode, string displayNameDefault, string groupBoxNameMlCode, string groupBoxNameDefault)
        {
            TAG = "ExteriorSheatingNailingTab";
            // Both captions are looked up once, during construction, from the caller's key and
            // fallback pairs.
            DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);
            BaseImagePath = @"pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = "CNC_Nailing_Tab1";
            SetDefaultImages();
        }
        /// <summary>
        /// The settings argument is unused; hover images come from the base class.
        /// </summary>
        public void RefreshTabImages(AdvancedConfigVM settings)
        {
            //temp stub method to comply with required wpf element of the UtcListEditParameters
            return;
        }
    }
}
