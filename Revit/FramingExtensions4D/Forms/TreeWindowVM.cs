/*
 * Builds the view models for a settings window laid out as a tree of nodes, each holding tabs, and
 * keeps each tab's preview image in step with the current settings. SmartAssembliesTreeWindowVM
 * takes a shared settings object, subscribes to change events on it and on several of its parts,
 * and then creates four nodes of tab providers. Any such change calls SettingsChangeed, which
 * walks every tab and, through reflection, calls its public RefreshTabImages method with the
 * shared settings. Each provider builds an image file name from a base name plus letter suffixes
 * chosen from the settings, then assigns the result to TabOutterImage or TabInnerImage. Exceptions
 * in this path are swallowed, so a refresh that throws before its assignment leaves that tab's
 * image as it was. A separate window class exposes an EndType property that raises change
 * notifications.
 */
using RalraTra.CommonControls.UI.TreeConfiguration.Classes;
using Prism.Events;
using RalraTra.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using RalraTra.Revit.FramingDimensioning.BusinessLogic.Model.Enumerations;
using RalraTra.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure;
using RalraTra.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using RalraTra.Wpf.Extensions.ObservableCollections;
using System.ComponentModel;
using System.Windows;


namespace RalraTra.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Plain holder of a tree node's display name, image resource, preview image and tag, with
    /// IsVisible starting as true; the properties only wrap their backing fields.
    /// </summary>
    public class TreeNodeInfoVM
    {
        private string _displayName;
        private string _resourceImage;
        private string _previewResourceImage;

        public string PreviewResourceImage { get => _previewResourceImage; set => _previewResourceImage = value; }

        public bool IsVisible { get; set; } = true;
        public string DisplayName { get => _displayName; set => _displayName = value; }
        public string ResourceImage { get => _resourceImage; set => _resourceImage = value; }
        /// <summary>
        /// TAG is a public field rather than a property and starts as an empty string; the
        /// constructor overwrites it with its tag argument, even when that argument is null.
        /// </summary>
        public string TAG = "";


   

        /// <summary>
        /// Creates the information of a tree node.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="imageResource"></param>
        /// <param name="tag"></param>
        public TreeNodeInfoVM(string name, string imageResource, string tag, string previewImageResource)
        {
            _displayName = name;
            _resourceImage = imageResource;
            _previewResourceImage = previewImageResource;
            TAG = tag;
        }
    }

    /// <summary>
    /// Tree window view model whose tab images follow the settings object passed to its
    /// constructor; that same object is also handed to the base class.
    /// </summary>
    public class SmartAssembliesTreeWindowVM : TreeWindowVM
    {
        /// <summary>
        /// Handlers always pass the current value of this property to RefreshTabImages. Assigning a
        /// new instance here does not move the event subscriptions made in the constructor, which
        /// stay on the original object.
        /// </summary>
        public RalraTra.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig.SmartAssembliesSettingsVM SAS
        {
            get
            {
                return _sas;
            }
            set
            {
                _sas = value;
            }
        }
        public Autodesk.Revit.DB.Document ProjectDocument { get; set; }
        /// <summary>
        /// The default instance built here is always replaced in the constructor, so SAS returns
        /// the constructor argument until someone sets it.
        /// </summary>
        private SmartAssembliesSettingsVM _sas = new SmartAssembliesSettingsVM();

        public SmartAssembliesTreeWindowVM(SmartAssembliesSettingsVM sas, IEventAggregator eventAggregator = null) : base(sas)
        {
            // The aggregator is stored on the settings object before any subscription is made;
            // when the argument is left out, the settings get null. A null sas fails here with a
            // NullReferenceException.
            sas._eventAggregator = eventAggregator;
            _sas = sas;
            _sas.PropertyChanged += SettingsChangeed;

            try
            {
                // Only this subscription is guarded: if MainElementPriorities or its Priorities is
                // null, it is skipped silently and construction continues. The later subscriptions
                // are unguarded and would throw.
                _sas.MainElementPriorities.Priorities.ItemPropertyChanged += SettingsChangeed;

            }
            catch
            {
            }
            // Changes to VisibilityMainElement go to that object's own handler, not to this view
            // model's, so they do not refresh tab images here.
            _sas.VisibilityMainElement.PropertyChanged += _sas.VisibilityMainElement.SettingsChangeed;


            _sas.MainElementSplitOnEquality.PropertyChanged += SettingsChangeed;


            // A handler is attached only to the priority items present at this moment; items added
            // to Priority later get no handler and will not trigger a refresh.
            _sas.DimesnionPrioritys.Priority.ForEach(x => x.PropertyChanged += SettingsChangeed);
            _sas.DimesnionPrioritys.NotePositioningSettings.PropertyChanged += SettingsChangeed;
            // Runs last so that all subscriptions are already in place. It ends with an initial
            // refresh, so the images match the starting settings before any change event fires.
            InitTreeNodes();
        }

        /// <summary>
        /// Adds four nodes in this order: Main Element Geometry with six tabs, Smart Dimensions,
        /// Dimensioning Priority &amp; Notes, and Note Positioning; the last three hold one tab
        /// each.
        /// </summary>
        void InitTreeNodes()
        {
            ////Main Element Geometry ----------------------------------------------
            var CommonDimensioningInView = new CommonDimensioningInViewTabProvider();
            var DimensioningRules = new DimensioningRulesTabProvider();
            var NonStandardCuts = new NonStandartCutsTabProvider();
            var StandardCuts = new StandartCutsTabProvider();
            var Openings = new OpeningsTabProvider();
            var MESlitOnEquality = new MeSlitOnEqualityTabProvider();

            // The order of this initializer is the order in which the six geometry tabs are held
            // in the node's TabsProvider, which is also the order SettingsChangeed visits them.
            var MainElementGeometrySettings = new ObservableCollectionEx<ITreeViewTabProvider>() { CommonDimensioningInView, DimensioningRules, NonStandardCuts , StandardCuts , Openings , MESlitOnEquality };
            var MainElementGeometryNode = new TreeViewNodeProvider("Main Element Geometry", MainElementGeometrySettings, "MainElementGeometry") { ImageResourceName = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\MainGeometry.png" };

            ////Common Dimesioning ----------------------------------------------
            var SmartDimensioning = new SmartDimensioningTabProvider();
            var SmartDimensioningSettings = new ObservableCollectionEx<ITreeViewTabProvider>() { SmartDimensioning };
            var SmartDimensioningNode = new TreeViewNodeProvider("Smart Dimensions", SmartDimensioningSettings, "SmartDimensions") { ImageResourceName = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\SmartDimensions.png" };


            TreeNodes.Add(MainElementGeometryNode);
            TreeNodes.Add(SmartDimensioningNode);


            var DimensioningPriotiry = new DimensionPriorityTabProvider();
            var DimPriority = new ObservableCollectionEx<ITreeViewTabProvider>() { DimensioningPriotiry };
            var DimPriorityNode = new TreeViewNodeProvider("Dimensioning Priority & Notes", DimPriority, "DimPriority") { ImageResourceName = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\DimensioningPriority.png" };
            TreeNodes.Add(DimPriorityNode);

         


            var NotePositioning = new NotePositioningTabProvider();
            var NotePositioningCollection = new ObservableCollectionEx<ITreeViewTabProvider>() { NotePositioning };
            // The third argument repeats the "DimPriority" value used by the priority node above.
            var NotePositioningNode = new TreeViewNodeProvider("Note Positioning", NotePositioningCollection, "DimPriority") { ImageResourceName = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\NotePositioning.png" };
            TreeNodes.Add(NotePositioningNode);

    


            //----------------------------------------------------

            SettingsChangeed(null, null);
        }

        /// <summary>
        /// Ignores sender and e, so any subscribed change refreshes every tab of every node;
        /// InitTreeNodes calls it with two nulls. GetMethod finds a public instance method by name,
        /// and tabs without one give null and are skipped by the null-conditional call. Each tab
        /// has its own try, so an ambiguous overload match or an exception thrown inside
        /// RefreshTabImages (which Invoke rethrows wrapped) skips only that tab. If an entry in
        /// TreeNodes is not a TreeViewNodeProvider, the cast throws, the outer catch ends the loop,
        /// and the remaining nodes are not refreshed.
        /// </summary>
        public void SettingsChangeed(object sender, PropertyChangedEventArgs e)
        {

            try
            {
                foreach (TreeViewNodeProvider item in TreeNodes)
                {
                    foreach (var subItem in item.TabsProvider)
                    {
                        try
                        {
                            subItem.GetType().GetMethod("RefreshTabImages")?.Invoke(subItem, new object[] { SAS });

                        }
                        catch 
                        {
                        }
                    }
                }
            }
            catch 
            {
               
            }
        }

    }







    //Dimensioning Priority Tab ------------------------------
    public class DimensionPriorityTabProvider : TreeViewTabProviderBase
    {
        /// <summary>
        /// Unlike the other providers, this one sets both images in its constructor, and its
        /// refresh replaces the side image rather than the inner one.
        /// </summary>
        public DimensionPriorityTabProvider()
        {
            TAG = "DimensioningPriority";
            DisplayName = "Dimensioning Priority and Notes";
            TabOutterImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\DimensionPrioritySide.png";
            TabInnerImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tabs\\DimensioningPriority.png";
        }


        /// <summary>
        /// Appends a two-letter code for the item type of the selected priority entry to
        /// "DimensionPrioritySide". For example, a selected Window entry gives
        /// DimensionPrioritySideWS.png. With no selection or an unlisted item type, the base name
        /// is kept and the result is DimensionPrioritySide.png, the same file the constructor sets.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string comletName = "DimensionPrioritySide";

                try
                {

                    // Find returns the first entry with IsSelected set, so if several are selected
                    // only the earliest in Priority counts.
                    var selectedItem = settings.DimesnionPrioritys.Priority.Find(x => x.IsSelected);

                    if (selectedItem != null)
                    {
                        switch (selectedItem.Item)
                        {
                            case DimensionableItemType.HandingElement:
                                comletName += "HE";
                                break;

                            case DimensionableItemType.OverhangingObject:
                                comletName += "OO";
                                break;

                            case DimensionableItemType.HangingJoist:
                                comletName += "HH";
                                break;

                            case DimensionableItemType.TrussDesign:
                                comletName += "TD";
                                break;

                            case DimensionableItemType.StandardCut:
                                comletName += "SC";
                                break;


                            case DimensionableItemType.NonStandardCut:
                                comletName += "NC";
                                break;
                            case DimensionableItemType.Column:
                                comletName += "PC";
                                break;


                            case DimensionableItemType.RafterBird:
                                comletName += "RB";
                                break;



                            // Opening appends the same "HE" code as HandingElement, so both select
                            // the same image.
                            case DimensionableItemType.Opening:
                                comletName += "HE";
                                break;

                            case DimensionableItemType.Window:
                                comletName += "WS";
                                break;

                        }

                    }
                }
                catch 
                {

                }
                // This assignment sits outside the inner try, so even when the selection lookup
                // throws, the side image is reset to the base DimensionPrioritySide.png.
                TabOutterImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\" + comletName + ".png";

            }
            catch 
            {

                
            }
        }
    }
    //Dimensioning Priority Tab ------------------------------


    //Note Positioning Tab ------------------------------
    public class NotePositioningTabProvider : TreeViewTabProviderBase
    {
        /// <summary>
        /// Only the side image is set here; TabInnerImage gets its first value when
        /// RefreshTabImages runs.
        /// </summary>
        public NotePositioningTabProvider()
        {
            TAG = "NotesPositioning";
            DisplayName = "Note Positioning";
            TabOutterImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\NotePositioningSide.png";
           
        }


        /// <summary>
        /// The underline letters are added in the fixed order T, B, L, R, and only when
        /// PutNoteUnderlines is true; "C" for joined corners is added independently of that flag.
        /// For example, underlines on with top and right plus joined corners gives
        /// NotePositioningTRC.png. With underlines off, the side flags are ignored even if they are
        /// set.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string comletName = "NotePositioning";

                if (settings.DimesnionPrioritys.NotePositioningSettings.PutNoteUnderlines)
                {
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineTop)
                    {
                        comletName += "T";
                    }
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineBottom)
                    {
                        comletName += "B";
                    }
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineLeft)
                    {
                        comletName += "L";
                    }
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineRight)
                    {
                        comletName += "R";
                    }
                }

                if (settings.DimesnionPrioritys.NotePositioningSettings.JoinDimensionCorners)
                {
                    comletName += "C";
                }




                comletName += ".png";
                // This is a relative path, unlike the pack URIs used in the constructors.
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + comletName;

            }
            catch { }
        }
    }
    //Note Positioning Tab ------------------------------






    //MainElementGeometry ==========================
    public class OpeningsSettings
    {
        private string CurrentNode = "Main";
        private string CurrentTab = "InView";

        public OpeningsSettings()
        {

        }

     
    }

    //Common Dimensioning in Top View ------------------------------
    public class CommonDimensioningInViewTabProvider : TreeViewTabProviderBase
    {
        public CommonDimensioningInViewTabProvider()
        {
            TAG = "CommonDimensioningInView";
            DisplayName = "Common Dimensioning in View";
            TabOutterImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\CommonDimensioningSide.png";
            
        }


        /// <summary>
        /// Appends F, S and B, in that order, for each of Front(), Side() and Back() that returns
        /// true. All three give CommonDimensioningFSB.png, and none gives CommonDimensioning.png.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string comletName = "CommonDimensioning";

                if (settings.MainElementPriorities.Front())
                {
                    comletName += "F";
                }
                if (settings.MainElementPriorities.Side())
                {
                    comletName += "S";
                }
                if (settings.MainElementPriorities.Back())
                {
                    comletName += "B";
                }


                comletName += ".png";
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + comletName;

            }
            catch { }
        }
    }
    //Common Dimensioning in Top View ------------------------------

    //Dimensioning Rules ------------------------------
    public class DimensioningRulesTabProvider : TreeViewTabProviderBase
    {
        public DimensioningRulesTabProvider()
        {
            TAG = "DimensioningRules";
            DisplayName = "Dimensioning Rules";
            TabOutterImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\DimensioningRulesSide.png";
            
        }


        /// <summary>
        /// Adds "TL" for TopAndLeft and "NS" for NorthAndSouth. Any other rule adds no suffix and
        /// yields DimensioningRules.png. The two tests cannot both match one value, so at most one
        /// suffix is added.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string comletName = "DimensioningRules";

                if (settings.PositioningRule == DimensionPositioningRules.TopAndLeft)
                {
                    comletName += "TL";
                }


                if (settings.PositioningRule == DimensionPositioningRules.NorthAndSouth)
                {
                    comletName += "NS";
                }
              


           
               
                comletName += ".png";
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + comletName;

            }
            catch { }
        }
    }
    //Dimensioning Rules ------------------------------


    //Non Standard Cuts------------------------------
    public class NonStandartCutsTabProvider : TreeViewTabProviderBase
    {
        public NonStandartCutsTabProvider()
        {
            TAG = "NonStandartCuts";
            DisplayName = "NonStandardCuts";
            TabOutterImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\NonStandartCutsSide.png";
            
        }


        /// <summary>
        /// The rule suffix comes first and the join flag second. For example, NorthAndSouth with
        /// JoinNonStandartCuts set gives NonStandartCutsNSJ.png.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string comletName = "NonStandartCuts";

                if (settings.PositioningRule == DimensionPositioningRules.TopAndLeft)
                {
                    comletName += "TL";
                }
                else
                if (settings.PositioningRule == DimensionPositioningRules.NorthAndSouth)
                {
                    comletName += "NS";
                }
               



                if (settings.JoinNonStandartCuts)
                {
                    comletName += "J";
                }



                comletName += ".png";
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + comletName;

            }
            catch { }
        }
    }
    //Non Standard Cuts------------------------------

    //Standard Cuts ----------------------------------------------
    public class StandartCutsTabProvider : TreeViewTabProviderBase
    {
        public StandartCutsTabProvider()
        {
            TAG = "StandartCuts";
            DisplayName = "StandardCuts";
            TabOutterImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\StandartCutsSide.png";
           
        }


        /// <summary>
        /// "JALL" takes precedence: when JoinStandartAndNonStandartCuts is set, JoinStandartCuts is
        /// not consulted. For example, TopAndLeft with both flags set gives StandartCutsTLJALL.png,
        /// not a name ending in J.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string comletName = "StandartCuts";

                if (settings.PositioningRule == DimensionPositioningRules.TopAndLeft)
                {
                    comletName += "TL";
                }
                else
                if (settings.PositioningRule == DimensionPositioningRules.NorthAndSouth)
                {
                    comletName += "NS";
                }

                

                if (settings.JoinStandartAndNonStandartCuts)
                {
                    comletName += "JALL";
                }
                else
                if (settings.JoinStandartCuts)
                {
                    comletName += "J";
                }




                comletName += ".png";
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + comletName;

            }
            catch { }
        }
    }
    //Standard Cuts ----------------------------------------------


    //Openings ----------------------------------------------
    public class OpeningsTabProvider : TreeViewTabProviderBase
    {
        public OpeningsTabProvider()
        {
            TAG = "Openings";
            DisplayName = "Openings";
            TabOutterImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\OpeningsSide.png";
           
        }


        /// <summary>
        /// The name always ends with "DO" or "DC" after the optional rule and join suffixes. For
        /// example, TopAndLeft, joined, with a threshold of 6 gives OpeningsTLJDO.png.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string comletName = "Openings";

                if (settings.PositioningRule == DimensionPositioningRules.TopAndLeft)
                {
                    comletName += "TL";
                }
                else
                 if (settings.PositioningRule == DimensionPositioningRules.NorthAndSouth)
                {
                    comletName += "NS";
                }


                if (settings.JoinOpeningsInOneLine)
                {
                    comletName += "J";
                }

                // The comparison is strictly greater than 4, so a threshold of exactly 4 still
                // selects "DC".
                if (settings.CutIsOpeningIfBiggerThen > 4)
                {
                    comletName += "DO";
                }
                else
                {
                    comletName += "DC";

                }



                comletName += ".png";
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + comletName;

            }
            catch { }
        }
    }
    //Openings ----------------------------------------------

    //ME Slit On Equality ------------------------------
    public class MeSlitOnEqualityTabProvider : TreeViewTabProviderBase
    {
        public MeSlitOnEqualityTabProvider()
        {
            TAG = "MESlitOnEquality";
            DisplayName = "Split Dimensions on Equality";
            TabOutterImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\JointDimensionsSide.png";
           
        }


        /// <summary>
        /// Produces JointDimensionsJ.png when split on equality is on and JointDimensions.png
        /// otherwise; the side image set in the constructor is never changed.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string comletName = "JointDimensions";

                if (settings.MainElementSplitOnEquality.SplitDimensionsOnEquality)
                {
                    comletName += "J";
                }




                comletName += ".png";
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + comletName;

            }
            catch { }
        }
    }
    //ME Slit On Equality------------------------------
    //MainElementGeometry ==========================











    //Common Dimesioning ==========================

    //Common Dimensioning ----------------------------------------------
    public class SmartDimensioningTabProvider : TreeViewTabProviderBase
    {
        public SmartDimensioningTabProvider()
        {
            TAG = "SmartDimensioningTabTemplate";
            // The display name comes from a localization lookup by key, whereas the other tabs use
            // fixed English text.
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionSmartDimensions");
            TabOutterImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\SmartDimensionsSide.png";
            TabInnerImage = "pack://application:,,,/RalraTra.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tabs\\SmartDimensionsBottom.png";
        }

        /// <summary>
        /// SettingsChangeed still finds and calls this method, but it does nothing, so this tab
        /// keeps the two images set in its constructor.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
        }
    }
    //Common Dimensioning ----------------------------------------------












    //Common Dimesioning ==========================



public partial class UserControl1 : Window, INotifyPropertyChanged
    {
        /// <summary>
        /// The backing field starts at _0Y2X, so EndType has that value until it is first set.
        /// </summary>
        private FramingJoins.FrameEndType _endType = FramingJoins.FrameEndType._0Y2X;
        public FramingJoins.FrameEndType EndType
        {
            get
            {
                return _endType;
            }
            set
            {
                // Notification is raised on every assignment, even when the new value equals the
                // old one.
                _endType = value;
                RaisePropertyChanged("EndType");
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // Copying the delegate to a local means that a handler removed between the null check
            // and the call cannot cause a null invocation.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        public UserControl1()
        {
            // Loads the window's content defined in its markup, the other part of this partial
            // class; it must run before any named element of the window is used.
            InitializeComponent();
        }
    }

}
