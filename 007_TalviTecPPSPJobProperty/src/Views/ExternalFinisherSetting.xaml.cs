/*
 * Code-behind for a job-property control; the constructor only loads the markup-defined layout.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// 外部フィニッシャー設定
    /// </summary>
    public partial class ExternalFinisherSetting : UserControl, IJobProperty
    {
        #region construct

        public ExternalFinisherSetting()
        {
            // Without this call, none of the elements declared in the markup would be created.
            InitializeComponent();
        }

        #endregion
    }
}
