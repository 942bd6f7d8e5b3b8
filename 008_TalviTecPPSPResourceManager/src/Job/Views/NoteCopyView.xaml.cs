#region Using
using System.Windows;
using System.Windows.Controls;

using TalviTec.PPSP.Framework.Job;
using TalviTec.PPSP.Framework.Views;

using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;
#endregion Using

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// 注記複製用画面(ダイアログ)
    /// </summary>
    public class NoteCopyView : JobResCopyCommonView
    {
        /// <summary>
        /// All behaviour comes from JobResCopyCommonView; this type gives the annotation copy
        /// dialog its own class.
        /// </summary>
        public NoteCopyView()
            : base()
        {
        }
    }
}
