namespace RalraTra.Wpf.Extensions
{
    /// <summary>
    /// Created by the preloader so this library is loaded before its first use.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}

namespace RalraTra.Wpf.Styles
{
    /// <summary>
    /// Created by the preloader so this library is loaded before its first use.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}

namespace RalraTra.Wpf.Controls
{
    /// <summary>
    /// Created by the preloader so this library is loaded before its first use.
    /// </summary>
    public class Preload
    {
    }
}

namespace RalraTra.Wpf.Common
{
    /// <summary>
    /// Created by the preloader so this library is loaded before its first use.
    /// </summary>
    public class Preload
    {
    }
}
