using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Framework.Views;
using System.Windows.Threading;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using CtrlCheckBox = TalviTec.PPSP.Controls.CheckBox;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// ページマークリスト画面
    /// </summary>
    public partial class PageMarkListView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PageMarkListView()
        {
            // 初期化
            this.InitializeComponent();
        }
    }
}
