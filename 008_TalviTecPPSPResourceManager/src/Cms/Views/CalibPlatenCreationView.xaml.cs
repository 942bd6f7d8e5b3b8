/*
 * Code-behind for the platen calibration creation view. On load it reads the isConTargetFile and
 * isConScanner flags of the model behind its CalibPlatenCreationVM. Only in the FWA creation mode,
 * it warns about whichever items are missing, and names both in one message when both are absent.
 */
using System.Windows;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using static TalviTec.PPSP.Services.CEPCalibSeqStructures;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class CalibPlatenCreationView : UserControl
    {
        public CalibPlatenCreationView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// DataContext must already hold a CalibPlatenCreationVM here, or the cast throws. When
        /// both flags are true, or outside the FWA creation mode, no message is shown.
        /// </summary>
        private void CalibPlatenCreationView_Loaded(object sender, RoutedEventArgs e)
        {
            if (!((CalibPlatenCreationVM)this.DataContext).Model.isConTargetFile && !((CalibPlatenCreationVM)this.DataContext).Model.isConScanner)
            {
                if (((CalibPlatenCreationVM)this.DataContext).Model.Starter == CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_FWACREATION)
                {
                    AsyncMessage.ShowWarningMessage(null, 1, "calib_createTwoInfoNotExist_error", ApplicationStrings.targetFile, ApplicationStrings.calibPlatenCreation_scanner_lbl);
                }                
            }
            else if (!((CalibPlatenCreationVM)this.DataContext).Model.isConTargetFile)
            {
                // This branch is reached only when the scanner flag is true, so only the target
                // file is named.
                if (((CalibPlatenCreationVM)this.DataContext).Model.Starter == CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_FWACREATION)
                {
                    AsyncMessage.ShowWarningMessage(null, 1, "calib_createOneInfoNotExist_error", ApplicationStrings.targetFile);
                }
            }
            else if (!((CalibPlatenCreationVM)this.DataContext).Model.isConScanner)
            {
                // Here the target file flag is true, so only the scanner is named.
                if (((CalibPlatenCreationVM)this.DataContext).Model.Starter == CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_FWACREATION)
                {
                    AsyncMessage.ShowWarningMessage(null, 1, "calib_createOneInfoNotExist_error", ApplicationStrings.calibPlatenCreation_scanner_lbl);
                }
            }
        }
    }
}
