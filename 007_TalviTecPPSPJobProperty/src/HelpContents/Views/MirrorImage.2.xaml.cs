/*
 * Code-behind for the help panel that explains mirror (left-right) flipping; its constructor only
 * builds the controls declared in the paired XAML.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// 「左右反転」の説明パネル
    /// </summary>
    public partial class MirrorImage : UserControl
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MirrorImage()
        {
            InitializeComponent();
        }
    }
}
