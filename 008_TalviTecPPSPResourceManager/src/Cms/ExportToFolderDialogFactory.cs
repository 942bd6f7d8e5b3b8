/*
 * ShowDialog opens only a MessageBox with fixed text, and the constructor does nothing; no other
 * state or dialog is involved.
 */
using System.Windows;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    public class ExportToFolderDialogFactory 
    {
        public ExportToFolderDialogFactory() 
        {

        }

        public void ShowDialog()
        {
            MessageBox.Show("ExportToFolderDialog!!!");
        }
    }
}
