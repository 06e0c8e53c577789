/*
 * Inner-sheathing tab for sheathing mark settings, using the SheathingLayout folder and the
 * Sheathing_LayoutTree_Tab1 images. It shares its tag with SheatingMarkOuterTabProvider, and only
 * the caption and images tell them apart.
 */
using RalraTra.Revit.FramingExtensions4D.Classes.Utils;
using RalraTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using System.ComponentModel;
using RalraTra.Revit.FramingDimensioning;
namespace RalraTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class SheatingMarkInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public SheatingMarkInnerTabProvider()
        {
            TAG = "SheatingMarkTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating", "");
            BaseImagePath =
                @"pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheathingLayout\";
            BaseImageName = "Sheathing_LayoutTree_Tab1";
            SetDefaultImages();
        }

        /// <summary>
        /// The settings are not read; images change only through the base class's mouse commands.
        /// </summary>
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
            //temp stub method to comply with required wpf element of the UtcListEditParameters
            return;
        }
    }
}
