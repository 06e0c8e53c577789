using System.Xml.Serialization;

using Ac.Mui;

namespace RalraTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    /// <summary>
    /// First tab in PartConfigComponent screen that goes as follows T - Connection - NONE - Inner - Corner - Outer 
    /// PartConfigComponent is a secondary tab below the T, L and none connections.
    /// </summary>
    public class LInnerCornerOuterTabProvider : MouseMoveChangeImageTabBase
    {
        #region Constructor

        public LInnerCornerOuterTabProvider()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            // The caption is looked up by this key as written, so renaming the key changes which
            // text is shown.
            DisplayName = Localization.GetString("globalCaptionInnerOuterSheating");
            BaseImagePath = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\" +
                @"Forms\PartConfiguration\Resources\Images\Tabs\L\Inner-Corner-Outer-Sheating\";
            // This is Tab4 of the L set, which runs from Tab1 to Tab4.
            BaseImageName = "LConnectionTree_Tab4";
            // Must stay after BaseImagePath and BaseImageName so that both are set when it runs.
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
