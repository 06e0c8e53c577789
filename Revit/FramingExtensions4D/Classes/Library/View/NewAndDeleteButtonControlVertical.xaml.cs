/*
 * WPF user control code-behind whose constructor only loads the paired XAML; it adds no state or
 * event handling.
 */
using System.Windows;
using System.Windows.Controls;

namespace RalraTra.Revit.FramingExtensions4D.Classes.Library.View
{
    public partial class NewAndDeleteButtonControlVertical : UserControl
    {
        public NewAndDeleteButtonControlVertical()
        {
            InitializeComponent();
        }
    }
}
