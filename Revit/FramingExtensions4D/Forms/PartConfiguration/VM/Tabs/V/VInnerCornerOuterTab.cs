/*
 * Inner-corner, outer-sheathing tab of the V connection settings, using the
 * Inner-Corner-Outer-Sheating image folder with base name LConnectionTree_Tab4. Its tag is the
 * same as the other V tabs, so only the caption, folder and image name distinguish it.
 */
using RalraTra.CommonControls.UI.TreeConfiguration;
using RalraTra.CommonControls.UI.TreeConfiguration.Classes;
using RalraTra.Revit.FramingExtensions4D.Classes.Utils;
using Autodesk.Revit.DB;
using RalraTra.Revit.FramingDimensioning;
using Ac.Mui;

namespace RalraTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VInnerCornerOuterTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// To know whether the creation procedure is creatioon or modification
        /// </summary>
        public bool IsModification { get; set; }

        public VInnerCornerOuterTab()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionInnerOuterSheating");
            BaseImagePath = @"pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\V\Inner-Corner-Outer-Sheating\";
            BaseImageName = "LConnectionTree_Tab4";
#pragma warning disable 618
            // Called last, because it reads the image folder and name set just above.
            SetDefaultImages();
#pragma warning restore 618
        }
    }
}
