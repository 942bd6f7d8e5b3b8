namespace TalviTec.PPSP.JobProperty.Models
{
    /// <summary>
    /// CMYK Process Settings.
    /// </summary>
    public struct CMYK_PROCESSINGCONDITIONS_T
    {
        /// <summary>
        /// Preserve K.
        /// </summary>
        public bool CmykKPreservation;

        /// <summary>
        /// K100 reset for profiling.
        /// </summary>
        public bool CmykKReset;

        /// <summary>
        /// Value for K100 reset.
        /// </summary>
        public uint CmykK100Reset;

        /// <summary>
        /// Generate profile.
        /// </summary>
        public bool CmykQuickProfileGeneration;
    }
}
