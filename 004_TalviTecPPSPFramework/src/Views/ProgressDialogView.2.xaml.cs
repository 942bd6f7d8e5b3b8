/*
 * Code-behind for the progress dialog view, a custom UserControl whose constructor only loads its
 * XAML content through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

using TalviTec.PPSP.Framework.ViewModels;

namespace TalviTec.PPSP.Framework.Views
{
    /// <summary>
    /// 進行中表示用のダイアログ
    /// </summary>
    public partial class ProgressDialogView : Controls.UserControl
    {
        #region Constructor and properties

        /// <summary>
        /// 新しいインスタンスを作成する
        /// </summary>
        public ProgressDialogView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
