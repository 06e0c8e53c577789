/*
 * Code-behind for a user control that only builds the elements its XAML declares and adds no
 * behaviour of its own.
 */
using System.Windows.Controls;

namespace RalraTra.Revit.FramingExtensions4D.Classes.Library.View
{
  /// <summary>
  /// Interaction logic for MultiSelectItemsWithButtonControl.xaml
  /// </summary>
  public partial class MultiSelectItemsWithButtonControl : UserControl
  {
    public MultiSelectItemsWithButtonControl()
    {
      InitializeComponent();
    }
  }
}
