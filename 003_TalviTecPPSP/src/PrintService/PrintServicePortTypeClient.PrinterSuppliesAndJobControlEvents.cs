namespace TalviTec.PPSP.PrintService {
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        /// <remarks/>
        public event System.EventHandler<ejectPrinterCompletedEventArgs> ejectPrinterCompleted;
        
        /// <remarks/>
        public event System.EventHandler<wakeupPrinterCompletedEventArgs> wakeupPrinterCompleted;
        
        /// <remarks/>
        public event System.EventHandler<getFeederInfoListCompletedEventArgs> getFeederInfoListCompleted;
        
        /// <remarks/>
        public event System.EventHandler<getStackerInfoListCompletedEventArgs> getStackerInfoListCompleted;
        
        /// <remarks/>
        public event System.EventHandler<getPrePostDeviceListCompletedEventArgs> getPrePostDeviceListCompleted;
        
        /// <remarks/>
        public event System.EventHandler<getInkUsageInfoListCompletedEventArgs> getInkUsageInfoListCompleted;
        
        /// <remarks/>
        public event System.EventHandler<getWasteBottleAndDrumInfoListCompletedEventArgs> getWasteBottleAndDrumInfoListCompleted;
        
        /// <remarks/>
        public event System.EventHandler<getDustboxInfoListCompletedEventArgs> getDustboxInfoListCompleted;
        
        /// <remarks/>
        public event System.EventHandler<getDiskUsageInfoCompletedEventArgs> getDiskUsageInfoCompleted;
        
        /// <remarks/>
        public event System.EventHandler<getAuthentificationModeCompletedEventArgs> getAuthentificationModeCompleted;
        
        /// <remarks/>
        public event System.EventHandler<deleteJobCompletedEventArgs> deleteJobCompleted;
        
        /// <remarks/>
        public event System.EventHandler<cancelJobCompletedEventArgs> cancelJobCompleted;
        
        /// <remarks/>
        public event System.EventHandler<releaseJobCompletedEventArgs> releaseJobCompleted;
        
        /// <remarks/>
        public event System.EventHandler<restartJobCompletedEventArgs> restartJobCompleted;
        
        /// <remarks/>
        public event System.EventHandler<copyJobCompletedEventArgs> copyJobCompleted;
        
        /// <remarks/>
        public event System.EventHandler<waitCopyJobCompletedEventArgs> waitCopyJobCompleted;
        
        /// <remarks/>
        public event System.EventHandler<promoteJobCompletedEventArgs> promoteJobCompleted;
        
        /// <remarks/>
        public event System.EventHandler<raiseJobPriorityCompletedEventArgs> raiseJobPriorityCompleted;
        
        /// <remarks/>
        public event System.EventHandler<lowerJobPriorityCompletedEventArgs> lowerJobPriorityCompleted;
        
        /// <remarks/>
        public event System.EventHandler<proofPrintCompletedEventArgs> proofPrintCompleted;
        
        /// <remarks/>
        public event System.EventHandler<rushPrintCompletedEventArgs> rushPrintCompleted;
        
        /// <remarks/>
        public event System.EventHandler<forcePrintCompletedEventArgs> forcePrintCompleted;
        
        /// <remarks/>
        public event System.EventHandler<createRipDataCompletedEventArgs> createRipDataCompleted;
        
        /// <remarks/>
        public event System.EventHandler<createRivRipDataCompletedEventArgs> createRivRipDataCompleted;
    }
}
