/*
 * Code-behind for the help panel that explains the recovery separator; its constructor only builds
 * the controls declared in the paired XAML.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// 「復帰セパレータ」の説明パネル
    /// </summary>
    public partial class RecoverySeparator : UserControl
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RecoverySeparator()
        {
            InitializeComponent();
        }
    }
}
