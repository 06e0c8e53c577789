/*
 * Enum that tells a standalone rebar apart from one placed by a path or area system.
 */
namespace RalraTra.Revit.SmartAssemblies.TMP.Rebars;
public enum RebarSystemType
{
	Rebar,
	RebarInSystemPath,
	RebarInSystemArea
}
