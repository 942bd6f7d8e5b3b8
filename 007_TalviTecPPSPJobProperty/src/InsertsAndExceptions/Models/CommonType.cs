namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models
{
    /// <summary>
    /// Codes shared by the special-page settings.
    /// </summary>
    public static class CommonType
    {
        /// <summary>
        /// Usage code of an exception page's duplex and image-shift settings.
        /// </summary>
        public enum CIUsage
        {
            /// <summary>
            /// Not set on the page: the job setting is used (stored as 200).
            /// </summary>
            CIUSAGE_NOTUSED = 200
        }
    }
}
