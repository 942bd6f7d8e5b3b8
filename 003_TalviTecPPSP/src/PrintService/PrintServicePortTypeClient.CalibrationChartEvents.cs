/*
 * Declares public field-like events on the partial WCF client class, which is built on ClientBase
 * over the PrintServicePortType contract and also implements that contract directly. Each event is
 * an EventHandler over its own CompletedEventArgs type, so a subscriber receives the sender plus
 * an argument object specific to one calibration, chart, tray or LUT operation. The only state
 * here is the delegate list behind each event. A handler must be attached with += before the event
 * is raised, because a raise reaches only the handlers attached at that moment.
 */
namespace TalviTec.PPSP.PrintService {
    using System;

    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {

        /// <summary>
        /// Like every event here, the backing delegate stays null until a handler is attached, so
        /// invoking it directly with no subscribers throws NullReferenceException. Handlers run one
        /// after another in the order they were attached, on the thread that raises the event.
        /// Attaching the same handler twice makes it run twice per raise, and -= removes one of
        /// those copies.
        /// </summary>
        public event System.EventHandler<getCalTargetListCompletedEventArgs> getCalTargetListCompleted;

        #region Asynchronous Methods
        /// <remarks/>
        public event System.EventHandler<getCalScanAdjustListCompletedEventArgs> getCalScanAdjustListCompleted;

        /// <remarks/>
        public event System.EventHandler<getNotifyCalibrationMasterCompletedEventArgs> getNotifyCalibrationMasterCompleted;

        /// <remarks/>
        public event System.EventHandler<setNotifyCalibrationMasterCompletedEventArgs> setNotifyCalibrationMasterCompleted;

        /// <remarks/>
        public event System.EventHandler<delUICalibLutFileCompletedEventArgs> delUICalibLutFileCompleted;

        /// <remarks/>
        public event System.EventHandler<delCalibLutInfoCompletedEventArgs> delCalibLutInfoCompleted;

        /// <remarks/>
        public event System.EventHandler<delUICalibTargetFileCompletedEventArgs> delUICalibTargetFileCompleted;

        /// <remarks/>
        public event System.EventHandler<delUICalibScanAdjustFileCompletedEventArgs> delUICalibScanAdjustFileCompleted;

        /// <remarks/>
        public event System.EventHandler<renameCalTargetCompletedEventArgs> renameCalTargetCompleted;

        /// <remarks/>
        public event System.EventHandler<cancelPrintCalibChartCompletedEventArgs> cancelPrintCalibChartCompleted;

        /// <remarks/>
        public event System.EventHandler<getPrintCalibChartInfoCompletedEventArgs> getPrintCalibChartInfoCompleted;

        /// <remarks/>
        public event System.EventHandler<getTraySettingInitDataCompletedEventArgs> getTraySettingInitDataCompleted;

        /// <remarks/>
        public event System.EventHandler<restoreCalibLutFileCompletedEventArgs> restoreCalibLutFileCompleted;

        /// <remarks/>
        public event System.EventHandler<calibPrintChartStartCompletedEventArgs> calibPrintChartStartCompleted;

        /// <remarks/>
        public event System.EventHandler<confirmPrintCalibStartCompletedEventArgs> confirmPrintCalibStartCompleted;

        /// <remarks/>
        public event System.EventHandler<calibSaveTargetFileCompletedEventArgs> calibSaveTargetFileCompleted;

        /// <remarks/>
        public event System.EventHandler<assignCalibToTrayCompletedEventArgs> assignCalibToTrayCompleted;

        /// <remarks/>
        public event System.EventHandler<assignCalibToStockCompletedEventArgs> assignCalibToStockCompleted;

        /// <remarks/>
        public event System.EventHandler<calibFWAPrintChartStartCompletedEventArgs> calibFWAPrintChartStartCompleted;

        /// <remarks/>
        public event System.EventHandler<calibACQSPrintChartStartCompletedEventArgs> calibACQSPrintChartStartCompleted;

        /// <remarks/>
        public event System.EventHandler<cancelCalibILSCompletedEventArgs> cancelCalibILSCompleted;

        /// <remarks/>
        public event System.EventHandler<cancelCalibACQSCompletedEventArgs> cancelCalibACQSCompleted;

        /// <remarks/>
        public event System.EventHandler<endCalibILSCompletedEventArgs> endCalibILSCompleted;
        #endregion
    }
}
