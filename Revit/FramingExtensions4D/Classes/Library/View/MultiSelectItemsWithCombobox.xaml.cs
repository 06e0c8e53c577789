/*
 * Code-behind for a user control whose constructor only builds the content declared in its XAML.
 */
using System.Windows.Controls;

namespace RalraTra.Revit.FramingExtensions4D.Classes.Library.View
{
  /// <summary>
  /// Interaction logic for MultiSelectItemsWithCombobox.xaml
  /// </summary>
  public partial class MultiSelectItemsWithCombobox : UserControl
  {
    public MultiSelectItemsWithCombobox()
    {
      InitializeComponent();
    }
  }
}
