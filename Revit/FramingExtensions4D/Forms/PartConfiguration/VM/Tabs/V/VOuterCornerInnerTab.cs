/*
 * Outer-corner, inner-sheathing V tab with images from the Outer-Corner-Inner-Sheating folder and
 * base name LConnectionTree_Tab1. IsModification is only stored here.
 */
using RalraTra.Revit.FramingDimensioning;
using Ac.Mui;

namespace RalraTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VOuterCornerInnerTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// To know whether the creation procedure is creatioon or modification
        /// </summary>
        public bool IsModification { get; set; }

        public VOuterCornerInnerTab()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionOuterInnerSheating");
            BaseImagePath = @"pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\V\Outer-Corner-Inner-Sheating\";
            BaseImageName = "LConnectionTree_Tab1";
#pragma warning disable 618
            // Called last, because it reads the image fields set just above.
            SetDefaultImages();
#pragma warning restore 618
        }
    }
}
