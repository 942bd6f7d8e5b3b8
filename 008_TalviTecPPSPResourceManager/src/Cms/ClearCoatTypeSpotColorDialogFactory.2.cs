/*
 * ShowDialog shows a fixed text in a standard WPF message box; the constructor does nothing.
 */
using System.Windows;
using TalviTec.PPSP.ResourceManager.Cms;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    public class ClearCoatTypeSpotColorDialogFactory
    {
        public ClearCoatTypeSpotColorDialogFactory()
        {

        }
        public void ShowDialog()
        {
            MessageBox.Show("ClearCoatTypeSpotColorDialog!!!");
        }
    }
}
