using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// Uses the common copy view as it is, adding no behaviour.
    /// </summary>
    public class PaginationCopyView : JobResCopyCommonView
    {
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public PaginationCopyView()
        {
        }
    }
}
