/*
 * Code-behind for a touch view that loads its XAML layout and then hides the resource-set title
 * label.
 */
using System.Windows;
using System.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views {
    /// <summary>
    /// ColorResourceManagerTouchView
    /// </summary>
    public partial class ColorResourceManagerTouchView {
        #region Constructors and Destructors
        /// <summary>
        /// ColorResourceManagerTouchViewのインスタンスを生成する
        /// </summary>
        public ColorResourceManagerTouchView() {
            // This runs first because ResourceSetLbl is created when the XAML is loaded.
            this.InitializeComponent();

            // 画像ファイル管理のタイトル
            this.ResourceSetLbl.Visibility = Visibility.Collapsed;
        }
        #endregion
    }
}
