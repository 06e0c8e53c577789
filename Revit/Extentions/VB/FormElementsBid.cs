/*
 * Holds three enumerations inside a class whose constructor does nothing, so the class mainly acts
 * as a named scope for them.
 */
namespace RalraTra.Revit.Extentions.VB
{
    internal class FormElementsBid
    {
        public FormElementsBid()
        {
        }

        internal enum ExitCodes
        {
            // Exit codes
            None = 0,
            /// <summary>
            /// Members after None take consecutive implicit values: AdjustView is 1, PickElement 2,
            /// and so on to ExplodeWall at 26, so inserting or reordering a member renumbers
            /// everything after it.
            /// </summary>
            AdjustView,
            PickElement,
            Configuration,
            AnalyseAreas,
            ChooseCategory,
            Changed,
            AnalyseQuantities,
            ConfigureGrouping,
            InsertComponents,
            RoomNumbering,
            SpaceNumbering,
            SetAreaName,
            SetAreaNumber,
            BackToEnergy,
            CalculateThermalLossParameters,
            Loading,
            ReplaceWindowWithWindow,
            ReplaceCurtWallWithWindow,
            ReplaceDoorWithDoor,
            ModifyWindowAssembly,
            ModifyDoorAssembly,
            AddWindowToCurtainWall,
            ResizeAssemblyByWindow,
            ResizeWindowByAssembly,
            DataInit,
            ExplodeWall
        }

        /// <summary>
        /// Private, so only code inside FormElementsBid can name these modes.
        /// </summary>
        private enum ModificationModes
        {
            None = 0,
            ChangeValues,
            ChangeMaterial,
            ChangeFamilyType,
            ChangeEnergyGroup
        }

        public enum WorkMode
        {
            /// <summary>
            /// Normal is 0, so it is the default of any unassigned WorkMode field.
            /// </summary>
            Normal,
            FromAnalyseEnergy,
            ModifyEnergy
        }
    }
}
