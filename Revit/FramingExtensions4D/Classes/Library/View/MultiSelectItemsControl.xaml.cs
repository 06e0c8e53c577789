/*
 * Code-behind for a user control with no logic beyond building the visual tree declared in its
 * XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace RalraTra.Revit.FramingExtensions4D.Classes.Library.View
{
  /// <summary>
  /// Interaction logic for MultiSelectItemsControl.xaml
  /// </summary>
  public partial class MultiSelectItemsControl : UserControl
  {
    public MultiSelectItemsControl()
    {
      InitializeComponent();
    }
  }
}
