namespace TalviTec.PPSP.JobProperty.Controls
{
    /// <summary>
    /// Logic for What should show in the summary area.it include display name and display content.
    /// </summary>
    public interface ISummaryContents
    {
        /// <summary>
        /// Gets or sets value of Job property panel DisplayName.
        /// </summary>
        string DisplayName { get; set; }

        /// <summary>
        /// Gets or sets value of Job property panel DisplayContent.
        /// </summary>
        string DisplayContent { get; set; }
    }
}
