using System.Windows.Controls;

namespace RalraTra.Wpf.Styles.Controls
{
    /// <summary>
    /// Vector icon: the picture is the control's template, taken from a resource key
    /// (SetResourceReference(TemplateProperty, "Icon_...")).
    /// </summary>
    public class XamlImage : Control
    {
    }
}
