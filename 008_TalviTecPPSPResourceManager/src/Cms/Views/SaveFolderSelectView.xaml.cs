
/*
 * Code-behind for the save-folder selection view; its constructor does nothing beyond loading the
 * XAML layout.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.Views {
    /// <summary>
    /// SaveFolderSelectView
    /// </summary>
    public partial class SaveFolderSelectView {
        /// <summary>
        /// SaveFolderSelectViewのインスタンスを初期化する。
        /// </summary>
        public SaveFolderSelectView() {
            this.InitializeComponent();
        }
    }
}
