/*
 * Enums that give a rebar's direction and the position of its plane relative to the view.
 */
namespace RalraTra.Revit.SmartAssemblies.TMP.DimensionSystem.HostedElements.Rebars;
public enum DirectionOfRebars {
	Horizontal,
	Vertical,
	Diagonal,
	FromViewer,
}

public enum RebarPlanePossitionFromViewPerspective {
	Horizontal,
	Vertical,
	FrontBack,
	Diagonal,
}
