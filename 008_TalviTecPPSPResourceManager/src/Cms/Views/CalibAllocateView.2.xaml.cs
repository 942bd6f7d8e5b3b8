/*
 * Container view for calibration allocation. Its markup holds only an empty LayoutRoot grid, and
 * its constructor does nothing but load that markup.
 */
using TalviTec.PPSP.Framework;
using System.Windows;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Rsd.Misc;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// CalibAllocateView container.
    /// </summary>
    public partial class CalibAllocateView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CalibAllocateView" /> class.
        /// </summary>
        public CalibAllocateView()
        {
            InitializeComponent();
        }
       
    }
}
