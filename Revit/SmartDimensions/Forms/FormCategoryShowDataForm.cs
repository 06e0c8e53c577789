/*
 * Forwards wall-end or joined-wall dimensioning for a single wall to the outer-faces routine,
 * passing the start and end points in swapped argument order.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using RalraTra.Revit.SmartDimensions.SmartDimFunctions;

namespace RalraTra.Revit.SmartDimensions.Forms {
    public partial class FormCategoryShowDataForm : Form {

        void AddWallEndsOrConnectingWalls(Wall theOneWall, List<Wall> joinedWalls, DimensionedElement dimTheOneWall, XYZ oneStart, List<DimensionedElement> dimensionElements, Line myLine, XYZ oneEnd, List<Wall> masterWalls) {
            // Because dimensionElements is a by-value parameter here, a list the callee assigns
            // through ref reaches only this local, not this method's caller.
            GetWallEndsOrConnectingWallsOuterFaces(theOneWall, joinedWalls, dimTheOneWall, ref dimensionElements, myLine, oneStart, oneEnd, masterWalls);
        }
    }
}
