using Ac.Products;
using System;
using System.Reflection;

namespace RalraTra.Revit.Documentation
{
	internal class CurrentPackage
	{
		public static Package Package;

		public static InstalledPackageBase InstalledPackage;

		/// <summary>
		/// Loads the product definition holding this component, then the installed package matched
		/// against the location of the executing assembly. Either step returning null throws, so a
		/// successful initialisation guarantees both fields are set.
		/// </summary>
		static CurrentPackage()
		{
			Package = Package.Load(CurrentComponentId.Id);
			if (Package == null)
			{
				throw new Exception("Failed to load product information for software '" + CurrentComponentId.Id + "')");
			}
			// The match depends on where this assembly file sits on disk, so the same build run
			// from another folder may not resolve.
			InstalledPackage = InstalledPackageAnalizer.GetInstalledPackage(Package, Assembly.GetExecutingAssembly().Location);
			if (InstalledPackage == null)
			{
				throw new Exception("Failed to load installed product information for software '" + CurrentComponentId.Id + "')");
			}
		}
	}
}
