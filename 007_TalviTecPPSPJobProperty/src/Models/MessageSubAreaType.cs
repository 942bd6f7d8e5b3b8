namespace TalviTec.PPSP.JobProperty.Models
{
    /// <summary>
    /// Message SubArea enum.
    /// </summary>
    public enum MessageSubAreaType
    {
        /// <summary>
        /// SubArea None.
        /// </summary>
        None = 0,

        /// <summary>
        /// SubArea Template.
        /// </summary>
        Template = 1,

        /// <summary>
        /// SubArea BuildJob.
        /// </summary>
        BuildJob = 2,

        /// <summary>
        /// SubArea MultiEdit.
        /// </summary>
        MultiEdit = 3,

        /// <summary>
        /// SubArea PsError.
        /// </summary>
        PsError = 4,

        /// <summary>
        /// SubArea MoreInfoError.
        /// </summary>
        MoreInfoError = 5
    }
}
