namespace TalviTec.PPSP.PrintService
{
    using System.ServiceModel;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType
    {
        
        /// <remarks/>
        public event System.EventHandler<spotGetCMYKColorInfoCompletedEventArgs> spotGetCMYKColorInfoCompleted;
        
        /// <remarks/>
        public event System.EventHandler<getDeltaECompletedEventArgs> getDeltaECompleted;
        
        /// <remarks/>
        public event System.EventHandler<spotEndCompletedEventArgs> spotEndCompleted;
        
        /// <remarks/>
        public event System.EventHandler<readColorimetryInfoCompletedEventArgs> readColorimetryInfoCompleted;
        
        /// <remarks/>
        public event System.EventHandler<getProfilePathInfoCompletedEventArgs> getProfilePathInfoCompleted;
        
        /// <remarks/>
        public event System.EventHandler<getColorSubstListDataCompletedEventArgs> getColorSubstListDataCompleted;
        
        /// <remarks/>
        public event System.EventHandler<deleteColorSubstDataCompletedEventArgs> deleteColorSubstDataCompleted;
        
        /// <remarks/>
        public event System.EventHandler<copyColorSubstDataCompletedEventArgs> copyColorSubstDataCompleted;
        
        /// <remarks/>
        public event System.EventHandler<importColorSubstProfileCompletedEventArgs> importColorSubstProfileCompleted;
        
        /// <remarks/>
        public event System.EventHandler<exportColorSubstProfileCompletedEventArgs> exportColorSubstProfileCompleted;
        
        /// <remarks/>
        public event System.EventHandler<createColorSubstDataCompletedEventArgs> createColorSubstDataCompleted;
        
        /// <remarks/>
        public event System.EventHandler<getColorSubstLoadDataCompletedEventArgs> getColorSubstLoadDataCompleted;
        
        /// <remarks/>
        public event System.EventHandler<getBuildMemberListInfoCompletedEventArgs> getBuildMemberListInfoCompleted;
        
        /// <remarks/>
        public event System.EventHandler<savePageTrcInfoCompletedEventArgs> savePageTrcInfoCompleted;
        
        /// <remarks/>
        public event System.EventHandler<readyRivPrintCompletedEventArgs> readyRivPrintCompleted;
        
        /// <remarks/>
        public event System.EventHandler<rivPrintCompletedEventArgs> rivPrintCompleted;
        
        /// <remarks/>
        public event System.EventHandler<rivCancelPrintJobCompletedEventArgs> rivCancelPrintJobCompleted;
        
        /// <remarks/>
        public event System.EventHandler<rivDeletePrintJobCompletedEventArgs> rivDeletePrintJobCompleted;
        
        /// <remarks/>
        public event System.EventHandler<rivGetProfilePathInfoCompletedEventArgs> rivGetProfilePathInfoCompleted;
        
        /// <remarks/>
        public event System.EventHandler<getCMYKDLPDataFormatCompletedEventArgs> getCMYKDLPDataFormatCompleted;
        
        /// <remarks/>
        public event System.EventHandler<editDeviceLinkProfilePropertyCompletedEventArgs> editDeviceLinkProfilePropertyCompleted;
        
        /// <remarks/>
        public event System.EventHandler<getFeedBackProfileListCompletedEventArgs> getFeedBackProfileListCompleted;
        
        /// <remarks/>
        public event System.EventHandler<makeCMYKDeviceLinkProfileFBDifferenceCompletedEventArgs> makeCMYKDeviceLinkProfileFBDifferenceCompleted;
    }
}
