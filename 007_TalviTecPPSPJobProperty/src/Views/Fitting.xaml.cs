/*
 * Code-behind for a job property view implementing IJobProperty. The constructor just builds the
 * XAML-defined tree, and the property's display and binding live entirely in that markup.
 */
namespace TalviTec.PPSP.JobProperty.Views
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    using TalviTec.PPSP.JobProperty.ViewModels;
    using TalviTec.PPSP.Controls;
    using TalviTec.PPSP.JobProperty.Controls;
    using TalviTec.PPSP.Framework;
    using UserControl = TalviTec.PPSP.Controls.UserControl;

    /// <summary>
    /// 用紙変倍プロパティ画面のクラスです。
    /// </summary>
    public partial class Fitting : UserControl, IJobProperty
    {
        /// <summary>
        /// コンストラクタです
        /// </summary>
        public Fitting()
        {
            InitializeComponent();
        }
    }
}
