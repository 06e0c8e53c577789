namespace RalraTra.Wpf.Controls.CustomControls.ToolTips
{
    /// <summary>
    /// The tooltip of a menu tool: a head line, its description and, for the longer form, a bold
    /// description and a picture.
    /// </summary>
    public class CustomTooltip
    {
        public CustomTooltip(string header, string tooltip)
        {
            Header = header;
            Description = tooltip;
        }

        public CustomTooltip(string toolhead, string contentDescription, string boldDescription = null, string imagePath = null)
            : this(toolhead, contentDescription)
        {
            BoldDescription = boldDescription;
            ImagePath = imagePath;
        }

        public string Header { get; }

        public string Description { get; }

        public string BoldDescription { get; }

        public string ImagePath { get; }
    }
}
