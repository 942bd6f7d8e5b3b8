/*
 * Shows a message box with fixed text when ShowDialog is called; the constructor does nothing.
 */
using System.ComponentModel.Composition;
using System.Windows;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    public class UserAdjustmentDialogFactory
    {
        public UserAdjustmentDialogFactory()
        {

        }

        public void ShowDialog()
        {
            MessageBox.Show( "UserAdjustmentDialog!!!" );
            return;
        }
    }
}
