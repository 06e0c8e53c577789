using System.Windows;

namespace RalraTra.Revit.FramingExtensions4D.Classes.Library.View
{
  /// <summary>
  /// Interaction logic for MultiSelectOkCancelWindow.xaml
  /// </summary>
  public partial class MultiSelectOkCancelWindow : Window
  {
    public MultiSelectOkCancelWindow()
    {
      InitializeComponent();
    }
  }
}
