using System;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.Tools
{
    public class PositionSelectTool
    {
        /// <summary>
        /// Get the display string of an insert position
        /// </summary>
        /// <returns> Position String </returns>
        public static String GetPosition(String str)
        {
            // The input has to parse as an integer, and values other than 0 and 1 give an empty
            // string.
            int type = int.Parse(str);
            string result = string.Empty;
            switch (type)
            {
                case 0:
                    // Before
                    result = EnumStrings.XYZ_SPECIAL_PAGE_BEFORE;
                    break;
                case 1:
                    // After
                    result = EnumStrings.XYZ_SPECIAL_PAGE_AFTER;
                    break;
            }
            return result;
        }
    }
}
