using RalraTra.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using RalraTra.Wpf.Extensions.Base;
using RalraTra.Wpf.Extensions.EventsHandlers.WeakAction;
using RalraTra.Wpf.Extensions.ObservableCollections;
using System.Windows.Input;

namespace RalraTra.CommonControls.UI.TreeConfiguration.Classes.Interfaces
{
    public interface ITreeViewTabProvider
    {
    }
}

namespace RalraTra.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// Settings window made of a tree of nodes, each node showing its tabs next to the tree.
    /// </summary>
    public class TreeWindowVM
    {
        public TreeWindowVM(object settings)
        {
        }

        public ObservableCollectionEx<TreeViewNodeProvider> TreeNodes { get; } = new ObservableCollectionEx<TreeViewNodeProvider>();
    }

    public class TreeViewNodeProvider : NotifyPropertyChangedBase
    {
        private string _imageResourceName;

        public TreeViewNodeProvider(string displayName, ObservableCollectionEx<ITreeViewTabProvider> tabsProvider, string tag)
        {
            DisplayName = displayName;
            TabsProvider = tabsProvider;
            TAG = tag;
        }

        public string DisplayName { get; }
        public string TAG { get; }
        public ObservableCollectionEx<ITreeViewTabProvider> TabsProvider { get; }
        public string ImageResourceName { get => _imageResourceName; set => SetProperty(ref _imageResourceName, value); }
    }

    /// <summary>
    /// A tab of a tree node: caption, the tag its view is chosen by, and its two pictures.
    /// </summary>
    public class TreeViewTabProviderBase : NotifyPropertyChangedBase, ITreeViewTabProvider
    {
        private string _tag;
        private string _displayName;
        private string _groupBoxDisplayName;
        private string _tabInnerImage;
        private string _tabOutterImage;
        private bool _tabOutterImageVisible = true;
        private object _data;

        public string TAG { get => _tag; set => SetProperty(ref _tag, value); }
        public string DisplayName { get => _displayName; set => SetProperty(ref _displayName, value); }
        public string GroupBoxDisplayName { get => _groupBoxDisplayName; set => SetProperty(ref _groupBoxDisplayName, value); }
        public string TabInnerImage { get => _tabInnerImage; set => SetProperty(ref _tabInnerImage, value); }
        public string TabOutterImage { get => _tabOutterImage; set => SetProperty(ref _tabOutterImage, value); }
        public bool TabOutterImageVisible { get => _tabOutterImageVisible; set => SetProperty(ref _tabOutterImageVisible, value); }
        /// <summary>
        /// The object the tab's content edits.
        /// </summary>
        public object Data { get => _data; set => SetProperty(ref _data, value); }
    }

    /// <summary>
    /// A tab that can add a tab like itself or remove itself, through actions of its owner.
    /// </summary>
    public class TreeViewTabProviderWithAddRemove : TreeViewTabProviderBase
    {
        private readonly WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction;
        private readonly WeakAction<TreeViewTabProviderWithAddRemove> _removeTabAction;
        private readonly WeakFunc<bool> _canAddTab;
        private readonly WeakFunc<bool> _canRemoveTab;
        private ICommand _addTabCommand;
        private ICommand _removeTabCommand;

        public TreeViewTabProviderWithAddRemove()
        {
        }

        public TreeViewTabProviderWithAddRemove(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction)
        {
            _addTabAction = addTabAction;
            _removeTabAction = removeTabAction;
        }

        public TreeViewTabProviderWithAddRemove(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab)
            : this(addTabAction, removeTabAction)
        {
            _canAddTab = canAddTab;
            _canRemoveTab = canRemoveTab;
        }

        [System.Xml.Serialization.XmlIgnore]
        public ICommand AddTabCommand => _addTabCommand ?? (_addTabCommand = new RelayCommandWithRS(
            _ => _addTabAction.Execute(this),
            _ => _addTabAction != null && (_canAddTab == null || _canAddTab.Execute())));

        [System.Xml.Serialization.XmlIgnore]
        public ICommand RemoveTabCommand => _removeTabCommand ?? (_removeTabCommand = new RelayCommandWithRS(
            _ => _removeTabAction.Execute(this),
            _ => _removeTabAction != null && (_canRemoveTab == null || _canRemoveTab.Execute())));
    }

    /// <summary>
    /// A caption of a group in a tab; the pointer over it shows its pictures (image suffixes).
    /// </summary>
    public class UiGroupCaption
    {
        public string DisplayImage { get; set; }
        public string DisplayImageSecondary { get; set; }
    }
}
