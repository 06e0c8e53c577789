using System.Xml.Serialization;

using Ac.Mui;

namespace RalraTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    /// <summary>
    /// Second tab in PartConfigComponent screen that goes as follows
    /// End connection - T - L -> Free, Start End Connection
    ///                                                        -> Inner Corner
    ///                                                        -> Outer
    /// </summary>
    public class FreeStartEndOuter : MouseMoveChangeImageTabBase
    {
        #region Constructor

        public FreeStartEndOuter()
        {
            // The end-connection group tag, which differs from the T and L tabs' tag.
            TAG = "PartEndConnectionSettingsTab";
            // The caption comes from this localization key, so the key must keep this exact
            // spelling.
            DisplayName = Localization.GetString("globalCaptionStartEndConnectionOuterSheathing");
            BaseImagePath = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\" +
                            @"Forms\PartConfiguration\Resources\Images\Tabs\EndConnection\Start-End-Connection-Outer\";
            // Tab2 of the end-connection set, which sits between the inner tab's Tab1 and the
            // free-end tab's Tab4.
            BaseImageName = "EndConnectionTree_Tab2";
            // Must stay last so that the image path and name are already assigned.
            SetDefaultImages();
        }

        #endregion

        public void RefreshTabImages(SheathingConfigurationVM settings)
        { }
    }
}
