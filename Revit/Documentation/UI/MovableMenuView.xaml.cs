using Autodesk.Revit.UI;
using RalraTra.Revit.Documentation.Core;
using RalraTra.Revit.FramingDimensioning.Common.Executors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace RalraTra.Revit.Documentation.UI
{
    /// <summary>
    /// The documentation menu: one box per panel, its tools group by group in the panel's order.
    /// </summary>
    public partial class MovableMenuView : Window
    {
        private readonly UIApplication _uiApp;

        public MovableMenuView(UIApplication uiApp, IList<IMovableMenuViewMainVM> panels)
        {
            _uiApp = uiApp;
            InitializeComponent();
            Panels.ItemsSource = panels.Select(p => new { p.Title, Groups = p.CreateTaskActions().GroupBy(t => t.GroupName).ToList() }).ToList();
            Closed += (s, e) =>
            {
                foreach (IDisposable panel in panels.OfType<IDisposable>())
                {
                    panel.Dispose();
                }
            };
        }

        private void OnTaskActionClick(object sender, RoutedEventArgs e)
        {
            ((TaskAction)((FrameworkElement)sender).DataContext).Execute(_uiApp);
        }
    }
}
