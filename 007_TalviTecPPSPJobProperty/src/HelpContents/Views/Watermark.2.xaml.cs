/*
 * Code-behind for the help panel that explains watermarks; its constructor only builds the
 * controls declared in the paired XAML markup.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// 「透かし」の説明パネル
    /// </summary>
    public partial class Watermark : UserControl
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Watermark()
        {
            InitializeComponent();
        }
    }
}
