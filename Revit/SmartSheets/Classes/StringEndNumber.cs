using System;

namespace RalraTra.Revit.SmartSheets.Classes
{
    public class StringEndNumber
    {
        #region Properties

        public int Index { get; set; }
        public string Number { get; set; }
        public int OriginalNumberLength { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Pads by at most two zeros: with OriginalNumberLength 3, number 7 gives "00" and 42 gives
        /// "0"; with length 5, 7 still gives "00".
        /// </summary>
        public string GetStringToPad(int number)
        {
            string n = number.ToString();

            if (OriginalNumberLength - n.Length == 1)
            {
                return "0";
            }
            else if (OriginalNumberLength - n.Length > 1)
            {
                return "00";
            }

            // Reached when the number's digits reach or exceed OriginalNumberLength.
            return "";
        }

        #endregion
    }
}
