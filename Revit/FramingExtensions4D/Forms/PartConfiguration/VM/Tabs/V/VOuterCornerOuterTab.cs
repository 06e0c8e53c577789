/*
 * Outer-corner, outer-sheathing V tab with images from the Outer-Corner-Outer-Sheating folder and
 * base name LConnectionTree_Tab3. IsModification is only stored here.
 */
using RalraTra.Revit.FramingDimensioning;
using Ac.Mui;

namespace RalraTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VOuterCornerOuterTab: MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// To know whether the creation procedure is creatioon or modification
        /// </summary>
        public bool IsModification { get; set; }

        public VOuterCornerOuterTab()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionOuterOutterSheating");
            BaseImagePath = @"pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\V\Outer-Corner-Outer-Sheating\";
            BaseImageName = "LConnectionTree_Tab3";
#pragma warning disable 618
            // Called last, because it reads the image fields set just above.
            SetDefaultImages();
#pragma warning restore 618
        }
    }
}
