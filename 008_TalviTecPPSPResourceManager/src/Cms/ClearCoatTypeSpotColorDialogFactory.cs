using System.Windows;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;

namespace TalviTec.PPSP.ResourceManager.Cms {
    /// <summary>
    /// Provides a ClearCoatTypeSpotColorDialogFactory
    /// </summary>
    public class ClearCoatTypeSpotColorDialogFactory
    {
        /// <summary>
        /// ClearCoatTypeSpotColorDialogFactory
        /// </summary>
        public ClearCoatTypeSpotColorDialogFactory()
        { }

        /// <summary>
        /// ShowDialog
        /// </summary>
        public void ShowDialog()
        {
            // Only shows a fixed message box; no spot-colour dialog is built and no model or view
            // model is created.
            MessageBox.Show("ClearCoatTypeSpotColorDialog!!!");
        }
	}
}
