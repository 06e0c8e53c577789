/*
 * Forwards localization calls to Localization, passing this assembly along with each string
 * lookup.
 */
using System.Reflection;
using Ac.Mui;
using System.Windows.Forms;

namespace RalraTra.SmartBrowser.Mui
{
	public static class SmartBrowserMui
	{
        /// <summary>
        /// NoInlining keeps GetExecutingAssembly returning this assembly; if the method were
        /// inlined into a caller, it could return the caller's assembly instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]      
		public static string GetString(string mlCode, string defaultValue = "")
		{
            return Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue);
		}
		public static void SetControlsText(Control container)
		{
			Localization.SetControlsText(container);
		}
	}
// usage example in app : SmartBrowserMui.GetString("ML#Your key");
public class SmartBrowserMuiHack
{

    }
}
