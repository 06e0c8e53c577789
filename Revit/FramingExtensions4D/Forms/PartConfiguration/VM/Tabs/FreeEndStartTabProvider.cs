/*
 * Sets up a part-configuration tab for free-end sheathing connections, giving it a tag, a
 * localized caption, and the folder and base name of its images, then loads the default images.
 */
using RalraTra.Revit.FramingExtensions4D.Classes.Utils;

namespace RalraTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class FreeEndStartTabProvider : MouseMoveChangeImageTabBase
    {
        public FreeEndStartTabProvider()
        {
            TAG = "PartEndConnectionSettingsTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionFreeEndConnectionSheathing", "");
            BaseImagePath = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Free-End-Inner\\";
            BaseImageName = "EndConnectionTree_Tab3";
            // Called last, once the tag, caption, image folder and image name have all been
            // assigned.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
