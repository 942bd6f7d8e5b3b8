/*
 * Code-behind for the help panel that explains barcode correction; its constructor only builds the
 * controls declared in the paired XAML.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// 「バーコード補正」の説明パネル
    /// </summary>
    public partial class BarCodeCorrection : UserControl
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BarCodeCorrection()
        {
            InitializeComponent();
        }
    }
}
