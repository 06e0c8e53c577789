/*
 * Resolves, once per process in a static constructor, the component definition and the installed
 * component for CurrentComponentId.Id from the package CurrentPackage loaded. Each missing piece
 * throws with a localized message. If the type finishes initialising, both fields are non-null; if
 * it throws, later accesses to the type keep failing.
 */
using Ac.Mui;
using Ac.Products;
using System;

namespace RalraTra.Revit.Documentation
{
	internal class CurrentComponent
	{
		public static Component Component;

		public static InstalledComponent InstalledComponent;

		static CurrentComponent()
		{
			Component = null;
			InstalledComponent = null;
			if (CurrentPackage.Package == null)
			{
				throw new Exception(Localization.GetString("messageUnableToLoadProductInformation") + CurrentComponentId.Id + "')");
			}
			Component = CurrentPackage.Package.Components.GetComponent(CurrentComponentId.Id);
			if (Component == null)
			{
				throw new Exception(Localization.GetString("messageSoftware") + CurrentComponentId.Id + Localization.GetString("messageNotFoundInProduct") + CurrentPackage.Package.Definition.Id + "')");
			}
			if (CurrentPackage.InstalledPackage == null)
			{
				throw new Exception(Localization.GetString("messageUnableToLoadInstalledProduct") + CurrentComponentId.Id + "')");
			}
			// The component is looked up in the installed package, which CurrentPackage matched
			// against the executing assembly's location, not in the product definition.
			InstalledComponent = CurrentPackage.InstalledPackage.InstalledComponents.GetInstalledComponent(CurrentComponentId.Id);
			if (InstalledComponent == null)
			{
				throw new Exception(Localization.GetString("messageInstalledSoftware") + CurrentComponentId.Id + Localization.GetString("messageNotFoundInProduct") + CurrentPackage.InstalledPackage.Id + "')");
			}
		}
	}
}
