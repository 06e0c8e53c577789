/*
 * Constructs the control by loading its XAML markup; the code-behind adds nothing beyond that
 * single call.
 */
using System.Windows.Controls;

namespace RalraTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for GroupingView.xaml
    /// </summary>
    public partial class GroupingView : UserControl
    {
        public GroupingView()
        {
            InitializeComponent();
        }
    }
}
