/*
 * Holds the component identifier that CurrentPackage loads and CurrentComponent looks up.
 */
namespace RalraTra.Revit.Documentation
{
	internal class CurrentComponentId
	{
		public static string Id = "531D4859-0782-4A76-A12C-413178E4C677";
	}
}
