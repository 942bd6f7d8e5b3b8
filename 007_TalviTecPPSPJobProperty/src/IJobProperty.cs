namespace TalviTec.PPSP.JobProperty
{
    /// <summary>
    /// Common struct for Job Properties.
    /// </summary>
    public interface IJobProperty
    {
        /// <summary>
        /// Gets or sets which stored side title keyname.
        /// </summary>
        string Resource { get; set; }
    }
}
