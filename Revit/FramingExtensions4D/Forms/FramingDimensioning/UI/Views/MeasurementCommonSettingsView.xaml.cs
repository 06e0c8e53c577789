/*
 * Loads the control's markup, then marks OrderedMeasureDetails as both a GongSolutions drag source
 * and drop target, so items can be dragged from and dropped onto that same element.
 */
using System.Windows.Controls;

using GongSolutions.Wpf.DragDrop;

namespace RalraTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class MeasureRuleCommonSettingsView : UserControl
    {
        public MeasureRuleCommonSettingsView()
        {
            InitializeComponent();

            DragDrop.SetIsDragSource(OrderedMeasureDetails, true);
            DragDrop.SetIsDropTarget(OrderedMeasureDetails, true);
        }
    }
}
