using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// PDFプリフライト リソースセットコピー画面.
    /// </summary>
    public class PDFPreflightRecSetCopyView : RecSetCopyCommonView
    {
        /// <summary>
        /// 初期化.
        /// </summary>
        public PDFPreflightRecSetCopyView()
        {
        }
    }
}
