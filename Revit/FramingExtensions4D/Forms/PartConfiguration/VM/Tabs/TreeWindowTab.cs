/*
 * Plain tree tab with no images; the caller supplies both its caption and its tag at construction.
 */
using RalraTra.CommonControls.UI.TreeConfiguration.Classes;

namespace RalraTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class TreeWindowTab : TreeViewTabProviderBase
    {
        public TreeWindowTab(string displayName, string tag)
        {
            TAG = tag;
            DisplayName = displayName;
        }
    }
}
