/*
 * Code-behind for the help panel that explains gradation correction; its constructor only builds
 * the controls declared in the paired XAML.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// 「階調補正」の説明パネル
    /// </summary>
    public partial class GradationCorrection : UserControl
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public GradationCorrection()
        {
            InitializeComponent();
        }
    }
}
