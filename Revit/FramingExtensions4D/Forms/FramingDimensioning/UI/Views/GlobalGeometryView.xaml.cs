/*
 * Code-behind with no logic: the constructor just loads the control's XAML definition.
 */
using System.Windows.Controls;

namespace RalraTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class GlobalGeometryView : UserControl
    {
        public GlobalGeometryView()
        {
            InitializeComponent();
        }
    }
}
