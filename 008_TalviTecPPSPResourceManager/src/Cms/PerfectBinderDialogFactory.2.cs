/*
 * A factory with an empty constructor and a ShowDialog method that opens a standard WPF message
 * box with fixed text. It takes no input and returns nothing.
 */
using TalviTec.PPSP.PrintService;
using System.Diagnostics.Contracts;
using System.Windows;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// PerfectBinderDialogFactory.
    /// </summary>
    public class PerfectBinderDialogFactory
    {

        #region Constructor

        /// <summary>
        /// 初始化PerfectBinderDialogFactory。
        /// </summary>
        public PerfectBinderDialogFactory()
        {

        }

        #endregion

        /// <summary>
        /// 弹出Dialog
        /// </summary>
        public void ShowDialog()
        {
            MessageBox.Show("PerfectBinderDialog!!!");
        }
    }
}
