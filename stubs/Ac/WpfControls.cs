// Stand-in for the outside control library Ac.WpfControls: the integer up-down box the WPF
// preloader creates.
using System.Windows.Controls;

namespace Ac.WpfControls
{
    public class IntegerUpDown : Control
    {
    }
}
