/*
 * This is the automatic tray selection panel for the gloss fine setting. Its XAML is empty, and
 * the constructor only loads that markup.
 */
using TalviTec.PPSP;
using System.Windows.Ink;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// AutoSelectTrayGlossFine.xaml の相互作用ロジック
    /// </summary>
    public partial class AutoSelectTrayGlossFine : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        /// <summary>
        ///AutoSelectTrayGlossFine.xaml 用コンストラクタ
        /// </summary>
        public AutoSelectTrayGlossFine()
        {
            InitializeComponent();

        }
    }
}
