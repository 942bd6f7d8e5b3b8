/*
 * Factory for the trapping setting dialog. ShowDialog opens no dialog and only shows a fixed
 * message box. The constructor does nothing.
 */
using TalviTec.PPSP.Framework.Models;
using System.Windows;
using TalviTec.PPSP.Foundation.Resources;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.Trapping
{
    /// <summary>
    /// The Trapping Setting dialog Factory
    /// </summary>
    public class TrappingSettingFactory
    {
        public TrappingSettingFactory()
        {

        }

        public void ShowDialog()
        {
            // MessageBox.Show blocks the calling thread until the user dismisses the box.
            MessageBox.Show("TrappingSettingFactory!!!");
        }

    }
}
