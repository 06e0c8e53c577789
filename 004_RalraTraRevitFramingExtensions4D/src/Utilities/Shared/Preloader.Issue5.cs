using System;
using System.IO.Packaging;

namespace RalraTra.Wpf.Preload
{
    /// <summary>
    /// Part 009's Preloader (issue 3) takes this one's place at merge.
    /// </summary>
    public static class Preloader
    {
        public static void Load()
        {
            if (!UriParser.IsKnownScheme(PackUriHelper.UriSchemePack))
            {
                UriParser.Register(new GenericUriParser(GenericUriParserOptions.GenericAuthority), PackUriHelper.UriSchemePack, -1);
            }
        }
    }
}
