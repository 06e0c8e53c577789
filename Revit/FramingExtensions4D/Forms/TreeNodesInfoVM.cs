/*
 * Builds the descriptors for a framing settings tree and applies them to the live tree. Each
 * descriptor is a TreeNodeInfoVM that holds a caption, an icon pack URI, a preview key and a
 * visibility flag. Static factories build one descriptor set per host (wall, floor, roof) and per
 * configuration (wood, log, siding, vertical siding, batten, nailer), and several build on one
 * another: vertical siding starts from siding, which starts from log, which starts from the
 * wall-host constructor. The SetTo overloads push a finished set onto real tree tabs matched by
 * TAG, GetPreviewImage maps a tab tag and stud type to a preview key, and SetTabNames renames rule
 * providers through GetTabName. Construction and pushing both read GLOBAL_STATE and
 * GLOBAL_SETTINGS.OPEN_ALL_TREE, so results depend on that global state at call time.
 */
using RalraTra.Revit.FramingExtensions4D.Classes.DataClasses;
using RalraTra.Revit.FramingExtensions4D.Forms.RP;
using Autodesk.Revit.DB.Structure;
using System.Linq;
using RalraTra.Wpf.Extensions.ObservableCollections;
using Autodesk.Revit.DB;
using RalraTra.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using RalraTra.Revit.FramingExtensions4D.Classes.Utils;
using RalraTra.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using RalraTra.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using RalraTra.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using RalraTra.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using RalraTra.Revit.FramingExtensions4D.Classes.Mark;

namespace RalraTra.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Holds one descriptor per settings tree node plus the host type (Ft) and configuration type
    /// (Ct). The factories mutate a fresh instance's descriptors in place and return it, and the
    /// tree itself is only changed when SetTo or SetTabNames is called.
    /// </summary>
    public class TreeNodesInfoVM
    {
        /// <summary>
        /// Host type starts as FloorFrame. The parameterless constructor does not change it, so an
        /// instance built with new TreeNodesInfoVM() reports FloorFrame until a factory or the host
        /// constructor assigns it. GetPreviewImage reads this value for Wood configurations.
        /// </summary>
        private FrameHostType _ft = FrameHostType.FloorFrame;
        public FrameHostType Ft { get => _ft; set => _ft = value; }

        /// <summary>
        /// Configuration type keeps the enum's default value until a factory or SetTo assigns it.
        /// GetPreviewImage switches on it to choose the preview key prefix, and GetTabName receives
        /// it.
        /// </summary>
        private ConfigurationType ct;
        public ConfigurationType Ct { get => ct; set => ct = value; }

        #region Свойства

        /// <summary>
        /// Field initializers run before every constructor body, so each instance gets its own
        /// descriptor objects. Icons are WPF pack URIs into the add-in assembly's resources,
        /// written with backslashes. The last two strings are passed to TreeNodeInfoVM as given;
        /// the steel branch of the host constructor later overwrites TAG and PreviewResourceImage
        /// directly.
        /// </summary>
        private TreeNodeInfoVM _commonSettings = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionCommonSettings"), 
            "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png","CommonSettings","WallFrame");
        public TreeNodeInfoVM CommonSettings { get => this._commonSettings; set => _commonSettings = value; }

        /// <summary>
        /// This literal caption is always replaced in the parameterless constructor by a caption
        /// built from the host string, or by the roof caption.
        /// </summary>
        private TreeNodeInfoVM _wallFraming = new TreeNodeInfoVM("Wall Framing",
            "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png", "WallFraming","OpeningFrame");
        public TreeNodeInfoVM WallFraming { get => this._wallFraming; set => _wallFraming = value; }

        /// <summary>
        /// The window, door and opening nodes get host-specific icons and preview keys from the
        /// floor, roof, log, siding and batten factories.
        /// </summary>
        private TreeNodeInfoVM _windowFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionWindowFraming"),
    "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Window_Framing.png", "WindowFraming", "OpeningFrame");
        public TreeNodeInfoVM WindowFraming { get => this._windowFraming; set => _windowFraming = value; }

        private TreeNodeInfoVM _doorFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionDoorFraming"),
    "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Door_Framing.png", "DoorFraming","DoorFraming");
        public TreeNodeInfoVM DoorFraming { get => this._doorFraming; set => _doorFraming = value; }

        private TreeNodeInfoVM _openingFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionOpeningFraming"),
    "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Opening_Framing.png", "OpeningFraming", "OpeningFrame");
        public TreeNodeInfoVM OpeningFraming { get => this._openingFraming; set => _openingFraming = value; }

        /// <summary>
        /// The four connection captions set here are read again in the parameterless constructor.
        /// The free-end node ends up with the globalCaptionFConnection key rather than the key used
        /// here.
        /// </summary>
        private TreeNodeInfoVM _lConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionLConnection"),
    "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\L_Connections.png", "LConnection", "OpeningFrame");
        public TreeNodeInfoVM LConnection { get => this._lConnection; set => _lConnection = value; }

        private TreeNodeInfoVM _tConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionTConnection"),
    "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\T_Connections.png", "TConnection", "OpeningFrame");
        public TreeNodeInfoVM TConnection { get => this._tConnection; set => _tConnection = value; }

        private TreeNodeInfoVM _fConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionFreeEndConnection"),
    "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Free_End_Connection.png", "FConnection", "OpeningFrame");
        public TreeNodeInfoVM FConnection { get => this._fConnection; set => _fConnection = value; }

        private TreeNodeInfoVM _vConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVConnectionTree"),
    "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\V_Connections.png", "VConnection", "OpeningFrame");
        public TreeNodeInfoVM VConnection { get => this._vConnection; set => _vConnection = value; }

        private TreeNodeInfoVM _ridge = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionRidgeStud"),
    "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Ridge.png", "Ridge", "OpeningFrame");
        public TreeNodeInfoVM Ridge { get => this._ridge; set => _ridge = value; }

        /// <summary>
        /// Nogging and Nogging2 start with the same icon and differ in the fourth argument. Tabs
        /// tagged Nogging or Bridging receive Nogging, and tabs tagged Nogging2 or Bridging2
        /// receive Nogging2 (see the collection SetTo).
        /// </summary>
        private TreeNodeInfoVM _nogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging1"),
    "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png", "Nogging","Nogging");
        public TreeNodeInfoVM Nogging { get => this._nogging; set => _nogging = value; }

        private TreeNodeInfoVM _nogging2 = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging2"),
            "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png", "Nogging", "Bridging");
        public TreeNodeInfoVM Nogging2 { get => this._nogging2; set => _nogging2 = value; }

        /// <summary>
        /// VerticalNogging is recaptioned as vertical siding, longitudinal flooring or vertical
        /// nogging by the siding and batten factories.
        /// </summary>
        private TreeNodeInfoVM _verticalNogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree"),
    "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\SecondaryNoging.png", "Nogging", "SecondaryNoggingNotAlternating");
        public TreeNodeInfoVM VerticalNogging { get => this._verticalNogging; set => _verticalNogging = value; }

        /// <summary>
        /// CutOpenings is captioned as horizontal service holes; the floor and roof factories
        /// switch it to the floor variant of that caption.
        /// </summary>
        private TreeNodeInfoVM _cutOpenings = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabHorizontalServiceHoles"),
    "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\CutOpenings.png", "Nogging", "HorizontalServiceHoles");
        public TreeNodeInfoVM CutOpenings { get => this._cutOpenings; set => _cutOpenings = value; }

        /// <summary>
        /// The additional horizontal and vertical element nodes stay visible in the log, nailer,
        /// siding and batten sets.
        /// </summary>
        private TreeNodeInfoVM _horAdditionalElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("treeHorizontalAdditionalElements"),
"pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddHor.png", "Nogging", "AddHorElement");
        public TreeNodeInfoVM HorAdditionalElements { get => this._horAdditionalElements; set => _horAdditionalElements = value; }

        /// <summary>
        /// In the collection SetTo this descriptor is matched to tabs tagged "VerHoleElements", not
        /// to the property name.
        /// </summary>
        private TreeNodeInfoVM _vertHolesElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabVerticalServiceHoles"),
"pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png", "Nogging", "AddVerHoles");
        public TreeNodeInfoVM VertHolesElements { get => this._vertHolesElements; set => _vertHolesElements = value; }

        private TreeNodeInfoVM _detailsOnStud = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnStud"),
"pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png", "Nogging", "AddDetailsonHorizontal");
        public TreeNodeInfoVM DetailsOnStud { get => this._detailsOnStud; set => _detailsOnStud = value; }

        /// <summary>
        /// DetailsOnHorElements and DetailsOnStud are hidden in the log, nailer, siding and batten
        /// sets.
        /// </summary>
        private TreeNodeInfoVM _detailsOnHorElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnHorizontal"),
"pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\DetailsOnHorizontal.png", "Nogging", "AddDetailsonHorizontal");
        public TreeNodeInfoVM DetailsOnHorElements { get => this._detailsOnHorElements; set => _detailsOnHorElements = value; }

        private TreeNodeInfoVM _verAdditionalElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionAdditionalStud"),
"pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddVer.png", "Nogging", "AddVerElement");
        public TreeNodeInfoVM VerAdditionalElements { get => this._verAdditionalElements; set => _verAdditionalElements = value; }

        /// <summary>
        /// Brace visibility is false for log and nailer sets. For siding-based sets it comes from
        /// IsBraceVisible.
        /// </summary>
        private TreeNodeInfoVM _brace = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionBracing"),
    "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bracing.png", "Brace", "Bracing");
        public TreeNodeInfoVM Brace { get => this._brace; set => _brace = value; }
        #endregion

        /// <summary>
        /// Runs after the field initializers and sets the captions that depend on global state or
        /// must be re-read from localization. Every factory and the host constructor pass through
        /// here, so these captions are the baseline that later overrides start from.
        /// </summary>
        public TreeNodesInfoVM()
        {
            // Joins the current host string and the localized "Framing" caption with a single
            // space.
            _wallFraming.DisplayName = GLOBAL_STATE.GetFrameHostString()+" "+FramingLocalizationUtils.GetString("globalCaptionFraming");
            // For roofs the whole caption is replaced, not just the host part.
            if (GLOBAL_STATE.IsRoof())
            {
                _wallFraming.DisplayName = FramingLocalizationUtils.GetString("globalCaptionStudTopBottomPlateTreeNodeTextRoof");
            }

            // Re-reads the connection captions. FConnection takes globalCaptionFConnection, which
            // replaces the free-end caption key used in its initializer.
            LConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionLConnection");
            TConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionTConnection");
            VConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVConnectionTree");
            FConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionFConnection");
        }

		/// <summary>
		/// Chains to this() first, so the baseline captions are set before the host and material
		/// adjustments. For floor or roof hosts it builds a complete factory set and copies its
		/// descriptor references onto this instance. GetFloorInfo and GetRoofInfo use the
		/// parameterless constructor; switching them to this constructor would recurse without end.
		/// </summary>
		public TreeNodesInfoVM(FrameHostType ft, StructuralMaterialType mt = StructuralMaterialType.Wood):this()
		{
			Ft = ft;
			// Wall hosts keep the initializer descriptors. Any non-wall host other than RoofFrame
			// takes the floor set.
			if (ft != FrameHostType.WallFrame)
			{
				if (ft == FrameHostType.RoofFrame)
				{
					TreeNodesInfoVM roofInfo = GetRoofInfo();
					// SetTo copies Ct and Ft as well as the descriptor references. This instance
					// then reports Ct Wood and Ft RoofFrame and shares node objects with the
					// discarded temporary.
					roofInfo.SetTo(this);
				}
				else
				{
					TreeNodesInfoVM floorInfo = GetFloorInfo();
					floorInfo.SetTo(this);
				}
			}
			// The steel branch switches both nogging nodes to the Bridging icon and sets their TAG
			// to "Nogging". It runs after the floor or roof copy, so it changes the shared
			// descriptors.
			if (mt == StructuralMaterialType.Steel)
			{
				this._nogging.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
				this._nogging.TAG = "Nogging";
				this._nogging.PreviewResourceImage = "Bridging";
				this._nogging2.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
				this._nogging2.TAG = "Nogging";
			}
			// Set for every material and host. It replaces any prefixed preview key that
			// GetFloorInfo or GetRoofInfo gave Nogging2.
			this._nogging2.PreviewResourceImage = "Bridging";
			// For non-wall hosts this replaces the steel icons. The enum member name becomes the
			// folder name; for example, RoofFrame gives "...Tree\RoofFrame\Noging.png" and
			// "...Tree\RoofFrame\ContinuousNoging.png".
			if (ft != FrameHostType.WallFrame)
			{
				string key = ft.ToString();
				this._nogging.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + key + "\\Noging.png";
				this._nogging2.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + key + "\\ContinuousNoging.png";
			}
		}

		/// <summary>
		/// Builds the wood floor set. It starts from a parameterless instance, points each icon at
		/// the FloorFrame folder, swaps in floor captions, sets visibility, and prefixes the
		/// preview keys with "Floor". The prefixing reads the current key, so it is correct only
		/// once per instance; each call creates fresh descriptors, so repeated calls do not stack
		/// prefixes.
		/// </summary>
		public static TreeNodesInfoVM GetFloorInfo()
        {
            TreeNodesInfoVM fi = new TreeNodesInfoVM();
            fi.Ft = FrameHostType.FloorFrame;
            fi.Ct = ConfigurationType.Wood;
            fi.CommonSettings.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Common_Settings.png";
            fi.WallFraming.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Wall_Framing.png";
            fi.WindowFraming.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Window_Framing.png";
            fi.DoorFraming.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Door_Framing.png";
            fi.OpeningFraming.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Opening_Framing.png";
            fi.LConnection.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\L_Connections.png";
            fi.TConnection.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\T_Connections.png";
            fi.FConnection.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Free_End_Connection.png";
            fi.VConnection.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\V_Connections.png";
            fi.Ridge.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Ridge.png";
            fi.Nogging.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Noging.png";
            fi.Nogging2.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            fi.VerticalNogging.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            fi.Brace.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Bracing.png";
            fi.HorAdditionalElements.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddHor.png";
            fi.VerAdditionalElements.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddVer.png";
            fi.CutOpenings.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\CutOpenings.png";
            fi.DetailsOnHorElements.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            fi.DetailsOnStud.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            fi.VertHolesElements.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\VerticalHoles.png";

            // Common settings get a fixed preview key instead of a prefixed one.
            fi.CommonSettings.PreviewResourceImage = "FloorWallFrame";

            // These captions use the floor variants of the tab localization keys.
            // VerAdditionalElements keeps its original key.
            fi.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud");
            fi.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor");
            fi.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor");
            fi.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor");
            fi.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor");


            // Windows and the ridge are shown, and doors and the L, T and V connections are
            // hidden. Nodes not listed keep whatever visibility TreeNodeInfoVM starts with.
            fi.WindowFraming.IsVisible = true;
            fi.DoorFraming.IsVisible = false;
            fi.Ridge.IsVisible = true;
            fi.LConnection.IsVisible = false;
            fi.TConnection.IsVisible = false; 
            fi.VConnection.IsVisible = false;
            fi.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor");
            // Each key K becomes "Floor" + K. For example, a key "OpeningFrame" becomes
            // "FloorOpeningFrame".
            string fl = "Floor";
            fi.WallFraming.PreviewResourceImage = fl + fi.WallFraming.PreviewResourceImage;
            fi.WindowFraming.PreviewResourceImage = fl + fi.WindowFraming.PreviewResourceImage;
            fi.DoorFraming.PreviewResourceImage = fl + fi.DoorFraming.PreviewResourceImage;
            fi.OpeningFraming.PreviewResourceImage = fl + fi.OpeningFraming.PreviewResourceImage;
            fi.LConnection.PreviewResourceImage = fl + fi.LConnection.PreviewResourceImage;
            fi.TConnection.PreviewResourceImage = fl + fi.TConnection.PreviewResourceImage;
            fi.FConnection.PreviewResourceImage = fl + fi.FConnection.PreviewResourceImage;
            fi.VConnection.PreviewResourceImage = fl + fi.VConnection.PreviewResourceImage;
            fi.Ridge.PreviewResourceImage = fl + fi.Ridge.PreviewResourceImage;
            fi.Nogging.PreviewResourceImage = fl + fi.Nogging.PreviewResourceImage;
            fi.Nogging2.PreviewResourceImage = fl + fi.Nogging2.PreviewResourceImage;
            fi.VerticalNogging.PreviewResourceImage = fl + fi.VerticalNogging.PreviewResourceImage;
            // Brace keeps its preview key without the "Floor" prefix.
            fi.Brace.PreviewResourceImage = fi.Brace.PreviewResourceImage;
            return fi;
        }





        /// <summary>
        /// Mirrors GetFloorInfo for roofs. Icons come from the RoofFrame folder and preview keys
        /// get the "Roof" prefix, while captions reuse the floor localization keys, including the
        /// ridge caption.
        /// </summary>
        public static TreeNodesInfoVM GetRoofInfo()
        {
            TreeNodesInfoVM ri = new TreeNodesInfoVM();
            ri.Ft = FrameHostType.RoofFrame;
            ri.Ct = ConfigurationType.Wood;
            ri.CommonSettings.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Common_Settings.png";
            ri.WallFraming.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Wall_Framing.png";
            ri.WindowFraming.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Window_Framing.png";
            ri.DoorFraming.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Door_Framing.png";
            ri.OpeningFraming.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Opening_Framing.png";
            ri.LConnection.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\L_Connections.png";
            ri.TConnection.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\T_Connections.png";
            ri.FConnection.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Free_End_Connection.png";
            ri.VConnection.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\V_Connections.png";
            ri.Ridge.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Ridge.png";
            ri.Nogging.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Noging.png";
            ri.Nogging2.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";
            ri.VerticalNogging.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";
            ri.Brace.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Bracing.png";
            ri.HorAdditionalElements.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddHor.png";
            ri.VerAdditionalElements.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddVer.png";
            ri.CutOpenings.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\CutOpenings.png";
            ri.DetailsOnHorElements.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
            ri.DetailsOnStud.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
            ri.VertHolesElements.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\VerticalHoles.png";

            // Fixed roof key for common settings; it is not built from the prefix.
            ri.CommonSettings.PreviewResourceImage = "RoofWallFrame";

            ri.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud");
            ri.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor");
            ri.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor");
            ri.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor");
            ri.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor");


            // Same visibility pattern as the floor set: windows and ridge shown, doors and three
            // connection kinds hidden.
            ri.WindowFraming.IsVisible = true;
            ri.DoorFraming.IsVisible = false;
            ri.Ridge.IsVisible = true;
            ri.LConnection.IsVisible = false;
            ri.TConnection.IsVisible = false;
            ri.VConnection.IsVisible = false;
            ri.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor");
            // For example, a key "OpeningFrame" becomes "RoofOpeningFrame".
            string fl = "Roof";
            ri.WallFraming.PreviewResourceImage = fl + ri.WallFraming.PreviewResourceImage;
            ri.WindowFraming.PreviewResourceImage = fl + ri.WindowFraming.PreviewResourceImage;
            ri.DoorFraming.PreviewResourceImage = fl + ri.DoorFraming.PreviewResourceImage;
            ri.OpeningFraming.PreviewResourceImage = fl + ri.OpeningFraming.PreviewResourceImage;
            ri.LConnection.PreviewResourceImage = fl + ri.LConnection.PreviewResourceImage;
            ri.TConnection.PreviewResourceImage = fl + ri.TConnection.PreviewResourceImage;
            ri.FConnection.PreviewResourceImage = fl + ri.FConnection.PreviewResourceImage;
            ri.VConnection.PreviewResourceImage = fl + ri.VConnection.PreviewResourceImage;
            ri.Ridge.PreviewResourceImage = fl + ri.Ridge.PreviewResourceImage;
            ri.Nogging.PreviewResourceImage = fl + ri.Nogging.PreviewResourceImage;
            ri.Nogging2.PreviewResourceImage = fl + ri.Nogging2.PreviewResourceImage;
            ri.VerticalNogging.PreviewResourceImage = fl + ri.VerticalNogging.PreviewResourceImage;
            // As in the floor set, Brace's preview key stays unprefixed.
            ri.Brace.PreviewResourceImage = ri.Brace.PreviewResourceImage;
            return ri;
        }

		/// <summary>
		/// Builds the log-wall set on a wall-host instance, so host-specific floor or roof icons
		/// never enter it. Ct becomes WoodLog. Icons come from the Log folder, and preview keys are
		/// set to fixed Log values rather than prefixed. The siding, vertical siding and batten
		/// factories all start from this result.
		/// </summary>
		public static TreeNodesInfoVM GetLogInfo(FrameHostType ft)
		{
			TreeNodesInfoVM logInfo = new TreeNodesInfoVM(FrameHostType.WallFrame);
			logInfo.Ct = ConfigurationType.WoodLog;
			logInfo.CommonSettings.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Common_Settings.png";
			logInfo.CommonSettings.PreviewResourceImage = "LogWallFrame";
			logInfo.WallFraming.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Wall_Framing.png";
			logInfo.WindowFraming.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Window_Framing.png";
			logInfo.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
			logInfo.DoorFraming.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Door_Framing.png";
			logInfo.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
			logInfo.OpeningFraming.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Opening_Framing.png";
			logInfo.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
			logInfo.LConnection.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\L_Connections.png";
			logInfo.TConnection.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\T_Connections.png";
			logInfo.FConnection.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Free_End_Connection.png";
			logInfo.VConnection.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\V_Connections.png";
			logInfo.Ridge.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Ridge.png";
			logInfo.Nogging.PreviewResourceImage = "LogOpeningFrame";
			logInfo.Nogging.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
			logInfo.Nogging2.PreviewResourceImage = "LogOpeningFrame";
			logInfo.Nogging2.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
			logInfo.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
			logInfo.VerticalNogging.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";
			// Literal caption, not localized. GetSidingInfo replaces it.
			logInfo.Nogging.DisplayName = "Wood Log";
			logInfo.Brace.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Bracing.png";
			// Brace and ridge are hidden, and all four connection kinds are shown, unlike the
			// floor and roof sets.
			logInfo.Brace.IsVisible = false;
			logInfo.Ridge.IsVisible = false;
			logInfo.LConnection.IsVisible = true;
			logInfo.TConnection.IsVisible = true;
			logInfo.VConnection.IsVisible = true;
			logInfo.FConnection.IsVisible = true;
			// Service holes and stud or horizontal details are hidden. The additional horizontal
			// and vertical element nodes stay visible.
			logInfo.CutOpenings.IsVisible = false;
			logInfo.HorAdditionalElements.IsVisible = true;
			logInfo.DetailsOnStud.IsVisible = false;
			logInfo.VerAdditionalElements.IsVisible = true;
			logInfo.VertHolesElements.IsVisible = false;
			logInfo.DetailsOnHorElements.IsVisible = false;
			// Doors use the bottom-plate-cut preview. The connections share the generic log
			// opening preview.
			logInfo.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
			logInfo.LConnection.PreviewResourceImage = "LogOpeningFrame";
			logInfo.TConnection.PreviewResourceImage = "LogOpeningFrame";
			logInfo.FConnection.PreviewResourceImage = "LogOpeningFrame";
			logInfo.VConnection.PreviewResourceImage = "LogOpeningFrame";
			// This later assignment wins, so Nogging2 ends on the shared Tree\Noging.png instead
			// of the Log folder icon set above.
			logInfo.Nogging2.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
			return logInfo;
		}

		/// <summary>
		/// Builds the nailer set on a wall-host instance and keeps the caller's configuration type.
		/// Icons come from the Nail folder and common settings get a fixed preview key. Brace is
		/// hidden, and horizontal nogging visibility depends on the concrete-tool check.
		/// </summary>
		public static TreeNodesInfoVM GetNailerInfo(FrameHostType ft, ConfigurationType cf)
		{
			TreeNodesInfoVM nailerInfo = new TreeNodesInfoVM(FrameHostType.WallFrame);
			nailerInfo.Ct = cf;
			nailerInfo.CommonSettings.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Common_Settings.png";
			nailerInfo.CommonSettings.PreviewResourceImage = "NailerWallFrame";
			nailerInfo.WallFraming.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Wall_Framing.png";
			nailerInfo.WindowFraming.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Window_Framing.png";
			nailerInfo.DoorFraming.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Door_Framing.png";
			nailerInfo.OpeningFraming.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Opening_Framing.png";
			nailerInfo.LConnection.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\L_Connections.png";
			nailerInfo.TConnection.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\T_Connections.png";
			nailerInfo.FConnection.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Free_End_Connection.png";
			nailerInfo.VConnection.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\V_Connections.png";
			nailerInfo.Ridge.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Ridge.png";
			nailerInfo.Nogging.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
			nailerInfo.Nogging2.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
			nailerInfo.VerticalNogging.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\SecondaryNoging.png";
			nailerInfo.Brace.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Bracing.png";
			nailerInfo.Brace.IsVisible = false;
			// Resolves through IsConcreteVisible. Inside the concrete tool, with OPEN_ALL_TREE
			// off, the first nogging node is hidden.
			nailerInfo.Nogging.IsVisible = IsHorizontalNoggingVisible(nailerInfo.Ct);
			nailerInfo.Nogging2.IsVisible = true;
			// TConnection is assigned twice in this method; the final value is true.
			nailerInfo.TConnection.IsVisible = false;
			nailerInfo.DetailsOnStud.IsVisible = false;
			nailerInfo.CutOpenings.IsVisible = false;
			nailerInfo.HorAdditionalElements.IsVisible = true;
			nailerInfo.VerAdditionalElements.IsVisible = true;
			nailerInfo.VertHolesElements.IsVisible = false;
			nailerInfo.DetailsOnHorElements.IsVisible = false;
			nailerInfo.TConnection.IsVisible = true;
			return nailerInfo;
		}

		/// <summary>
		/// Builds on the full siding set for the given host, which itself builds on the log set. It
		/// changes Ct to VerticalSiding, sets VerticalSiding preview keys, and repoints a few
		/// icons. Because these assignments run after GetSidingInfo, they also apply to floor and
		/// roof hosts.
		/// </summary>
		public static TreeNodesInfoVM GetVerticalSidingInfo(FrameHostType ft)
		{
			TreeNodesInfoVM vSidingInfo = TreeNodesInfoVM.GetSidingInfo(ft);
			vSidingInfo.Ct = ConfigurationType.VerticalSiding;
			vSidingInfo.CommonSettings.PreviewResourceImage = "VerticalSidingWallFrame";
			vSidingInfo.OpeningFraming.PreviewResourceImage = "VerticalSidingOpeningFrame";
			vSidingInfo.FConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
			vSidingInfo.LConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
			vSidingInfo.TConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
			vSidingInfo.DoorFraming.PreviewResourceImage = "VerticalSidingWallFraming_Bottom_Plate_Cut";
			vSidingInfo.Nogging2.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
			vSidingInfo.Nogging.PreviewResourceImage = "LogOpeningFrame";
			vSidingInfo.Nogging2.PreviewResourceImage = "LogOpeningFrame";
			// Of the two VerticalNogging icon assignments, the second (VerticalNoging.png) is the
			// one that remains.
			vSidingInfo.VerticalNogging.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
			vSidingInfo.VerticalNogging.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
			// Common settings reuse the vertical nogging icon, replacing the siding icon for every
			// host.
			vSidingInfo.CommonSettings.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
			return vSidingInfo;
		}

		/// <summary>
		/// Builds the siding set from the log set. Wall hosts keep log-style visuals with siding
		/// captions. Floor and roof hosts are converted to a flooring layout with icons under
		/// "&lt;Prefix&gt;_Flooring" and flooring captions. A common tail then fixes the visibility
		/// that applies to both.
		/// </summary>
		public static TreeNodesInfoVM GetSidingInfo(FrameHostType ft)
		{
			TreeNodesInfoVM siding = TreeNodesInfoVM.GetLogInfo(ft);
			siding.Ct = ConfigurationType.Siding;
			siding.CommonSettings.PreviewResourceImage = "SidingWallFrame";
			// Passes a second literal argument along with the localization key.
			siding.Nogging.DisplayName = FramingLocalizationUtils.GetString("enumFrameLayerTypeSiding", "Horizontal Siding");
			siding.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalSiding");
			// Any non-wall host counts as floor unless it is RoofFrame. For example, RoofFrame
			// gives folder "Tree\Roof_Flooring\", and FloorFrame gives "Tree\Floor_Flooring\".
			if (ft != FrameHostType.WallFrame)
			{
				string hostPrefix = "Floor";
				if (ft == FrameHostType.RoofFrame)
				{
					hostPrefix = "Roof";
				}
				siding.CommonSettings.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Common_Settings.png";
				// This fixed preview key is assigned again a few steps below with the same value.
				siding.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
				siding.WallFraming.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Wall_Framing.png";
				siding.WindowFraming.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Window_Framing.png";
				siding.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
				siding.DoorFraming.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Door_Framing.png";
				siding.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
				siding.OpeningFraming.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Opening_Framing.png";
				siding.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
				siding.LConnection.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\L_Connections.png";
				siding.TConnection.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\T_Connections.png";
				siding.FConnection.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Free_End_Connection.png";
				siding.VConnection.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\V_Connections.png";
				siding.Ridge.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Ridge.png";
				siding.Nogging.PreviewResourceImage = "LogOpeningFrame";
				// Both nogging nodes use the flooring common settings icon. VerticalNogging gets
				// the FLFlooring icon.
				siding.Nogging.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Common_Settings.png";
				siding.Nogging2.PreviewResourceImage = "LogOpeningFrame";
				siding.Nogging2.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Common_Settings.png";
				siding.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
				siding.VerticalNogging.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\FLFlooring.png";
				// Literal caption, not localized.
				siding.Nogging2.DisplayName = "Flooring";
				siding.Brace.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Bracing.png";

				siding.CommonSettings.PreviewResourceImage = "FlooringWallFrame";

				// Flooring layout shows wall, window, free-end, Nogging2 and VerticalNogging
				// nodes, and hides doors, L, T, V connections and brace. Ridge and Nogging
				// visibility come from the concrete check.
				siding.WallFraming.IsVisible = true;
				siding.WindowFraming.IsVisible = true;
				siding.DoorFraming.IsVisible = false;
				siding.LConnection.IsVisible = false;
				siding.FConnection.IsVisible = true;
				siding.Ridge.IsVisible = IsRidgeVisible(siding.Ct);
				siding.VConnection.IsVisible = false;
				siding.TConnection.IsVisible = false;
				siding.Nogging2.IsVisible = true;
				siding.Brace.IsVisible = false;
				siding.VerticalNogging.IsVisible = true;
				siding.Nogging.IsVisible = IsHorizontalNoggingVisible(siding.Ct);
				// The two flooring captions are localized under keys spelled "glocalCaption...",
				// matched here exactly as written.
				siding.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionLongitudinalFlooring");
				siding.Nogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionTransverseFlooring");
				// Additional elements and cut openings use "<Prefix>Frame" folders, such as
				// Tree\FloorFrame\AddVer.png, which are the folders used by GetFloorInfo and
				// GetRoofInfo, not the _Flooring folders.
				siding.VerAdditionalElements.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "Frame\\AddVer.png";
				siding.HorAdditionalElements.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "Frame\\AddHor.png";
				siding.CutOpenings.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "Frame\\CutOpenings.png";
			}
			else
			{
				// Wall host: keeps the log icons, sets siding preview keys, and shows the L, T and
				// free-end connections. The VerticalNogging icon is assigned twice here, and
				// VerticalNoging.png remains.
				siding.VerticalNogging.PreviewResourceImage = "VerticalSidingOpeningFrame";
				siding.VerticalNogging.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
				siding.Nogging2.PreviewResourceImage = "NoggingNotAlternating";
				siding.Nogging2.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
				siding.VerticalNogging.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
				siding.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
				siding.LConnection.PreviewResourceImage = "LogOpeningFrame";
				siding.TConnection.PreviewResourceImage = "LogOpeningFrame";
				siding.FConnection.PreviewResourceImage = "LogOpeningFrame";
				siding.VConnection.PreviewResourceImage = "LogOpeningFrame";
				siding.LConnection.IsVisible = true;
				siding.FConnection.IsVisible = true;
				siding.Ridge.IsVisible = IsRidgeVisible(siding.Ct);
				siding.TConnection.IsVisible = true;
			}
			// This tail runs for every host. Brace visibility here replaces the false set in the
			// flooring branch, and ridge visibility is computed again with the same rule used
			// inside both branches.
			siding.CutOpenings.IsVisible = true;
			siding.Ridge.IsVisible = IsRidgeVisible(siding.Ct);
			siding.HorAdditionalElements.IsVisible = true;
			siding.VerAdditionalElements.IsVisible = true;
			siding.Brace.IsVisible = IsBraceVisible(siding.Ct);
			siding.DetailsOnStud.IsVisible = false;
			siding.VertHolesElements.IsVisible = false;
			siding.DetailsOnHorElements.IsVisible = false;
			return siding;
        }

        /// <summary>
        /// Ridge, brace and horizontal nogging visibility all give the same answer, taken from
        /// IsConcreteVisible.
        /// </summary>
        private static bool IsRidgeVisible(ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        private static bool IsBraceVisible(ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        private static bool IsHorizontalNoggingVisible(ConfigurationType ct)
        {
            return IsConcreteVisible();
        }
        /// <summary>
        /// True unless the concrete tool is active. OPEN_ALL_TREE forces true in every case. For
        /// example: concrete tool off gives true; concrete tool on with OPEN_ALL_TREE off gives
        /// false; concrete tool on with OPEN_ALL_TREE on gives true.
        /// </summary>
        public static bool IsConcreteVisible()
        {
            return !GLOBAL_STATE.IsConcreteTool()||GLOBAL_SETTINGS.OPEN_ALL_TREE;
        }

        /// <summary>
        /// Builds the batten set on the siding set, so it inherits siding visibility before its own
        /// overrides. Ct becomes Batting and most preview keys become "BattenOpeningFrame". Floor
        /// and roof hosts then get "&lt;Prefix&gt;_Batten" icons. Wall hosts get horizontal nailer
        /// captions and icons. The VerticalNogging caption is set last for every host.
        /// </summary>
        public static TreeNodesInfoVM GetBattenInfo(FrameHostType ft)
        {
            TreeNodesInfoVM batten = GetSidingInfo(ft);
            batten.Ct = ConfigurationType.Batting;
            batten.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            // Both branches below assign a new Nogging caption, so this literal never remains.
            batten.Nogging.DisplayName = "Horizontal Siding";
            batten.WindowFraming.PreviewResourceImage = "BattenOpeningFrame";
            batten.DoorFraming.PreviewResourceImage = "BattenOpeningFrame";
            batten.OpeningFraming.PreviewResourceImage = "BattenOpeningFrame";
            batten.Nogging.PreviewResourceImage = "BattenOpeningFrame";
            batten.Nogging2.PreviewResourceImage = "BattenOpeningFrame";
            batten.VerticalNogging.PreviewResourceImage = "BattenOpeningFrame";
            batten.LConnection.PreviewResourceImage = "BattenOpeningFrame";
            batten.TConnection.PreviewResourceImage = "BattenOpeningFrame";
            batten.FConnection.PreviewResourceImage = "BattenOpeningFrame";
            batten.VConnection.PreviewResourceImage = "BattenOpeningFrame";
            if (ft != FrameHostType.WallFrame)
            {
                // Same host-to-prefix rule as GetSidingInfo. For example, RoofFrame gives
                // "Tree\Roof_Batten\Bracing.png", while VerticalNogging uses
                // "Tree\RoofFrame\ContinuousNoging.png".
                string fl = "Floor";
                if (ft == FrameHostType.RoofFrame)
                {
                    fl = "Roof";
                }
                batten.CommonSettings.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fl + "_Batten\\Common_Settings.png";
                batten.WallFraming.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fl + "_Batten\\Wall_Framing.png";
                batten.WindowFraming.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fl + "_Batten\\Window_Framing.png";
                batten.DoorFraming.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fl + "_Batten\\Door_Framing.png";
                batten.OpeningFraming.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fl + "_Batten\\Opening_Framing.png";
                batten.LConnection.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fl + "_Batten\\L_Connections.png";
                batten.TConnection.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fl + "_Batten\\T_Connections.png";
                batten.FConnection.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fl + "_Batten\\Free_End_Connection.png";
                batten.VConnection.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fl + "_Batten\\V_Connections.png";
                batten.Ridge.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fl + "_Batten\\Ridge.png";
                batten.Nogging.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fl + "_Batten\\Noging.png";
                batten.Nogging2.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fl + "_Batten\\Noging.png";
                batten.VerticalNogging.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fl + "Frame\\ContinuousNoging.png";
                batten.Brace.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fl + "_Batten\\Bracing.png";

                // Replaces the "SidingWallFrame" key set above for floor and roof hosts.
                batten.CommonSettings.PreviewResourceImage = "BattenWallFrame";

                batten.Nogging.DisplayName = "Batten";
                // The L, T and free-end connections use the free-end preview for floor and roof
                // battens.
                batten.LConnection.PreviewResourceImage = "BattenFreeEnd";
                batten.TConnection.PreviewResourceImage = "BattenFreeEnd";
                batten.FConnection.PreviewResourceImage = "BattenFreeEnd";

                // Floor and roof battens hide the L and T connections and Nogging2, and show the
                // free-end connection and VerticalNogging.
                batten.WallFraming.IsVisible = true;
                batten.LConnection.IsVisible = false;
                batten.FConnection.IsVisible = true;
                batten.Ridge.IsVisible = IsRidgeVisible(batten.Ct);
                batten.TConnection.IsVisible = false;
                batten.Nogging2.IsVisible = false;
                batten.VerticalNogging.IsVisible = true;
            }
            else
            {
                // Wall battens take nailer captions for both nogging nodes and the Log secondary
                // nogging icon for VerticalNogging.
                batten.VerticalNogging.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";
                batten.Nogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer");
                batten.Nogging2.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer2");
                // Of the two Nogging icon assignments, the HorizontalNailer folder icon remains.
                // Common settings reuse that icon.
                batten.Nogging.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                batten.Nogging.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
                batten.CommonSettings.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
                batten.Nogging2.ResourceImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";

                batten.CommonSettings.PreviewResourceImage = "HorizontalNailerWallFrame";

                // Wall battens show L and free-end connections, while T stays as GetSidingInfo
                // left it.
                batten.LConnection.IsVisible = true;
                batten.FConnection.IsVisible = true;
                batten.Ridge.IsVisible = IsRidgeVisible(batten.Ct);
            }
            // Applies to every host and replaces the vertical siding or flooring caption inherited
            // from GetSidingInfo.
            batten.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree");
            return batten;
        }

        /// <summary>
        /// Copies Ct, Ft and every descriptor reference onto the target; the descriptor objects
        /// themselves are not copied. Afterwards both instances share the same objects, so changing
        /// a descriptor through either one changes both. A null target does nothing. The host
        /// constructor relies on this to adopt a factory set.
        /// </summary>
        public void SetTo(TreeNodesInfoVM TreeInfo)
        {
            if (TreeInfo != null)
            {
                TreeInfo.Ct = this.Ct;
                TreeInfo.Ft = this.Ft;
                TreeInfo.CommonSettings = this.CommonSettings;
                TreeInfo.WallFraming = this.WallFraming;
                TreeInfo.WindowFraming = this.WindowFraming;
                TreeInfo.DoorFraming = this.DoorFraming;
                TreeInfo.OpeningFraming = this.OpeningFraming;
                TreeInfo.LConnection = this.LConnection;
                TreeInfo.TConnection = this.TConnection;
                TreeInfo.FConnection = this.FConnection;
                TreeInfo.VConnection = this.VConnection;
                TreeInfo.Ridge = this.Ridge;
                TreeInfo.Nogging = this.Nogging;
                TreeInfo.Nogging2 = this.Nogging2;
                TreeInfo.VerticalNogging = this.VerticalNogging;
                TreeInfo.Brace = this.Brace;
                TreeInfo.CutOpenings = this.CutOpenings;
                TreeInfo.HorAdditionalElements = this.HorAdditionalElements;
                TreeInfo.VerAdditionalElements = this.VerAdditionalElements;
                TreeInfo.VertHolesElements = this.VertHolesElements;
                TreeInfo.DetailsOnHorElements = this.DetailsOnHorElements;
                TreeInfo.DetailsOnStud = this.DetailsOnStud;
            }
        }

        /// <summary>
        /// Pushes each descriptor onto the first tab in the collection with the matching TAG.
        /// FirstOrDefault yields null when no tab has a tag, and the private overload then does
        /// nothing. Each lookup has its own try, so one failure does not stop the rest. With a null
        /// collection, every FirstOrDefault throws and is swallowed, so nothing changes.
        /// </summary>
        internal void SetTo(ObservableCollectionEx<NameIRuleParameterProviderExtended> TreeTabs)
        {
            try
            {
                // Tags are compared with ordinal string equality, so case and spelling must match
                // the tree's TAG values exactly.
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CommonSettings"), CommonSettings);
            }
            catch 
            { 
            }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WallFraming"), WallFraming);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WindowFraming"), WindowFraming);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DoorFraming"), DoorFraming);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "OpeningFraming"), OpeningFraming);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "LConnection"), LConnection);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "TConnection"), TConnection);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "FConnection"), FConnection);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VConnection"), VConnection);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Ridge"), Ridge);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging"), Nogging);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging2"), Nogging2);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerticalNogging"), VerticalNogging);
            }
            catch { }
            try
            {
                // Tabs tagged "Bridging" get the same descriptor as "Nogging", and "Bridging2" the
                // same as "Nogging2". A tree with either tag set therefore receives nogging
                // captions and icons.
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging"), Nogging);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging2"), Nogging2);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CutOpenings"), CutOpenings);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Brace"), Brace);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "HorAdditionalElements"), HorAdditionalElements);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerAdditionalElements"), VerAdditionalElements);
            }
            catch { }
            try
            {
                // The tree tag is "VerHoleElements" while the descriptor property is
                // VertHolesElements. Renaming either side breaks the match without any error.
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerHoleElements"), VertHolesElements);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnHorElements"), DetailsOnHorElements);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnStud"), DetailsOnStud);
            }
            catch { }
        }

        /// <summary>
        /// Copies the caption and icon onto the real tab. Visibility is copied only when
        /// OPEN_ALL_TREE is off; with it on, the tab keeps whatever visibility it already had. Any
        /// exception, such as a null nodeInfo, is swallowed.
        /// </summary>
        private void SetTo(NameIRuleParameterProviderExtended realNode, TreeNodeInfoVM nodeInfo)
        {
            try
            {
                if (realNode != null)
                {
                    realNode.Name = nodeInfo.DisplayName;
                    realNode.ImageResourceName = nodeInfo.ResourceImage;
                    if (!GLOBAL_SETTINGS.OPEN_ALL_TREE)
                    {
                        realNode.IsVisible = nodeInfo.IsVisible;
                    }
                }
            }
            catch 
            { }
        }


        /// <summary>
        /// Returns a preview key built from a configuration prefix, the tab tag and the stud type.
        /// Every branch of the tag switch returns, so the final return is reached only after an
        /// exception. Example: Ct Siding, tag "DoorFraming", KingStud gives
        /// "LogDoorFraming_King_Studs". Ct Wood, Ft WallFrame, tag "WallFraming", TopStud gives
        /// "WallFraming_Top_Plate".
        /// </summary>
        public string GetPreviewImage(string tag, StudType studType)
        {
            string prPath = "";
            // Prefix table: VerticalSiding gives "VerticalSiding"; WoodLog and Siding give "Log";
            // Batting gives "Batten"; Wood on any non-wall host, roof included, gives "Floor".
            // Everything else, including Wood walls, gives an empty prefix.
            switch (Ct)
            {
                case ConfigurationType.VerticalSiding:
                    prPath = "VerticalSiding";
                    break;
                case ConfigurationType.WoodLog:
                case ConfigurationType.Siding:
                    prPath = "Log";
                    break;
				case ConfigurationType.Batting:
					prPath = "Batten";
					break;
				case ConfigurationType.Wood:
					if (Ft != FrameHostType.WallFrame)
					{
						prPath = "Floor";
					}
					break;
				default:
                    break;
            }
            try
            {
                switch (tag)
                {
                    // Opening and window tabs share the window key set. Header and top support
                    // header studs map to the same key.
                    case "OpeningFraming":
                    case "WindowFraming":
                        switch (studType)
                        {
                            case StudType.HeaderStud:
                            case StudType.TopSupportHeaderStud:
                                return prPath + "WindowFraming_Header";
                            case StudType.KingStud:
                                return prPath + "WindowFraming_King_Studs";
                            case StudType.SillStud:
                                return prPath + "WindowFraming_Sill";
                            case StudType.TrimmerStud:
                                return prPath + "WindowFraming_Trimmer_Studs";
                            case StudType.TopTrimmerStud:
                                return prPath + "WindowFraming_Top_Trimmer_Studs";
                            case StudType.BottomCripleStud:
                                return prPath + "WindowFraming_Bottom_Cripple_Studs";
                            case StudType.TopCrippleStud:
                                return prPath + "WindowFraming_Top_Cripple_Studs";
                            case StudType.BottomTrimmerStud:
                                return prPath + "WindowFraming_Bottom_Trimmer_Studs";
                            // Stud types with no window key fall back to the window descriptor's
                            // own preview key, which is returned without the prefix.
                            default:
                                return WindowFraming.PreviewResourceImage;
                        }
                    // Door tabs have no bottom cripple or bottom trimmer keys; those and other
                    // unlisted types fall back to the door descriptor's key.
                    case "DoorFraming":
                        switch (studType)
                        {
                            case StudType.HeaderStud:
                            case StudType.TopSupportHeaderStud:
                                return prPath + "DoorFraming_Header";
                            case StudType.KingStud:
                                return prPath + "DoorFraming_King_Studs";
                            // Door sills share the window sill preview key.
                            case StudType.SillStud:
                                return prPath + "WindowFraming_Sill";
                            case StudType.TrimmerStud:
                                return prPath + "DoorFraming_Trimmer_Studs";
                            case StudType.TopTrimmerStud:
                                return prPath + "DoorFraming_Top_Trimmer_Studs";
                            case StudType.TopCrippleStud:
                                return prPath + "DoorFraming_Top_Cripple_Studs";
                            default:
                                return DoorFraming.PreviewResourceImage;
                        }
                    // All other tags are resolved by stud type alone, except that bottom plates
                    // look at the tag again.
                    default:
                        switch (studType)
                        {
                            case StudType.TopStud:
                                return prPath + "WallFraming_Top_Plate";
                            case StudType.BottomStud:
                                // Only the exact tags "Bottom_Plate_Cut" and
                                // "Bottom_Plate__Not_Cut" (double underscore) pick the variant
                                // keys. Any other tag gets the plain bottom plate key.
                                switch (tag)
                                {
                                    case "Bottom_Plate_Cut":
                                        return prPath + "WallFraming_Bottom_Plate_Cut";
                                    case "Bottom_Plate__Not_Cut":
                                        return prPath + "WallFraming_Bottom_Plate__Not_Cut";
                                    default:
                                        return prPath + "WallFraming_Bottom_Plate";
                                }
                            // Nogging studs use the tag itself as the key body. For example, Ct
                            // Batting with tag "Nogging" gives "BattenNogging".
                            case StudType.NoggingStud:
                                return prPath + tag;
                            case StudType.VerticalStud:
                                return prPath + "WallFraming_Vertical_Stud";
                            // Free-end wall ends and any stud type not listed fall back to the
                            // prefixed opening frame key.
                            case StudType.WallEndFEnd:
                            default:
                                return prPath + "OpeningFrame";
                        }
                }
            }
            catch 
            { }
            // Reached only when the switch threw. It returns the opening descriptor's key as a
            // last resort.
            return OpeningFraming.PreviewResourceImage;
        }

        /// <summary>
        /// Renames every rule provider in the tree using GetTabName, then renames the stud
        /// providers nested inside double-tab opening providers. Tabs tagged as details, vertical
        /// holes, additional details or horizontal additional elements are left alone, as are tabs
        /// without providers. Nested studs are processed even for providers whose own rename was
        /// skipped by the custom tag check; only "CustomDisplayName" providers skip both.
        /// </summary>
        public void SetTabNames(ObservableCollectionEx<NameIRuleParameterProviderExtended> treeTabs, StructuralMaterialType mt)
        {
            try
            {
                if (treeTabs != null)
                {
                    foreach (var tab in treeTabs)
                    {
                        // A failure inside one tab stops that tab's remaining providers, while
                        // later tabs are still renamed.
                        try
                        {
                            // The type pattern also filters out null entries, since `is` is false
                            // for null.
                            if (tab is NameIRuleParameterProviderExtended t&&
                                t.RuleParamProvider!=null&&
                                t.TAG != "DetailsOnHorElements" &&
                                t.TAG != "VerHoleElements" &&
                                t.TAG != "DetailsOnStud" &&
                                t.TAG != "AdditionalDetails" &&
                                t.TAG!= "HorAdditionalElements")
                            {
                                foreach (var prov in t.RuleParamProvider)
                                {

                                    // Providers tagged "CustomDisplayName" keep their name, and
                                    // their nested studs are not visited.
                                    if (prov.TAG == "CustomDisplayName")
                                        continue;

                                    // These three custom tags keep their own display name, but the
                                    // nested-stud pass below still runs for them.
                                    if (prov.TAG != "CustomHeaderSill" &&
                                        prov.TAG != "JoinedOpeningBottomTrimmer" &&
                                        prov.TAG != "JoinedTrimmerCustomType")
                                    {
                                        // Falls back to the provider's GroupName when the stud
                                        // type gives no name.
                                        var tabName = GetTabName(Ct, prov.TAG, prov.GroupName, prov.StudsType,mt);
                                        // Nogging providers get a suffix from
                                        // NoggingInfoVM.GetRomanNumberFromIndexSkipFirst for their
                                        // Index, and nogging blocks get nb.GetIndexString(), so
                                        // repeated rows of the same type get distinct captions.
                                        if (prov is NoggingInfoVM nn)
                                        {
                                            prov.DisplayName= tabName + NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(nn.Index);
                                        }
                                        else if (prov is NoggingBlockVm nb)
                                        {
                                            prov.DisplayName = tabName + nb.GetIndexString();

                                        }
										else
										{
											prov.DisplayName = tabName;
										}
                                    }

                                    //sets stud intername names
                                    if (prov is DoubleTabOpeningRuleParameterProviderBase dbp)
                                    {
                                        // Its own try means a bad rule parameter skips the rest of
                                        // this provider's nested studs, while the outer loop moves
                                        // on to the next provider.
                                        try
                                        {
                                            foreach (var rp in dbp.RuleParameters)
                                            {
                                                // Only rule parameters whose value is an
                                                // ObservableCollectionEx of extended providers hold
                                                // nested studs. The `as` cast yields null for any
                                                // other value, which is then skipped.
                                                var studs = rp.ValueObject as ObservableCollectionEx<IRuleParameterExtendedProvider>;
                                                if (studs != null)
                                                {
                                                    foreach (var stud in studs)
                                                    {
                                                        // Nested studs skip only the custom header sill and
                                                        // custom display name tags. The two joined-trimmer
                                                        // tags are renamed here, unlike at the outer level.
                                                        if (stud != null && stud.TAG != "CustomHeaderSill"&& stud.TAG != "CustomDisplayName")
                                                        {
                                                            // Nested studs get the same naming and suffix rules
                                                            // as top-level providers.
                                                            var tabName = GetTabName(Ct, stud.TAG, stud.GroupName, stud.StudsType, mt);
                                                            if (stud is NoggingInfoVM nn)
                                                            {
                                                                stud.DisplayName = tabName + 
                                                                    NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(nn.Index);
                                                            }
                                                            else if(stud is NoggingBlockVm nb)
                                                            {
                                                                stud.DisplayName = tabName+nb.GetIndexString();
                                                            }
                                                            else
                                                            {
                                                                stud.DisplayName = tabName;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        catch
                                        { }
                                    }
                                }
                            }
                        }
                        catch
                        { }
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Returns the stud type name from StudTypeUtilities when the stud type is not INVALID and
        /// the name is not blank. Otherwise it returns defaultValue, which callers pass as the
        /// provider's GroupName. An exception from the lookup also falls back to defaultValue.
        /// Example: an INVALID stud type with group "Header" returns "Header" without calling the
        /// lookup.
        /// </summary>
        private string GetTabName(ConfigurationType ct, string tabTag, string defaultValue, StudType st, StructuralMaterialType mt)
        {
            try
            {
                if (st != StudType.INVALID)
                {
                    // The lookup receives the configuration, material and tag, so the same stud
                    // type can get different names per configuration or material.
                    string name = StudTypeUtilities.GetEnumName(st, ct, mt, tabTag);
                    if (!string.IsNullOrWhiteSpace(name))
                        return  name;
                }
            }
            catch
            {}
            return defaultValue;
        }
    }
}
