/*
 * Declares completion events on the print service client, each typed with its own event-args class
 * so a subscriber gets a strongly typed handler per call name. Each event is field-like: its
 * delegate stays null until a handler subscribes, so code raising one must check for null first.
 * The events share no state and need no subscription order.
 */
namespace TalviTec.PPSP.PrintService {
    #region generated
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        /// <summary>
        /// Handlers attach with += and detach with -=; attaching the same handler twice makes it
        /// run twice per raise.
        /// </summary>
        public event System.EventHandler<releaseNotifyIotCommASYNCCompletedEventArgs> releaseNotifyIotCommASYNCCompleted;
        public event System.EventHandler<StartPrintCompletedEventArgs> StartPrintCompleted;
        public event System.EventHandler<stopIotJobProcessingCompletedEventArgs> stopIotJobProcessingCompleted;
        public event System.EventHandler<resumeIotJobProcessingCompletedEventArgs> resumeIotJobProcessingCompleted;
        public event System.EventHandler<saveTextFileCompletedEventArgs> saveTextFileCompleted;
        public event System.EventHandler<getConsumeExchangedHistoryCompletedEventArgs> getConsumeExchangedHistoryCompleted;
        public event System.EventHandler<editConsumeExchangedCommentCompletedEventArgs> editConsumeExchangedCommentCompleted;
        public event System.EventHandler<UpdatePrintResourceProfileCompletedEventArgs> UpdatePrintResourceProfileCompleted;
        public event System.EventHandler<DeletePrintResourceProfileCompletedEventArgs> DeletePrintResourceProfileCompleted;
        public event System.EventHandler<CopyPrintResourceProfileCompletedEventArgs> CopyPrintResourceProfileCompleted;
        public event System.EventHandler<ExportPrintResourceProfileCompletedEventArgs> ExportPrintResourceProfileCompleted;
        public event System.EventHandler<importPrintResourceProfileCompletedEventArgs> importPrintResourceProfileCompleted;
        public event System.EventHandler<GetPrinterMesTonerInfoCompletedEventArgs> GetPrinterMesTonerInfoCompleted;
        public event System.EventHandler<GetPrinterInfoCompletedEventArgs> GetPrinterInfoCompleted;
        public event System.EventHandler<getLargePreviewInfoCompletedEventArgs> getLargePreviewInfoCompleted;
        public event System.EventHandler<dischargeCompletedEventArgs> dischargeCompleted;
        /// <summary>
        /// The get and set IPDS calls have separate events, so a handler on one never sees the
        /// other's results.
        /// </summary>
        public event System.EventHandler<getClientListIPDSCompletedEventArgs> getClientListIPDSCompleted;
        public event System.EventHandler<setClientIPDSCompletedEventArgs> setClientIPDSCompleted;
        public event System.EventHandler<deleteJobOptionDataCompletedEventArgs> deleteJobOptionDataCompleted;
        public event System.EventHandler<getPageTrcExistCompletedEventArgs> getPageTrcExistCompleted;
        public event System.EventHandler<copySpecialPagesCompletedEventArgs> copySpecialPagesCompleted;
        public event System.EventHandler<checkRscPasswordCompletedEventArgs> checkRscPasswordCompleted;
        /// <summary>
        /// A new entry needs its own event-args type, matching the pattern of every event above.
        /// </summary>
        public event System.EventHandler<GetResourceSetListCompletedEventArgs> GetResourceSetListCompleted;
    }
    #endregion generated
}
