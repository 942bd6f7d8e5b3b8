namespace TalviTec.PPSP.JobProperty.Models
{
    /// <summary>
    /// Kind of property panel display.
    /// </summary>
    public enum PrintOptionKind
    {
        /// <summary>
        /// Job property panel.
        /// </summary>
        Normal = 0,

        /// <summary>
        /// Job template select panel.
        /// </summary>
        Template,

        /// <summary>
        /// Build job panel.
        /// </summary>
        BuildJob,

        /// <summary>
        /// Build job member job panel.
        /// </summary>
        MemberJob,

        /// <summary>
        /// Multi selection panel.
        /// </summary>
        MultiSelection,

        /// <summary>
        /// Driver panel.
        /// </summary>
        Driver,

        /// <summary>
        /// Drop-down Utility panel.
        /// </summary>
        DropUtility
    }
}
