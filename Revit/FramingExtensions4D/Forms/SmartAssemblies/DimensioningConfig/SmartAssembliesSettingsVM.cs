/*
 * Holds the smart-assemblies dimensioning settings as bindable view models. Scalar settings go
 * through SetProperty, which notifies only when a value actually changes. The nested groups are
 * get-only instances created along with the settings object, so bindings edit their contents and
 * never swap them out. Side priorities and item-kind priorities are ordered lists of per-entry
 * objects, each carrying its own enabled or selected flag.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Prism.Events;
using RalraTra.Revit.FramingDimensioning.BusinessLogic.Model.Enumerations;
using RalraTra.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure;
using RalraTra.Wpf.Extensions.Base;
using RalraTra.Wpf.Extensions.ObservableCollections;

namespace RalraTra.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig
{
    /// <summary>
    /// Dimensioning settings of the smart assemblies; every change is reported, so the settings
    /// tree's pictures follow it.
    /// </summary>
    public class SmartAssembliesSettingsVM : NotifyPropertyChangedBase
    {
        /// <summary>
        /// Prism event aggregator. Because the field is internal, code in the same assembly can
        /// assign it.
        /// </summary>
        internal IEventAggregator _eventAggregator;

        private DimensionPositioningRules _positioningRule;
        private bool _joinNonStandartCuts;
        private bool _joinStandartCuts;
        private bool _joinStandartAndNonStandartCuts;
        private bool _joinOpeningsInOneLine;
        /// <summary>
        /// The threshold is stored as given. The setter checks no range, so any double, including
        /// zero or a negative number, is accepted.
        /// </summary>
        private double _cutIsOpeningIfBiggerThen;

        /// <summary>
        /// Each setter delegates to SetProperty, so assigning the current value again raises no
        /// PropertyChanged.
        /// </summary>
        public DimensionPositioningRules PositioningRule { get => _positioningRule; set => SetProperty(ref _positioningRule, value); }
        public bool JoinNonStandartCuts { get => _joinNonStandartCuts; set => SetProperty(ref _joinNonStandartCuts, value); }
        public bool JoinStandartCuts { get => _joinStandartCuts; set => SetProperty(ref _joinStandartCuts, value); }
        public bool JoinStandartAndNonStandartCuts { get => _joinStandartAndNonStandartCuts; set => SetProperty(ref _joinStandartAndNonStandartCuts, value); }
        public bool JoinOpeningsInOneLine { get => _joinOpeningsInOneLine; set => SetProperty(ref _joinOpeningsInOneLine, value); }
        public double CutIsOpeningIfBiggerThen { get => _cutIsOpeningIfBiggerThen; set => SetProperty(ref _cutIsOpeningIfBiggerThen, value); }

        /// <summary>
        /// These groups are created once, when the settings object is built, and have no setters. A
        /// listener attached to one of them stays valid for the life of the settings object.
        /// </summary>
        public MainElementPrioritiesVM MainElementPriorities { get; } = new MainElementPrioritiesVM();
        public VisibilityMainElementVM VisibilityMainElement { get; } = new VisibilityMainElementVM();
        public SplitOnEqualityVM MainElementSplitOnEquality { get; } = new SplitOnEqualityVM();
        public DimensionPrioritiesVM DimesnionPrioritys { get; } = new DimensionPrioritiesVM();
    }

    /// <summary>
    /// The sides of a main element that a priority entry can name.
    /// </summary>
    public enum MainElementSide
    {
        Front,
        Side,
        Back
    }

    /// <summary>
    /// One entry of the side priority list. Its side is fixed at construction, and only IsEnabled
    /// can change.
    /// </summary>
    public class MainElementPriorityVM : NotifyPropertyChangedBase
    {
        /// <summary>
        /// Entries start enabled, so a new list has all three sides turned on.
        /// </summary>
        private bool _isEnabled = true;

        public MainElementPriorityVM(MainElementSide side)
        {
            Side = side;
        }

        public MainElementSide Side { get; }
        public bool IsEnabled { get => _isEnabled; set => SetProperty(ref _isEnabled, value); }
    }

    /// <summary>
    /// The sides of the main element that get dimensions, in priority order.
    /// </summary>
    public class MainElementPrioritiesVM
    {
        /// <summary>
        /// The position in this collection is the priority, starting as Front, Side, Back. Moving
        /// entries changes the priority without changing what Front, Side or Back return.
        /// </summary>
        public ObservableCollectionEx<MainElementPriorityVM> Priorities { get; } = new ObservableCollectionEx<MainElementPriorityVM>
        {
            new MainElementPriorityVM(MainElementSide.Front),
            new MainElementPriorityVM(MainElementSide.Side),
            new MainElementPriorityVM(MainElementSide.Back)
        };

        /// <summary>
        /// These look an entry up by its side, not by its position, so their answers stay correct
        /// after the list is reordered.
        /// </summary>
        public bool Front() => IsEnabled(MainElementSide.Front);
        public bool Side() => IsEnabled(MainElementSide.Side);
        public bool Back() => IsEnabled(MainElementSide.Back);

        /// <summary>
        /// Returns true when any entry for the side is enabled. If every entry for that side has
        /// been removed, it returns false. Example: disabling the Side entry makes Side() false
        /// while Front() stays true.
        /// </summary>
        private bool IsEnabled(MainElementSide side) => Priorities.Any(x => x.Side == side && x.IsEnabled);
    }

    public class VisibilityMainElementVM : NotifyPropertyChangedBase
    {
        /// <summary>
        /// Has the PropertyChangedEventHandler signature, so it can be attached to a settings
        /// object's PropertyChanged event.
        /// </summary>
        public void SettingsChangeed(object sender, PropertyChangedEventArgs e)
        {
        }
    }

    public class SplitOnEqualityVM : NotifyPropertyChangedBase
    {
        private bool _splitDimensionsOnEquality;

        public bool SplitDimensionsOnEquality { get => _splitDimensionsOnEquality; set => SetProperty(ref _splitDimensionsOnEquality, value); }
    }

    /// <summary>
    /// One dimensionable item kind and whether it is chosen. The kind is fixed at construction, and
    /// it starts unselected.
    /// </summary>
    public class DimensionPriorityItemVM : NotifyPropertyChangedBase
    {
        private bool _isSelected;

        public DimensionPriorityItemVM(DimensionableItemType item)
        {
            Item = item;
        }

        public DimensionableItemType Item { get; }
        public bool IsSelected { get => _isSelected; set => SetProperty(ref _isSelected, value); }
    }

    /// <summary>
    /// Flags for note underlines on each side and for joining dimension corners. Each flag starts
    /// false and notifies only when it changes.
    /// </summary>
    public class NotePositioningSettingsVM : NotifyPropertyChangedBase
    {
        private bool _putNoteUnderlines;
        private bool _noteUnderlineTop;
        private bool _noteUnderlineBottom;
        private bool _noteUnderlineLeft;
        private bool _noteUnderlineRight;
        private bool _joinDimensionCorners;

        public bool PutNoteUnderlines { get => _putNoteUnderlines; set => SetProperty(ref _putNoteUnderlines, value); }
        public bool NoteUnderlineTop { get => _noteUnderlineTop; set => SetProperty(ref _noteUnderlineTop, value); }
        public bool NoteUnderlineBottom { get => _noteUnderlineBottom; set => SetProperty(ref _noteUnderlineBottom, value); }
        public bool NoteUnderlineLeft { get => _noteUnderlineLeft; set => SetProperty(ref _noteUnderlineLeft, value); }
        public bool NoteUnderlineRight { get => _noteUnderlineRight; set => SetProperty(ref _noteUnderlineRight, value); }
        public bool JoinDimensionCorners { get => _joinDimensionCorners; set => SetProperty(ref _joinDimensionCorners, value); }
    }

    /// <summary>
    /// The dimensioned item kinds in priority order, one per kind, and the note positioning.
    /// </summary>
    public class DimensionPrioritiesVM
    {
        /// <summary>
        /// Built from Enum.GetValues, giving one entry per enum value in ascending order of the
        /// underlying value, all unselected. This is a plain List, so reordering it raises no
        /// collection-change notification.
        /// </summary>
        public List<DimensionPriorityItemVM> Priority { get; } =
            System.Enum.GetValues(typeof(DimensionableItemType)).Cast<DimensionableItemType>().Select(x => new DimensionPriorityItemVM(x)).ToList();

        public NotePositioningSettingsVM NotePositioningSettings { get; } = new NotePositioningSettingsVM();
    }
}
