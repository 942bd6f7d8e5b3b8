/*
 * Code-behind for a user control whose constructor only builds the content declared in its markup.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.Framework.Views
{
	public partial class FolderTreeView : UserControl
    {
        public FolderTreeView()
        {
            InitializeComponent();
        }
    }
}
