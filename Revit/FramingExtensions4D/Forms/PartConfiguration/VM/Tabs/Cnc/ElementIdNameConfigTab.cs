/*
 * Element identification tab whose images come from the CNC folder with base name CNC_Mark_Tab.
 * Its constructor sets the tag, caption and image fields, then applies the default images.
 */
using RalraTra.Revit.FramingDimensioning;
using Ac.Mui;
using RalraTra.Revit.FramingExtensions4D.Classes.Utils;

namespace RalraTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ElementIdNameConfigTab : MouseMoveChangeImageTabBase
    {
        public ElementIdNameConfigTab()
        {
            TAG = "ElementIdNameConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");
            BaseImagePath = @"pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = "CNC_Mark_Tab";
            SetDefaultImages();
        }

        /// <summary>
        /// The settings argument is ignored; the images change only through the base class's mouse
        /// commands.
        /// </summary>
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
            //temp stub method to comply with required wpf element of the UtcListEditParameters
            return;
        }
    }
}
