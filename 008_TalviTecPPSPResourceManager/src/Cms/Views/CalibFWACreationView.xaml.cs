/*
 * On load, warns that a required input is missing, but only when the calibration was started in
 * the FF adjust-save mode. It names the target file when none is present; otherwise it names the
 * scan adjustment file when no scan is present. At most one warning is shown, and nothing happens
 * in other start modes.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class CalibFWACreationView : TalviTec.PPSP.Controls.UserControl
    {
        public CalibFWACreationView()
        {
            // Required to initialize variables
            InitializeComponent();
        }

        /// <summary>
        /// DataContext is cast to CalibFWACreationVM on each use, so a missing or different
        /// DataContext makes this handler throw.
        /// </summary>
        private void CalibFWACreationView_Loaded(object sender, RoutedEventArgs e)
        {
            if (!((CalibFWACreationVM)this.DataContext).Model.isConTargetFile)
            {
                if (((CalibFWACreationVM)this.DataContext).Model.Starter == TalviTec.PPSP.Services.CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_FF_ADJUST_SAVE)
                {
                    AsyncMessage.ShowWarningMessage(null, (int)ASyncMessageButtons.OK,
                            "calib_createOneInfoNotExist_error",
                            ApplicationStrings.targetFile);
                }
            }
            else
            {
                // The scan check runs only when a target file exists, so a missing target file
                // hides a missing scan.
                if (!((CalibFWACreationVM)this.DataContext).Model.isConScan)
                {
                    if (((CalibFWACreationVM)this.DataContext).Model.Starter == TalviTec.PPSP.Services.CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_FF_ADJUST_SAVE)
                    {
                    AsyncMessage.ShowWarningMessage(null, (int)ASyncMessageButtons.OK,
                            "calib_createOneInfoNotExist_error",
                            ApplicationStrings.calibFWACreation_scanAdjustFile_lbl);
                    }
                }
            }
        }

    }
    // cls end CalibFWACreationView
}
