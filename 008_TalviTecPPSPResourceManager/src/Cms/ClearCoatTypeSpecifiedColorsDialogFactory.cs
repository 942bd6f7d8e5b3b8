using System.Windows;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// Stands in for the clear-coat colours dialog; it holds no state and builds no window of its
    /// own.
    /// </summary>
    public class ClearCoatTypeSpecifiedColorsDialogFactory
    {
        public ClearCoatTypeSpecifiedColorsDialogFactory()
        {
        }

        public void ShowDialog()
        {
            // Only shows a fixed message box, which blocks until the user dismisses it.
            System.Windows.MessageBox.Show("ClearCoatTypeSpecifiedColorsDialog!!!");        
        }
    }
}
