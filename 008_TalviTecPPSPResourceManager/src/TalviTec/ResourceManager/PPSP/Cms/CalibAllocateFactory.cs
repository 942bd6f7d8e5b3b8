using System.Windows;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.ResourceManager.PPSP.Cms
{
    /// <summary>
    /// Factory for Calibration allocate.
    /// </summary>
    public class CalibAllocateFactory : DialogFactory<CalibAllocateModel, CalibAllocateVM, CalibAllocateView>
    {
        /// <summary>
        ///  Constructor for CalibAllocateFactory.
        /// </summary>
        public CalibAllocateFactory()
        {
            // No size or buttons are set, so the base class defaults apply.
            this.Title = ApplicationStrings.calibAllocate_title;
        }

        /// <summary>
        ///  Show dialog initializes the dialog to be created.
        /// </summary>
        public override void ShowDialog()
        {
            // start opening (if we alrealdy opening, process is done)
            if (this.StartOpening())
            {
                // A repeated open while one is in progress is ignored.
                return;
            }

            // Load処理は行わない 

            // create the ViewModel object
            CalibAllocateVM viewModel = new CalibAllocateVM( new CalibAllocateModel());

            // create the dialog View
            this.CreateDialogView(viewModel, null, false);
        }
    }
}
