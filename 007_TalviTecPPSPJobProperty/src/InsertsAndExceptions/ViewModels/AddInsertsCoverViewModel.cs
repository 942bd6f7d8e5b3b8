namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.ViewModels
{
    /// <summary>
    /// Values of the insert position of an inserted sheet.
    /// </summary>
    public static class AddInsertsCoverViewModel
    {
        /// <summary>
        /// Whether the sheet goes before or after its page ("0" and "1" in InsertsPosition).
        /// </summary>
        public enum SequenceBeforeOrAfter
        {
            Before = 0,
            After = 1
        }
    }
}
