/*
 * Its ShowDialog only shows a message box with fixed text; the constructor does nothing.
 */
using System.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    public class ClearCoatTypeSpecifiedColorsDialogFactory
    {
		public ClearCoatTypeSpecifiedColorsDialogFactory()
		{
        }

		public void ShowDialog()
        {
            MessageBox.Show("ClearCoatTypeSpecifiedColorsDialog!!!");
        }
    }
}
