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
    public class FreeStartEndInner : MouseMoveChangeImageTabBase
    {
        #region Constructor

        public FreeStartEndInner()
        {
            // The same tag as the other end-connection tabs.
            TAG = "PartEndConnectionSettingsTab";
            DisplayName = Localization.GetString("globalCaptionStartEndConnectionInnerSheathing");
            // A pack URI into this assembly; the folder name must match the resource path exactly.
            BaseImagePath = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\" +
                            @"Forms\PartConfiguration\Resources\Images\Tabs\EndConnection\Start-End-Connection-Inner\";
            // Tab1 of the end-connection set; the outer start/end tab uses Tab2.
            BaseImageName = "EndConnectionTree_Tab1";
            // Runs after BaseImagePath and BaseImageName are set.
            SetDefaultImages();
        }

        #endregion

        public void RefreshTabImages(SheathingConfigurationVM settings)
        { }
    }
}
