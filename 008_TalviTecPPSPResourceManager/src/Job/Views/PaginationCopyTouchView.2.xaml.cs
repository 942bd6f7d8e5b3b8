/*
 * Touch view for pagination copy that reuses the copy view's layout and name filtering unchanged.
 */
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using System.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public class PaginationCopyTouchView : JobResCopyCommonTouchView
    {
        public PaginationCopyTouchView()
        {
        }
    }
}
