namespace RalraTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// Settings of a sheathing part configuration, handed to its tabs' RefreshTabImages.
    /// </summary>
    public class SheathingConfigurationVM
    {
    }

    /// <summary>
    /// Advanced (machine export) settings of a part configuration, handed to its tabs'
    /// RefreshTabImages.
    /// </summary>
    public class AdvancedConfigVM
    {
    }
}
