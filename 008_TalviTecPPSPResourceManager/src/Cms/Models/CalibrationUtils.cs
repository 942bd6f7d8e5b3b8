/*
 * Maps a calibration progress result to a message key for display. A shared helper keeps one
 * result-specific key in one place, so each print flow can pass in its own default key.
 */
using System.Windows.Threading;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Services;
using static TalviTec.PPSP.Services.CEPCalibSeqStructures;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// Calibration common method.
    /// </summary>
    public class CalibrationUtils
    {
        /// <summary>
        /// Get common error message.
        /// </summary>
        public static string GetCommonErrorMessage(PROGRESS_RESULT progressResult, string msg)
        {
            // The caller's key is the starting value, so every result except the one tested below
            // returns the key unchanged.
            string errMsg = msg;

            // Only UNUSABLE_MSI_FEED is overridden. For example, passing
            // "calibCreation_print_error" with that result yields the tray key instead.
            if (progressResult == PROGRESS_RESULT.UNUSABLE_MSI_FEED)
            {
                errMsg = "calib_ilsBypassTraySelected_error";
            }
            else
            {
                errMsg = msg;
            }

            return errMsg;
        }
    }
}
