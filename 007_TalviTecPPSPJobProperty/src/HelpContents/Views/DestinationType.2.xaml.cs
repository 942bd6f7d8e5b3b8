/*
 * Code-behind for the help panel that explains the save format; its constructor only builds the
 * controls declared in the paired XAML.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// 保存形式の説明
    /// </summary>
    public partial class DestinationType : UserControl
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DestinationType()
        {
            InitializeComponent();
        }
    }
}
