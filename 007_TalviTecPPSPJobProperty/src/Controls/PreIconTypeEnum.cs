namespace TalviTec.PPSP.JobProperty.Controls
{
    /// <summary>
    /// The preicon type enumerator.
    /// </summary>
    public enum PreIconTypeEnum
    {
        /// <summary>
        /// PreIconTypeEnum Default.
        /// </summary>
        Default,

        /// <summary>
        /// PreIconTypeEnum Overwrite.
        /// </summary>
        Overwrite,

        /// <summary>
        /// PreIconTypeEnum MultiEdit.
        /// </summary>
        MultiEdit,

        /// <summary>
        /// PreIconTypeEnum BuildJob.
        /// </summary>
        BuildJob,

        /// <summary>
        /// PreIconTypeEnum Other.
        /// </summary>
        Other
    }
}
