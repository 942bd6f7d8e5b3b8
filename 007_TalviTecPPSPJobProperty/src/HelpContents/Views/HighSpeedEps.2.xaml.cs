/*
 * Code-behind for the help panel that explains High Speed EPS; its constructor only builds the
 * controls declared in the paired XAML markup.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// 「ハイスピードEPS」の説明パネル
    /// </summary>
    public partial class HighSpeedEps : UserControl
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public HighSpeedEps()
        {
            InitializeComponent();
        }
    }
}
