namespace RalraTra.WorkshopDrawings.Image
{
    /// <summary>
    /// Size in pixels of the images made of a view.
    /// </summary>
    public class ImageGeneratorOptions
    {
        public int Width { get; set; } = 1024;
        public int Height { get; set; } = 768;
    }
}
