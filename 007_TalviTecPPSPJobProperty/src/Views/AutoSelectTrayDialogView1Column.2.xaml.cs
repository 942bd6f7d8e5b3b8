/*
 * Job property view implementing IJobProperty. Its constructor only runs InitializeComponent, so
 * layout and bindings come entirely from the matching XAML, with the data context supplied by
 * whatever hosts the view.
 */
namespace TalviTec.PPSP.JobProperty.Views
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    using TalviTec.PPSP.JobProperty.ViewModels;
    using TalviTec.PPSP.JobProperty.Controls;
    using TalviTec.PPSP.Controls;
    using TalviTec.PPSP.Models;
    using UserControl = TalviTec.PPSP.Controls.UserControl;

    /// <summary>
    /// 自動給紙選択ダイヤログ プロパティ ビュー クラスです。
    /// </summary>
    public partial class AutoSelectTrayDialogView1Column : UserControl, IJobProperty
    {
        /// <summary>
        /// コンストラクタです
        /// </summary>
        public AutoSelectTrayDialogView1Column()
        {
            InitializeComponent();
        }
    }
}
