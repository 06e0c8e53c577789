/*
 * Inner-corner, inner-sheathing tab of the V connection settings, using the
 * Inner-Corner-Inner-Sheating image folder with base name LConnectionTree_Tab2. All four V tabs
 * share the tag PartConnectionSettingsWithSecondaryTab and differ only in caption, folder and
 * image name.
 */
using RalraTra.CommonControls.UI.TreeConfiguration;
using RalraTra.CommonControls.UI.TreeConfiguration.Classes;
using RalraTra.Revit.FramingExtensions4D.Classes.Utils;
using Autodesk.Revit.DB;
using RalraTra.Revit.FramingDimensioning;
using Ac.Mui;

namespace RalraTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VInnerCornerInnerTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// To know whether the creation procedure is creatioon or modification
        /// </summary>
        public bool IsModification { get; set; }

        public VInnerCornerInnerTab()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionInnerInnerSheating");
            BaseImagePath = @"pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\V\Inner-Corner-Inner-Sheating\";
            BaseImageName = "LConnectionTree_Tab2";
#pragma warning disable 618
            // Called last, because it reads the image folder and name set just above.
            SetDefaultImages();
#pragma warning restore 618
        }
    }
}
