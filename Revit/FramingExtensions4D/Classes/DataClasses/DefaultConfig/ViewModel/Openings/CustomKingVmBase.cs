/*
 * Builds the view model for a king stud connection on one side of a standard opening. The
 * constructor forwards the caller's settings to CustomJoinVmBase along with fixed opening
 * arguments, then sets a group name and a localized display name that ends with the side.
 */
using RalraTra.CommonControls.Filtering.Implementations.Controls;
using RalraTra.CommonControls.Filtering.Implementations.Persistance;
using RalraTra.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.EventArgs.Bool;
using RalraTra.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using RalraTra.Revit.FramingExtensions4D.Classes.Mark;
using RalraTra.Revit.FramingExtensions4D.Classes.Utils;
using RalraTra.Revit.FramingExtensions4D.FramingJoins.JoinTypes;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using Prism.Events;
using Document = Autodesk.Revit.DB.Document;

namespace RalraTra.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings
{
    public class CustomKingVmBase : CustomJoinVmBase
    {
        #region Constructor

        /// <summary>
        /// Besides the caller's arguments, the base always receives the opening element from
        /// KingSimpleAndCustomVm, FrameOpeningType.StandardOpening, WallJoinType.F and false, so
        /// every instance shares these.
        /// </summary>
        public CustomKingVmBase(CustomConnectionBase customConnection,
                                bool extendEndsEnabed,
                                StudType studType,
                                bool isInstanceConfiguration,
                                TypesFilter typesFilter,
                                Document doc,
                                bool isLeft,
                                IEventAggregator eventAggregator)
        : base(customConnection,
               extendEndsEnabed,
               studType,
               isInstanceConfiguration,
               typesFilter,
               doc,
               isLeft,
               eventAggregator,
               KingSimpleAndCustomVm.GetOpeningElementBelongs(),
               FrameOpeningType.StandardOpening,
               WallJoinType.F,
               false)
        {
            // Every king view model, left or right, gets the same group name.
            GroupName = "King";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionKingTabName", "");

            // The side suffix is joined to the caption with one space, so a caption "King" with
            // isLeft true becomes "King Left".
            if (isLeft)
                DisplayName = DisplayName + ' ' +
                              FramingLocalizationUtils.GetString("globalCaptionLeftSide", "Left");
            else
                DisplayName = DisplayName + ' ' +
                              FramingLocalizationUtils.GetString("globalCaptionRightSide", "Right");
        }

        #endregion
    }
}
