/*
 * Code-behind that only loads the control's XAML layout; all its content is defined in markup.
 */
using System.Windows.Controls;

namespace RalraTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class CutMeasureSettingsView : UserControl
    {
        public CutMeasureSettingsView()
        {
            InitializeComponent();
        }
    }
}
