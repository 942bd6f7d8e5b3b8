namespace TalviTec.PPSP.PrintService {

    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {

        /// <remarks/>
        public event System.EventHandler<getSendMailInfoCompletedEventArgs> getSendMailInfoCompleted;

        /// <remarks/>
        public event System.EventHandler<getDefaultSendMailInfoCompletedEventArgs> getDefaultSendMailInfoCompleted;

        /// <remarks/>
        public event System.EventHandler<setSendMailInfoCompletedEventArgs> setSendMailInfoCompleted;

        /// <remarks/>
        public event System.EventHandler<getReceiveMailInfoCompletedEventArgs> getReceiveMailInfoCompleted;

        /// <remarks/>
        public event System.EventHandler<getDefaultReceiveMailInfoCompletedEventArgs> getDefaultReceiveMailInfoCompleted;

        /// <remarks/>
        public event System.EventHandler<setReceiveMailInfoCompletedEventArgs> setReceiveMailInfoCompleted;

        /// <remarks/>
        public event System.EventHandler<getScanSettingsInfoCompletedEventArgs> getScanSettingsInfoCompleted;

        /// <remarks/>
        public event System.EventHandler<getDefaultScanSettingsInfoCompletedEventArgs> getDefaultScanSettingsInfoCompleted;

        /// <remarks/>
        public event System.EventHandler<setScanSettingsInfoCompletedEventArgs> setScanSettingsInfoCompleted;

        /// <remarks/>
        public event System.EventHandler<getInkEstimationSettingsInfoCompletedEventArgs> getInkEstimationSettingsInfoCompleted;

        /// <remarks/>
        public event System.EventHandler<getDefaultInkEstimationSettingsInfoCompletedEventArgs> getDefaultInkEstimationSettingsInfoCompleted;

        /// <remarks/>
        public event System.EventHandler<setInkEstimationSettingsInfoCompletedEventArgs> setInkEstimationSettingsInfoCompleted;

        /// <remarks/>
        public event System.EventHandler<getDefaultInfoCompletedEventArgs> getDefaultInfoCompleted;

        /// <remarks/>
        public event System.EventHandler<getUserInfoCompletedEventArgs> getUserInfoCompleted;

        /// <remarks/>
        public event System.EventHandler<setUserInfoCompletedEventArgs> setUserInfoCompleted;

        /// <remarks/>
        public event System.EventHandler<getMultiJobProcessModeCompletedEventArgs> getMultiJobProcessModeCompleted;

        /// <remarks/>
        public event System.EventHandler<getDeviceInfoCompletedEventArgs> getDeviceInfoCompleted;

        /// <remarks/>
        public event System.EventHandler<getPrinterStatusCompletedEventArgs> getPrinterStatusCompleted;

        /// <remarks/>
        public event System.EventHandler<getFuserStatusCompletedEventArgs> getFuserStatusCompleted;

        /// <remarks/>
        public event System.EventHandler<pausePrinterCompletedEventArgs> pausePrinterCompleted;

        /// <remarks/>
        public event System.EventHandler<resumePrinterCompletedEventArgs> resumePrinterCompleted;

        /// <remarks/>
        public event System.EventHandler<resetPrinterCompletedEventArgs> resetPrinterCompleted;

        /// <remarks/>
        public event System.EventHandler<cancelPrinterCompletedEventArgs> cancelPrinterCompleted;
    }
}
