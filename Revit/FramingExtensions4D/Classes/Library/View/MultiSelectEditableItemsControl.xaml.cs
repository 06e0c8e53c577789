/*
 * Code-behind for a user control that re-sizes its grid's first column whenever a binding target
 * updates.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace RalraTra.Revit.FramingExtensions4D.Classes.Library.View
{
  /// <summary>
  /// Interaction logic for MultiSelectEditableItemsControl.xaml
  /// </summary>
  public partial class MultiSelectEditableItemsControl : UserControl
  {
    public MultiSelectEditableItemsControl()
    {
      InitializeComponent();
    }

    private void DataGrid_OnTargetUpdated(object sender, DataTransferEventArgs e)
    {
      try
      {
        // Setting the width to zero, forcing a layout pass and then restoring star width makes the
        // column fill the remaining space again; any error, such as the grid having no columns, is
        // swallowed.
        dg.Columns[0].Width = 0;

        dg.UpdateLayout();

        dg.Columns[0].Width = new DataGridLength(1, DataGridLengthUnitType.Star);
      }
      catch
      {
        // ignored
      }
    }
  }
}
