namespace RalraTra.Wpf.Controls
{
    /// <summary>
    /// Created only so the controls library loads; part 009's Preloader and the assembly-views
    /// panel create one.
    /// </summary>
    public partial class Preload
    {
    }
}
