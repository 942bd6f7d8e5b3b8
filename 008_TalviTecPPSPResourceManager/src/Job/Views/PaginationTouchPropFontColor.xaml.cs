/*
 * Code-behind for the pagination font and color touch panel; its constructor only loads the XAML
 * layout.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    using System.Timers;
    using System.Windows;
    using System.Windows.Controls;

    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.Framework.Views;
    using TalviTec.PPSP.Framework.Printer;
    using TalviTec.PPSP.Framework.ResourceSet;
    using TalviTec.PPSP.PrintService;
    using TalviTec.PPSP.ResourceManager.Job.Models;
    using TalviTec.PPSP.ResourceManager.Job.ViewModels;

    /// <summary>ページネーション フォント・色単票画面(モバイル版)クラス</summary>
    public partial class PaginationTouchPropFontColor : TalviTec.PPSP.Controls.UserControl
    {
        public PaginationTouchPropFontColor() : base()
        {
            // No input filters or data context are set here, unlike the sibling print-info panel.
            this.InitializeComponent();
        }
    }
}
