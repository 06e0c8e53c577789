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
    public class FreeEndEndTabProvider : MouseMoveChangeImageTabBase
    {
        #region Constructor

        public FreeEndEndTabProvider()
        {
            // All end-connection tabs use this tag, which differs from the one used by the T and L
            // tabs.
            TAG = "PartEndConnectionSettingsTab";
            DisplayName = Localization.GetString("globalCaptionFreeEndEndConnectionSheathing");
            BaseImagePath = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\" +
                            @"Forms\PartConfiguration\Resources\Images\Tabs\EndConnection\Free-End-Outer\";
            // The start/end tabs use Tab1 and Tab2; this tab uses Tab4.
            BaseImageName = "EndConnectionTree_Tab4";
            
            // Called only after the path and base name are assigned.
            SetDefaultImages();
        }

        #endregion

        public void RefreshTabImages(SheathingConfigurationVM settings) { }
    }
}
