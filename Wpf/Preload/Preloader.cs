/*
 * Loads the assemblies used by the WPF layer ahead of time by constructing one throwaway object
 * from each of them.
 */
namespace RalraTra.Wpf.Preload
{
    /// <summary>
    /// Предварительная загрузка библиотек и подключение необходимых загрузчиков
    /// </summary>
    public static class Preloader
    {
        public static void Load()
        {
            // Each object is discarded at once. Only the construction matters, because the runtime
            // must load a type's assembly before it can create an instance.
            new Extensions.WpfStylesPreload();
            new Styles.WpfStylesPreload();
            new Controls.Preload();
            new Common.Preload();
            new Ac.WpfControls.IntegerUpDown();
            new TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
            new HelpWindow.ToolTipModlessWindow.HelpItem();
            new Microsoft.Xaml.Behaviors.Media.PlaySoundAction();

        }
    }
}
