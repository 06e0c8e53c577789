using System.Collections.Generic;

namespace RalraTra.CommonControls.Services
{
    /// <summary>
    /// The locations the user may keep the configuration files in, and the one in use.
    /// </summary>
    public class ConfigurePathsSettings
    {
        public List<string> Configs { get; set; } = new List<string>();
        public string ActiveLocation { get; set; }
    }
}
