using System;
using System.Windows;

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
    /// Created by the preloader: the first one puts the styles' resources in the application's
    /// resources, where a window's FindResource finds them, and makes that application when the
    /// host has none.
    /// </summary>
    public class WpfStylesPreload
    {
        static WpfStylesPreload()
        {
            if (Application.Current == null)
            {
                new Application { ShutdownMode = ShutdownMode.OnExplicitShutdown };
            }
            Application.Current.Resources.MergedDictionaries.Add(new ResourceDictionary
            {
                Source = new Uri("/RalraTra.Suite;component/Wpf/Styles/Styles.xaml", UriKind.Relative)
            });
        }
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
