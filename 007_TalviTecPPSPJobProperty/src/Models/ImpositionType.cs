namespace TalviTec.PPSP.JobProperty.Models
{
    /// <summary>
    /// Imposition type.
    /// </summary>
    public enum ImpositionType
    {
        /// <summary>
        /// ImpositionNone.
        /// </summary>
        None = 0,

        /// <summary>
        /// ImpositionTemplate.
        /// </summary>
        Template = 1,

        /// <summary>
        /// ImpositionCustom.
        /// </summary>
        Custom = 2,

        /// <summary>
        /// ImpositionPN.
        /// </summary>
        Nup = 3,

        /// <summary>
        /// ImpositionBook.
        /// </summary>
        Booklet = 4
    }
}
