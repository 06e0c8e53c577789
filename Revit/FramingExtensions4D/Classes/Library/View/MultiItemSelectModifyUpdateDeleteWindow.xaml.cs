/*
 * Code-behind for a dialog window that prepares shared resources, builds its XAML, applies a
 * window style, and closes with a true result when its button is clicked.
 */
using System.Windows;
using RalraTra.Wpf.Preload;

namespace RalraTra.Revit.FramingExtensions4D.Classes.Library.View
{
  /// <summary>
  /// Interaction logic for MultiItemSelectModifyUpdateDeleteWindow.xaml
  /// </summary>
  public partial class MultiItemSelectModifyUpdateDeleteWindow : Window
  {
    public MultiItemSelectModifyUpdateDeleteWindow()
    {
      Preloader.Load();
      InitializeComponent();
      // The result is null if the found resource is not a Style.
      Style = FindResource("MainWindowStyle") as Style;
    }

    private void ButtonBase_OnClick(object sender, RoutedEventArgs e)
    {
      DialogResult = true;
      Close();
    }
  }
}
