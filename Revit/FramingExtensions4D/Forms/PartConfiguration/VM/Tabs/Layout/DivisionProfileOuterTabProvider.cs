/*
 * Outer-sheathing tab for division profile settings, with images from the SheathingLayout folder
 * and base name Sheathing_LayoutTree_Tab2. It uses the same tag as
 * DivisionProfileInnerTabProvider.
 */
using RalraTra.Revit.FramingExtensions4D.Classes.Utils;
using RalraTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using System.ComponentModel;
using RalraTra.Revit.FramingDimensioning;
namespace RalraTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class DivisionProfileOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public DivisionProfileOuterTabProvider()
        {
            TAG = "DivisionProfileTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating", "");
            BaseImagePath =
                @"pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheathingLayout\";
            BaseImageName = "Sheathing_LayoutTree_Tab2";
            SetDefaultImages();
        }

        /// <summary>
        /// Empty body: the settings are not read and no image is changed here.
        /// </summary>
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
