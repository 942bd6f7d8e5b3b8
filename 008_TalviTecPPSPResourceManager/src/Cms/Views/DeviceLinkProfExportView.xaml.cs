namespace TalviTec.PPSP.ResourceManager.Cms.Views {
    using TalviTec.PPSP.Controls;

    /// <summary>
    /// DeviceLinkProfExportView
    /// </summary>
    public partial class DeviceLinkProfExportView : UserControl {
        public DeviceLinkProfExportView() {
            // InitializeComponent creates NameText, CommentText and FolderSelector from the XAML,
            // so it must run before any code uses them.
            InitializeComponent();
        }
    }
}
