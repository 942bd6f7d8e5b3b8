/*
 * Code-behind for a command menu control. The constructor builds the content declared in XAML.
 * NegateDisableContent turns the view-selection combo box back on.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Models;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// ImpositionEditorCommandMenuView.xaml の相互作用ロジック
    /// </summary>
    public partial class ImpositionEditorCommandMenuView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// インスタンスを初期化します。
        /// </summary>
        public ImpositionEditorCommandMenuView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 表示選択のコンボボックスを有効化します。
        /// </summary>
        public void NegateDisableContent()
        {
            // Only sets IsEnabled to true, so calling it several times still leaves the combo box
            // enabled.
            this.ImpositionEditorCommandMenuView_SelectView.IsEnabled = true;
        }
    }
}
