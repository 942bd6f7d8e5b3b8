/*
 * Declares a job-property user control with no behaviour beyond its markup.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// CMYKK100リセット
    /// </summary>
    public partial class CmykK100Reset : UserControl, IJobProperty
    {
        #region construct

        public CmykK100Reset()
        {
            // Builds the control's elements from its markup.
            InitializeComponent();
        }

        #endregion
    }
}
