using System.Windows;
using System.Windows.Controls;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// Imposition Copy の View
    /// </summary>
    public class ImpositionCopyTouchView : JobResCopyCommonTouchView
    {
        /// <summary>
        /// Imposition Copy のコンストラクタ
        /// </summary>
        public ImpositionCopyTouchView()
            : base()
        {
            
        }
    }
}
