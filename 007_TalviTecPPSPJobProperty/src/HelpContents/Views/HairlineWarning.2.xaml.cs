/*
 * Code-behind for the warning panel shown when hairline processing is selected; its constructor
 * only builds the controls declared in the paired XAML.
 */
using System.Windows;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// 「細線処理」選択時の警告のパネル
    /// </summary>
    public partial class HairlineWarning : UserControl
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public HairlineWarning()
        {
            InitializeComponent();
        }
    }
}
