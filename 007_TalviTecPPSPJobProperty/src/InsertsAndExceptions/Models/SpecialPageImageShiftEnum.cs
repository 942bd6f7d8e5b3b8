namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models
{
    /// <summary>
    /// Image shift code of an exception page (ImageShiftSelectTool shows 0 as off).
    /// </summary>
    public enum SpecialPageImageShiftEnum
    {
        /// <summary>
        /// No shift.
        /// </summary>
        NOSHIFT = 0
    }
}
