/*
 * WPF user control code-behind with no logic of its own; InitializeComponent builds its content
 * from the paired XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace RalraTra.Revit.FramingExtensions4D.Classes.Library.View
{
    public partial class NewAndDeleteButtonControl : UserControl
    {
        public NewAndDeleteButtonControl()
        {
            InitializeComponent();
        }
    }
}
