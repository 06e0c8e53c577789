namespace RalraTra.Common
{
    /// <summary>
    /// The keys of the common captions.
    /// </summary>
    public static class Language
    {
        public const string globalCaptionTopLeft = nameof(globalCaptionTopLeft);
        public const string globalCaptionTopCenter = nameof(globalCaptionTopCenter);
        public const string globalCaptionTopRight = nameof(globalCaptionTopRight);
    }
}
