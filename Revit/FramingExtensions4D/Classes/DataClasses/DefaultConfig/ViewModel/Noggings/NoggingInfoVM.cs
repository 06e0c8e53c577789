using System.Text;
using RalraTra.Revit.FramingExtensions4D.Forms.RP;

namespace RalraTra.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings
{
    /// <summary>
    /// One nogging row of a framing configuration; rows after the first are numbered.
    /// </summary>
    public class NoggingInfoVM : RuleParameterExtendedProvider
    {
        public int Index { get; set; }

        /// <summary>
        /// "" for the first row (index 0), then " II", " III", " IV"...
        /// </summary>
        public static string GetRomanNumberFromIndexSkipFirst(int index)
        {
            if (index <= 0)
            {
                return "";
            }
            int number = index + 1;
            int[] values = { 1000, 900, 500, 400, 100, 90, 50, 40, 10, 9, 5, 4, 1 };
            string[] numerals = { "M", "CM", "D", "CD", "C", "XC", "L", "XL", "X", "IX", "V", "IV", "I" };
            var roman = new StringBuilder(" ");
            for (int i = 0; i < values.Length; i++)
            {
                while (number >= values[i])
                {
                    roman.Append(numerals[i]);
                    number -= values[i];
                }
            }
            return roman.ToString();
        }
    }

    /// <summary>
    /// One block row of nogging; rows after the first are numbered.
    /// </summary>
    public class NoggingBlockVm : RuleParameterExtendedProvider
    {
        public int Index { get; set; }

        public string GetIndexString()
        {
            return Index > 0 ? " " + (Index + 1) : "";
        }
    }
}
