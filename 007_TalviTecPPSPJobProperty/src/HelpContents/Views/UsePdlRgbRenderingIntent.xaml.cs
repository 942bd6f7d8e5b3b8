/*
 * Code-behind for the help panel that explains the PDL RGB rendering intent; its constructor only
 * builds the controls declared in the paired XAML.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// 「レンダーインテント」の説明パネル
    /// </summary>
    public partial class UsePdlRgbRenderingIntent : UserControl
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UsePdlRgbRenderingIntent()
        {
            InitializeComponent();
        }
    }
}
