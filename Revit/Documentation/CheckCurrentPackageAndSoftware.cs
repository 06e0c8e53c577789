/*
 * Reports whether the product and component records load. Reading the four ids runs the static
 * constructors of CurrentPackage and CurrentComponent, and any exception they throw is shown to
 * the user and turned into false.
 */
using Ac.Gui.Forms;
using Ac.Mui;
using System;
using System.Windows.Forms;

namespace RalraTra.Revit.Documentation
{
	internal class CheckCurrentPackageAndSoftware
	{
		public static bool Check()
		{
			try
			{
				// The ids are read only to force both static constructors to run. The language
				// rethrows a failed type initialisation on every later access, so a failed check
				// fails again on the next call.
				string id = CurrentPackage.Package.Definition.Id;
				string id2 = CurrentPackage.InstalledPackage.Id;
				string id3 = CurrentComponent.Component.Definition.Id;
				string id4 = CurrentComponent.InstalledComponent.Id;
				return true;
			}
			catch (Exception ex)
			{
				MessageBox.Show(Localization.GetString("messageUnableLoadProduct"));
				ExceptionHandler.Show(ex);
				return false;
			}
		}
	}
}
