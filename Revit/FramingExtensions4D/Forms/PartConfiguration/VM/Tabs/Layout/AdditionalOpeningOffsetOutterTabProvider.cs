/*
 * Outer-sheathing variant of the additional opening offset tab, using the SheathingLayout image
 * folder with base name Sheathing_LayoutTree_Tab2. It shares its tag with
 * AdditionalOpeningOffsetInnerTabProvider, so the two differ only in caption and image set.
 */
using RalraTra.Revit.FramingExtensions4D.Classes.Utils;
using RalraTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using System.ComponentModel;
using RalraTra.Revit.FramingDimensioning;
namespace RalraTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class AdditionalOpeningOffsetOutterTabProvider : MouseMoveChangeImageTabBase
    {
        public AdditionalOpeningOffsetOutterTabProvider()
        {
            TAG = "AdditionalOpeningOffsetTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating", "");
            BaseImagePath =
                @"pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheathingLayout\";
            BaseImageName = "Sheathing_LayoutTree_Tab2";
            SetDefaultImages();
        }

        /// <summary>
        /// The settings are ignored; images change only through the base class's hover handling.
        /// </summary>
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
            //temp stub method to comply with required wpf element of the UtcListEditParameters
            return;
        }
    }
}
