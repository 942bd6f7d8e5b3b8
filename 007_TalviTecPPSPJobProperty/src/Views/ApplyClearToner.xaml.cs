/*
 * Code-behind for a job-property user control that adds no logic of its own.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// クリアーの画像形成設定
    /// </summary>
    public partial class ApplyClearToner : UserControl, IJobProperty
    {
        #region construct

        public ApplyClearToner()
        {
            // Loads the content declared in the paired markup.
            InitializeComponent();
        }

        #endregion
    }
}
