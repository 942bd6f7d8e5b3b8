/*
 * Code-behind for the imposition context help pane; its constructor only loads the XAML, which
 * declares an empty control.
 */
using TalviTec.PPSP.Controls;
using System.Windows;
using System.Windows.Controls.Primitives;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// ContextHelpView.2.xaml の相互作用ロジック
    /// </summary>
    public partial class ContextHelpView : UserControl
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ContextHelpView()
        {
            InitializeComponent();
        }
    }
}
