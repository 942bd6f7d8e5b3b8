/*
 * IJobProperty view whose code-behind consists solely of InitializeComponent in the constructor.
 * All controls and data bindings for this property are declared in the matching XAML file.
 */
namespace TalviTec.PPSP.JobProperty.Views
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    using TalviTec.PPSP.Controls;
    using TalviTec.PPSP.JobProperty.ViewModels;
    using TalviTec.PPSP.Framework;
    using UserControl = TalviTec.PPSP.Controls.UserControl;

    /// <summary>
    /// CMYKルックアップテーブルのPDLの設定 プロパティ画面クラスです。
    /// </summary>
    public partial class UsePdlCmykRenderingIntent : UserControl, IJobProperty
    {
        /// <summary>
        /// コンストラクタです
        /// </summary>
        public UsePdlCmykRenderingIntent()
        {
            InitializeComponent();
        }
    }
}
