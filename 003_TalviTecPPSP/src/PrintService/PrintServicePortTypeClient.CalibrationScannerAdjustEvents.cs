#pragma warning disable 1591

namespace TalviTec.PPSP.PrintService {
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>, TalviTec.PPSP.PrintService.PrintServicePortType {
        
        /// <remarks/>
        public event System.EventHandler<endCalibACQSCompletedEventArgs> endCalibACQSCompleted;
        
        /// <remarks/>
        public event System.EventHandler<getUICalibScanAdjustFileListCompletedEventArgs> getUICalibScanAdjustFileListCompleted;
        
        /// <remarks/>
        public event System.EventHandler<calibPlatenPrintChartStartCompletedEventArgs> calibPlatenPrintChartStartCompleted;
        
        /// <remarks/>
        public event System.EventHandler<cancelCalibPlatenCompletedEventArgs> cancelCalibPlatenCompleted;
        
        /// <remarks/>
        public event System.EventHandler<endCalibPlatenCompletedEventArgs> endCalibPlatenCompleted;
        
        /// <remarks/>
        public event System.EventHandler<saveUICalibScanAdjustFileCompletedEventArgs> saveUICalibScanAdjustFileCompleted;
        
        /// <remarks/>
        public event System.EventHandler<calcUIScanAdjustParamCompletedEventArgs> calcUIScanAdjustParamCompleted;
        
        /// <remarks/>
        public event System.EventHandler<getCalibScanAttributeCompletedEventArgs> getCalibScanAttributeCompleted;
        
        /// <remarks/>
        public event System.EventHandler<setCalScanAdjustAttributeCompletedEventArgs> setCalScanAdjustAttributeCompleted;
        
        /// <remarks/>
        public event System.EventHandler<getCalTargetAttributeCompletedEventArgs> getCalTargetAttributeCompleted;
        
        /// <remarks/>
        public event System.EventHandler<getUIChartTypeCompletedEventArgs> getUIChartTypeCompleted;
        
        /// <remarks/>
        public event System.EventHandler<saveCalibScannerAdjustFileCompletedEventArgs> saveCalibScannerAdjustFileCompleted;
        
        /// <remarks/>
        public event System.EventHandler<calcUIScannerAdjustParamCompletedEventArgs> calcUIScannerAdjustParamCompleted;
        
        /// <remarks/>
        public event System.EventHandler<getCalScannerAdjustListCompletedEventArgs> getCalScannerAdjustListCompleted;
        
        /// <remarks/>
        public event System.EventHandler<delCalScannerAdjustCompletedEventArgs> delCalScannerAdjustCompleted;
        
        /// <remarks/>
        public event System.EventHandler<getCalibScannerAttributeCompletedEventArgs> getCalibScannerAttributeCompleted;
        
        /// <remarks/>
        public event System.EventHandler<setCalScannerAttributeCompletedEventArgs> setCalScannerAttributeCompleted;
        
        /// <remarks/>
        public event System.EventHandler<stopCalibScheduleCompletedEventArgs> stopCalibScheduleCompleted;
        
        /// <remarks/>
        public event System.EventHandler<startCalibScheduleCompletedEventArgs> startCalibScheduleCompleted;
        
        /// <remarks/>
        public event System.EventHandler<importCalibTagetCompletedEventArgs> importCalibTagetCompleted;
        
        /// <remarks/>
        public event System.EventHandler<exportCalibTagetCompletedEventArgs> exportCalibTagetCompleted;
        
        /// <remarks/>
        public event System.EventHandler<getDeviceLinkProfileInitDataCompletedEventArgs> getDeviceLinkProfileInitDataCompleted;
    }
}

#pragma warning restore 1591
