namespace TalviTec.PPSP.PrintService {
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        /// <remarks/>
        public event System.EventHandler<transferJobCompletedEventArgs> transferJobCompleted;

        /// <remarks/>
        public event System.EventHandler<sendMailJobCompletedEventArgs> sendMailJobCompleted;

        /// <remarks/>
        public event System.EventHandler<printJobHistoryCompletedEventArgs> printJobHistoryCompleted;

        /// <remarks/>
        public event System.EventHandler<saveJobHistoryCompletedEventArgs> saveJobHistoryCompleted;

        /// <remarks/>
        public event System.EventHandler<saveJobHistorySettingCompletedEventArgs> saveJobHistorySettingCompleted;

        /// <remarks/>
        public event System.EventHandler<loadJobHistorySettingCompletedEventArgs> loadJobHistorySettingCompleted;

        /// <remarks/>
        public event System.EventHandler<getJobBasicInfoCompletedEventArgs> getJobBasicInfoCompleted;

        /// <remarks/>
        public event System.EventHandler<getJobThumbImageCountCompletedEventArgs> getJobThumbImageCountCompleted;

        /// <remarks/>
        public event System.EventHandler<getStatusThumbImageCountCompletedEventArgs> getStatusThumbImageCountCompleted;

        /// <remarks/>
        public event System.EventHandler<getJobPropsCompletedEventArgs> getJobPropsCompleted;

        /// <remarks/>
        public event System.EventHandler<getJobHistoryPropsCompletedEventArgs> getJobHistoryPropsCompleted;

        /// <remarks/>
        public event System.EventHandler<setJobPropsCompletedEventArgs> setJobPropsCompleted;

        /// <remarks/>
        public event System.EventHandler<getSpecialPagesPropsCompletedEventArgs> getSpecialPagesPropsCompleted;

        /// <remarks/>
        public event System.EventHandler<setSpecialPagesPropsCompletedEventArgs> setSpecialPagesPropsCompleted;

        /// <remarks/>
        public event System.EventHandler<getJdfJobInfoCompletedEventArgs> getJdfJobInfoCompleted;

        /// <remarks/>
        public event System.EventHandler<getJobErrorInfoCompletedEventArgs> getJobErrorInfoCompleted;

        /// <remarks/>
        public event System.EventHandler<getJobErrorInfoExCompletedEventArgs> getJobErrorInfoExCompleted;

        /// <remarks/>
        public event System.EventHandler<getContextHelpAvailableCompletedEventArgs> getContextHelpAvailableCompleted;

        /// <remarks/>
        public event System.EventHandler<getImpositionDefaultJobPropsCompletedEventArgs> getImpositionDefaultJobPropsCompleted;

        /// <remarks/>
        public event System.EventHandler<getMySettingsInfoCompletedEventArgs> getMySettingsInfoCompleted;

        /// <remarks/>
        public event System.EventHandler<getHaveThumbnailInfoCompletedEventArgs> getHaveThumbnailInfoCompleted;

        /// <remarks/>
        public event System.EventHandler<setJobPrintOptionPropsCompletedEventArgs> setJobPrintOptionPropsCompleted;

        /// <remarks/>
        public event System.EventHandler<setNumOfPagesCompletedEventArgs> setNumOfPagesCompleted;
    }
}
