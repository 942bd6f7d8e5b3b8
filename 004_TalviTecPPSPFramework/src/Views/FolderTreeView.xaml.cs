/*
 * Code-behind for a user control whose markup holds a single tree control named folderTree; the
 * constructor only loads that markup.
 */
namespace TalviTec.PPSP.Framework.Views
{
    using TalviTec.PPSP.Controls;

    /// <summary>
    /// Interaction logic for FolderTreeView.xaml
    /// </summary>
    public partial class FolderTreeView : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public FolderTreeView()
        {
            this.InitializeComponent();
        }
    }
}
