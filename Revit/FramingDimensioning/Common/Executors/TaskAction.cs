using Autodesk.Revit.UI;
using RalraTra.Wpf.Controls.CustomControls.ToolTips;
using System;

namespace RalraTra.Revit.FramingDimensioning.Common.Executors
{
    /// <summary>
    /// One tool of a menu panel: its caption, group, tooltip, icon and height, and the action it
    /// starts.
    /// </summary>
    public class TaskAction
    {
        private readonly Action<UIApplication> _action;

        public TaskAction(Action<UIApplication> action, string header, string groupName, CustomTooltip toolTip, string bitmapSource, string height)
        {
            _action = action;
            Header = header;
            GroupName = groupName;
            ToolTip = toolTip;
            BitmapSource = bitmapSource;
            Height = height;
        }

        public string Header { get; }

        public string GroupName { get; }

        public CustomTooltip ToolTip { get; }

        public string BitmapSource { get; }

        public string Height { get; }

        public void Execute(UIApplication uiApp)
        {
            _action(uiApp);
        }
    }
}
