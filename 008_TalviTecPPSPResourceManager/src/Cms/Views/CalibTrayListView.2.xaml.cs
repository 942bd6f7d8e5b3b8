/*
 * Container view for the calibration tray list. Its markup is an empty LayoutRoot grid and its
 * constructor only loads that markup, so the control shows nothing of its own beyond the grid.
 */
using System.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Logging;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Interface;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.utility;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Rsd.Models;
using TalviTec.PPSP.ResourceManager.Cms.Rsd.Misc;
using TalviTec.PPSP.PrintService;


namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// CalibTrayListView container.
    /// </summary>
    public partial class CalibTrayListView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CalibTrayListView" /> class.
        /// </summary>
        public CalibTrayListView()
        {
            InitializeComponent();

        }

    }
}
