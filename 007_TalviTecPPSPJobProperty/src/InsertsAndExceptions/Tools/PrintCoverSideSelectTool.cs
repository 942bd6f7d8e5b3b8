/*
 * Turns a numeric print-on-cover setting held as text into its localized display string, through
 * one static call that keeps no state.
 */
using System;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;

namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.Tools
{
    public class PrintCoverSideSelectTool
    {
        public static String GetPrintCoverSide(String str)
        {
            // int.Parse throws on null, empty or non-numeric text, so callers must pass a string
            // of digits.
            int i = int.Parse(str);
            // Stays empty for codes outside 0 to 3, so "4" returns an empty string.
            string printCoverText = String.Empty;

            switch (i)
            {
                case 0:
                    printCoverText = JobPropertyStrings.PrintOnCoverOptions_Off;
                    break;
                case 1:
                    printCoverText = JobPropertyStrings.PrintOnCoverOptions_PrintOnInsideOnly;
                    break;
                case 2:
                    printCoverText = JobPropertyStrings.PrintOnCoverOptions_PrintOnOutsideOnly;
                    break;
                case 3:
                    printCoverText = JobPropertyStrings.PrintOnCoverOptions_PrintOnBothSides;
                    break;
            }

            return printCoverText;
        }
    }
}
