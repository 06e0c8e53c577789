/*
 * An ICutsPrecollector that collects nothing and returns the preset Cuts list, which is empty
 * unless assigned.
 */
using System.Collections.Generic;
using RalraTra.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using RalraTra.GeometryAnalyzer.Models;

namespace RalraTra.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;

public class CutsPrecollectorEmpty : ICutsPrecollector
{
    public List<CutInfo> Cuts { get; set; } = [];
    /// <summary>
    /// Both arguments are ignored, and callers get the Cuts instance itself, so any edits they make
    /// to it stay in Cuts.
    /// </summary>
    public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur) => Cuts;
}
