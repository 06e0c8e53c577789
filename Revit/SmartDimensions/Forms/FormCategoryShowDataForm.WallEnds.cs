using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using RalraTra.Revit.SmartDimensions.SmartDimFunctions;

namespace RalraTra.Revit.SmartDimensions.Forms {
    public partial class FormCategoryShowDataForm : Form {

        private const double JoinTolerance = 1e-6;

        /// <summary>
        /// For each end of the wall, the joined wall that meets that end, else the wall's own end.
        /// </summary>
        internal void GetWallEndsOrConnectingWallsOuterFaces(Wall theOneWall, List<Wall> joinedWalls, DimensionedElement dimTheOneWall, ref List<DimensionedElement> dimensionElements, Line myLine, XYZ oneStart, XYZ oneEnd, List<Wall> masterWalls) {
            foreach (XYZ end in new[] { oneStart, oneEnd }) {
                Wall joined = joinedWalls.FirstOrDefault(w => w.Location.Distance(end) < JoinTolerance);
                dimensionElements.Add(new DimensionedElement(joined ?? theOneWall, end));
            }
        }
    }
}
