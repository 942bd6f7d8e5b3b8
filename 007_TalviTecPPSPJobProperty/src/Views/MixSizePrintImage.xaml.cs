/*
 * Code-behind for an IJobProperty view that performs no work beyond InitializeComponent.
 * Everything the user sees and edits is described in the matching XAML markup and its bindings.
 */
namespace TalviTec.PPSP.JobProperty.Views
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    using TalviTec.PPSP.Controls;
    using TalviTec.PPSP.JobProperty.ViewModels;
    using TalviTec.PPSP.JobProperty.Controls;
    using UserControl = TalviTec.PPSP.Controls.UserControl;

    /// <summary>
    /// 機器に用紙がないときにセットされた用紙で出力する プロパティ画面クラスです。
    /// </summary>
    public partial class MixSizePrintImage : UserControl, IJobProperty
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MixSizePrintImage()
        {
            InitializeComponent();
        }
    }
}
