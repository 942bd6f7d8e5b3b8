/*
 * Maps a special-page position code, given as text, to its localized before or after label.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;

namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.Tools
{
    /// <summary>
    /// Position select tool
    /// </summary>
    public class PositionSelectTool
    {
        public static string GetPosition(string str)
        {
            // int.Parse throws on text that is not a whole number, so callers must pass the
            // numeric code.
            int num = int.Parse(str);
            string pos = string.Empty;
            switch (num)
            {
                case ((int)ViewModels.AddInsertsCoverViewModel.SequenceBeforeOrAfter.Before):
                    pos = TalviTec.PPSP.Foundation.Resources.Messages.EnumStrings.XYZ_SPECIAL_PAGE_BEFORE;
                    break;
                case ((int)ViewModels.AddInsertsCoverViewModel.SequenceBeforeOrAfter.After):
                    pos = TalviTec.PPSP.Foundation.Resources.Messages.EnumStrings.XYZ_SPECIAL_PAGE_AFTER;
                    break;
            }
            // Any code other than before or after returns an empty string.
            return pos;
        }
    }
}
