/*
 * WPF window code-behind; all of its content comes from the paired XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace RalraTra.Revit.FramingExtensions4D.Classes.Library.View
{
    public partial class MultiSelectWindow : Window
    {
        public MultiSelectWindow()
        {
            // Runs before InitializeComponent builds the XAML content.
            RalraTra.Wpf.Preload.Preloader.Load();
            InitializeComponent();
        }
    }
}
