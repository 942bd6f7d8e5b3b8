/*
 * Maps a numeric both-sided print setting, given as a string, to its localized display text for
 * the inserts and exceptions screens. The numeric values covered are 0 to 4 and 200, and each has
 * its own resource string.
 */
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;

namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.Tools
{
    public static class BothSidedPrintSelectTool
    {
        public static string GetBothSidedPrint(string str)
        {
            // int.Parse throws on input that is not an integer, for example FormatException for
            // "abc" and ArgumentNullException for null.
            var val = int.Parse(str);
            var valString = string.Empty;
            switch (val)
            {
                // 1 sided
                case 0:
                    valString =
                        JobPropertyStrings.ExceptionBothSidedPrint_1Sided;
                    break;
                // 2 sided long edge
                case 1:
                    valString =
                        JobPropertyStrings.ExceptionBothSidedPrintOptions_2SidedFlipOnLongEdge;
                    break;
                // 2 sided short edge
                case 2:
                    valString =
                        JobPropertyStrings.ExceptionBothSidedPrintOptions_2SidedFlipOnShortEdge;
                    break;
                // 2 sided
                case 3:
                    valString =
                        JobPropertyStrings.ExceptionBothSidedPrintOptions_2Sides;
                    break;
                // head to toe
                case 4:
                    valString =
                        JobPropertyStrings.ExceptionBothSidedPrintOptions_HeadToToe;
                    break;
                // use job setting
                case 200:
                    valString =
                        JobPropertyStrings.ExceptionBothSidedPrintOptions_UseJobSetting;
                    break;
            }
            // Values with no case, such as 5 or 199, leave valString at string.Empty, and that is
            // what is returned.
            return valString;
        }
    }
}
