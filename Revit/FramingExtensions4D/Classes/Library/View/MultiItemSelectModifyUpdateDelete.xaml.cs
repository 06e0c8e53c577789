using System.Windows.Controls;

namespace RalraTra.Revit.FramingExtensions4D.Classes.Library.View
{
  /// <summary>
  /// Interaction logic for MultiItemSelectModifyUpdateDelete.xaml
  /// </summary>
  public partial class MultiItemSelectModifyUpdateDelete : UserControl
  {
    public MultiItemSelectModifyUpdateDelete()
    {
      // Builds the controls declared in the XAML; they do not exist before this call.
      InitializeComponent();
    }
  }
}
