/*
 * Code-behind for the ejection settings panel view; its constructor does nothing beyond building
 * the controls declared in the paired XAML markup.
 */
using System.Windows;
using TalviTec.PPSP.Controls;
using System.Windows.Interactivity;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    /// <summary>
    /// 排出設定-用紙から
    /// </summary>
    public partial class Ejection : UserControl
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Ejection()
        {
            InitializeComponent();
        }
    }
}
