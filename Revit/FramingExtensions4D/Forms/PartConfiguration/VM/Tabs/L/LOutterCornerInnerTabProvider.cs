using System.Xml.Serialization;

using Ac.Mui;

namespace RalraTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    /// <summary>
    /// First tab in PartConfigComponent screen that goes as follows T - Connection - NONE - Inner - Corner - Outer 
    /// PartConfigComponent is a secondary tab below the T, L and none connections.
    /// </summary>
    public class LOutterCornerInnerTabProvider : MouseMoveChangeImageTabBase
    {
        #region Constructor

        public LOutterCornerInnerTabProvider()
        {
            // The same group tag as the other corner and T tabs.
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionOuterInnerSheating");
            // The folder name must match the resource folder exactly, because a pack URI is
            // resolved by path.
            BaseImagePath = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\" +
                @"Forms\PartConfiguration\Resources\Images\Tabs\L\Outer-Corner-Inner-Sheating\";
            // Tab1 of the L set, even though inner/inner is listed first among the L files.
            BaseImageName = "LConnectionTree_Tab1";
            // Called last, once the image path and name above are in place.
            SetDefaultImages();
        }

        #endregion

        #region Properties

        public bool IsModification { get; set; } = false;

        #endregion

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
