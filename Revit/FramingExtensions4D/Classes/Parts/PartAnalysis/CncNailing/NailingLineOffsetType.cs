/*
 * Enumerates keys for nailing line settings, such as edge, split and self offsets, nail spacings,
 * stud nailing and opening edges, with no explicit values.
 */
namespace RalraTra.Revit.FramingExtensions4D.Classes.Parts.PartAnalysis.CncNailing {
    public enum NailingLineOffsetType
    {
        /// <summary>
        /// Values are implicit and start at 0, so inserting or reordering a member shifts every
        /// later value and invalidates the numbered comments below.
        /// </summary>
        FromSideEdge_Nr1,
        FromSideEdge_Nr1_Top,
        FromSideEdge_Nr1_Bottom,
        FromSideEdge_Nr1_Vertical,
        FromSideEdge_Nr1_Left,
        FromSideEdge_Nr1_Right,
        FromParallelSplitEdge_Nr2,
        FromSelf_Nr3,
        FromSelfEnd_Nr4,
        FromSelfEnd_Nr4Studs,
        FromSplitingEdge_Nr5,
        MinimalFromSideEdge_Nr6,
        NailingSpacing,
        NailingSpacingInterior,
        NailingSpacingExterior,
        NailingDeviceIndex,
        NailToStuds,
        VerticalCenterNailingbyWidth,
        HorizontalCenterNailingbyLength,
        FromSplitingEdgeVertical_Nr5,
        TopHeaderNailedWithStuds,
        RotatedTopPlateNailedWithStuds,
        NailersFilteringRules,
        /// <summary>
        /// This member has value 23, just before the commented 24.
        /// </summary>
        StaggerOffsetAtSplit,

        // 24
        NLEndHorizontalAtSplit_Nr9,

        // 25
        NLEndVerticalAtSplit_Nr10,

        // 26
        OpeningBottomEdge,

        // 27
        OpeningTopEdge,

        // 28
        OpeningLeftEdge,

        // 29
        OpeningRightEdge,
    }
}
