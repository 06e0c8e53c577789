using System.Xml.Serialization;

using Ac.Mui;

namespace RalraTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    /// <summary>
    /// First tab in PartConfigComponent screen that goes as follows T - Connection - NONE - Inner - Corner - Outer 
    /// PartConfigComponent is a secondary tab below the T, L and none connections.
    /// </summary>
    public class LInnerCornerInnerTabProvider : MouseMoveChangeImageTabBase
    {
        #region Constructor

        public LInnerCornerInnerTabProvider()
        {
            // The T tab and the other L corner tabs use the same tag.
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionInnerInnerSheating");
            BaseImagePath = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\" +
                @"Forms\PartConfiguration\Resources\Images\Tabs\L\Inner-Corner-Inner-Sheating\";
            // The numbering does not follow caption order: inner/inner is Tab2, while outer/inner
            // is Tab1.
            BaseImageName = "LConnectionTree_Tab2";
            // Kept after the path and name assignments so that it runs with both of them already
            // set.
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
