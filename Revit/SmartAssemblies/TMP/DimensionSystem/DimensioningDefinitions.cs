/*
 * Enums that classify cuts, opening cut directions and dimensioning kinds, each member carrying an
 * explicit int value.
 */
using System;

namespace RalraTra.Revit.SmartAssemblies.TMP.DimensionSystem;

[Flags]
public enum TypeOfCut: int{
	INVALID = 0,
	Opening = 1,
	Hole = 2,
	/// <summary>
	/// Under [Flags], Cut's value 3 is the bitwise union of Opening (1) and Hole (2), so
	/// Cut.HasFlag(TypeOfCut.Opening) returns true.
	/// </summary>
	Cut = 3,
}

[Flags]
public enum OpeningCutType: int{
	INVALID = 0,
	Front = 1,
	Horizontal = 2,
	/// <summary>
	/// Vertical's value 3 equals Front | Horizontal, so a flag test for either of them also matches
	/// Vertical.
	/// </summary>
	Vertical = 3,
}

public enum DimensioningType: int{ 
	/// <summary>
	/// CUSTOM is 0, so it is the value of any unset DimensioningType.
	/// </summary>
	CUSTOM = 0,
	TotalWidth = 1,
	TotalHeight = 2,
	WidthWithCuts = 3,
	HeightWithCuts = 4,
	InsertedElementsByFamily = 5,
	SlantwiseWidth = 6,
	DoublePositionJoined = 7,
	HostedDetailsSteel = 8,
	HostedMassesConrete = 9,
	Rebar = 10,
	Openings = 11,
	ClosedLoopHole = 12,
	StandartCutOrJoinedCuts = 13,
	NonStandartCuts = 14,
	PartialCut = 15,
	HostedMasses = 16,

	GravityPoint = 17,

	Grid = 18,

	SmartDimensions = 19,
}
