// Stand-in for the outside library Ac.Gui.Forms: the licence check and the error display. The
// licence server cannot be had here, so the check always refuses.
using System;
using System.Collections.Generic;

namespace Ac.Gui.Forms
{
    public static class Licenses
    {
        /// <summary>
        /// Always false: no licence is valid on the stand-in. The caller's own fallback check runs
        /// first, as it does when no licence is found.
        /// </summary>
        public static bool IsSpLicenceValid(Action checkSoftwarePotentialLicencing)
        {
            checkSoftwarePotentialLicencing?.Invoke();
            return false;
        }
    }

    public static class ExceptionHandler
    {
        /// <summary>Every exception shown, in order, instead of a dialog.</summary>
        public static List<Exception> Shown { get; } = new List<Exception>();

        public static void Show(Exception ex)
        {
            Shown.Add(ex);
            Console.Error.WriteLine(ex.Message);
        }
    }
}
