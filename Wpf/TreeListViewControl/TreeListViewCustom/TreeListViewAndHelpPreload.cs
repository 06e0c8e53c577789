namespace RalraTra.Wpf.TreeListViewControl.TreeListViewCustom
{
    /// <summary>
    /// Created by the preloader so the tree-list-view library is loaded before its first use.
    /// </summary>
    public class TextChangedBehavior
    {
    }
}

namespace RalraTra.Wpf.HelpWindow.ToolTipModlessWindow
{
    /// <summary>
    /// Created by the preloader so the help-window library is loaded before its first use.
    /// </summary>
    public class HelpItem
    {
    }
}
