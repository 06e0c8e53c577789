using System.Xml.Serialization;

using Ac.Mui;

namespace RalraTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    /// <summary>
    /// First tab in PartConfigComponent screen that goes as follows T - Connection - NONE - Inner - Corner - Outer 
    /// PartConfigComponent is a secondary tab below the T, L and none connections.
    /// </summary>
    public class LOuterCornerOuterTabProvider : MouseMoveChangeImageTabBase
    {
        #region Constructor

        public LOuterCornerOuterTabProvider()
        {
            // The group tag is shared by the T and L corner tabs.
            TAG = "PartConnectionSettingsWithSecondaryTab";
            // The key is passed exactly as written; the caption text comes from the localization
            // lookup.
            DisplayName = Localization.GetString("globalCaptionOuterOutterSheating");
            BaseImagePath = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\" +
                @"Forms\PartConfiguration\Resources\Images\Tabs\L\Outer-Corner-Outer-Sheating\";
            // This is Tab3 of the L set; the other L tabs use Tab1, Tab2 and Tab4.
            BaseImageName = "LConnectionTree_Tab3";
            // Runs after the image path and name assignments.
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
