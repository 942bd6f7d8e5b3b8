namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    using System.Timers;
    using System.Windows;
    using System.Windows.Controls;

    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.Framework.Views;
    using TalviTec.PPSP.PrintService;
    using TalviTec.PPSP.ResourceManager.Job.Models;
    using TalviTec.PPSP.ResourceManager.Job.ViewModels;
    using TalviTec.PPSP.ResourceManager.Job.Imposition;
    using TalviTec.PPSP.Framework.ResourceSet;

    /// <summary>ページネーション印刷開始位置単票画面(モバイル版)クラス</summary>
    public partial class PaginationTouchPropPrintPos : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PaginationTouchPropPrintPos() : base()
        {
            // This only loads the XAML, which holds two 2×3 grids of start positions (side1 and
            // side2) plus X and Y offsets.
            this.InitializeComponent();
        }
    }
}
