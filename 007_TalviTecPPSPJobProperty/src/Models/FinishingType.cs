namespace TalviTec.PPSP.JobProperty.Models
{
    /// <summary>
    /// Finishing choice of the punch, staple and fold lists.
    /// </summary>
    public enum FinishingType
    {
        /// <summary>
        /// No finishing; an item's value is this number as text ("0", as PunchCollection.2.cs
        /// compares).
        /// </summary>
        None = 0
    }
}
