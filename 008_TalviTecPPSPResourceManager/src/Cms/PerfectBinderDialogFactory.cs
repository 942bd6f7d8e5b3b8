using System.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using System.Diagnostics.Contracts;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// Only a placeholder; showing the dialog opens a plain message box.
    /// </summary>
    public class PerfectBinderDialogFactory
    {
        public PerfectBinderDialogFactory()
        {
        }

        public void ShowDialog()
        {
            MessageBox.Show("PerfectBinderDialog!!!");
        }
    }
}
