namespace TalviTec.PPSP.JobProperty.Models
{
    /// <summary>
    /// Finishing choice of the punch, staple and fold lists.
    /// </summary>
    public enum FinishingType
    {
        /// <summary>
        /// No finishing.
        /// </summary>
        None
    }
}
