/*
 * Special layout tab that reuses the SheathingLayout folder and the Sheathing_LayoutTree_Tab2
 * images also used by the outer sheathing layout tabs.
 */
using RalraTra.Revit.FramingExtensions4D.Classes.Utils;
using System.ComponentModel;

namespace RalraTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared
{
    public class SplitSettingsTabProvider: MouseMoveChangeImageTabBase
    {
        public SplitSettingsTabProvider()
        {
            TAG = "SplitSettingsTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionSpecialLayout", "Special Layout");
            BaseImagePath = @"pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheathingLayout\";
            BaseImageName = "Sheathing_LayoutTree_Tab2";
            SetDefaultImages();
        }

        /// <summary>
        /// The settings are not read; the images change only through the base class's mouse
        /// commands.
        /// </summary>
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
            //temp stub method to comply with required wpf element of the UtcListEditParameters
            return;
        }
    }
}
