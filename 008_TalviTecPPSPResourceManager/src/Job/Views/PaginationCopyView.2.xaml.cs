using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// Pagination Copy view
    /// </summary>
    public class PaginationCopyView : JobResCopyCommonView
    {
        /// <summary>
        /// PaginationCopy view init
        /// </summary>
        public PaginationCopyView()
        {
        }
    }
}
