/*
 * Code-behind whose only work is loading the markup for this job-property control.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// 自動用紙選択（プレプリント用紙）
    /// </summary>
    public partial class AutoSelectTrayPreprinted : UserControl, IJobProperty
    {
        #region construct

        public AutoSelectTrayPreprinted()
        {
            // Creates the child elements declared in the markup.
            InitializeComponent();
        }

        #endregion
    }
}
