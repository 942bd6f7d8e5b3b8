namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models
{
    /// <summary>
    /// Duplex code of an exception page (BothSidedPrintSelectTool shows 0 as 1 sided).
    /// </summary>
    public enum SpecialPageBothSideEnum
    {
        /// <summary>
        /// 1 sided.
        /// </summary>
        ONEWAY = 0
    }
}
