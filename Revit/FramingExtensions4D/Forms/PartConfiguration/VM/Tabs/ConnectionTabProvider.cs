using System.Xml.Serialization;

using Ac.Mui;

namespace RalraTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
	/// <summary>
	/// First tab in PartConfigComponent screen that goes as follows T - Connection - NONE - Inner - Corner - Outer 
	/// PartConfigComponent is a secondary tab below the T, L and none connections.
	/// </summary>
	public class ConnectionTabProvider : MouseMoveChangeImageTabBase
	{
		#region Constructor

		/// <summary>
		/// Sets this tab's tag, caption and image source, then calls SetDefaultImages once all of
		/// them are assigned.
		/// </summary>
		public ConnectionTabProvider()
		{
			// The L corner tabs use the same tag, so it names a group of tabs rather than this tab
			// alone.
			TAG = "PartConnectionSettingsWithSecondaryTab";
			DisplayName = Localization.GetString("globalCaptionTConnectionInnerSheating");
			// WPF pack URI into this add-in's own assembly, so the images must be built as
			// resources under this folder.
			BaseImagePath = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\" +
							@"Forms\PartConfiguration\Resources\Images\Tabs\T\";
			BaseImageName = "TConnectionTree_Tab1";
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
