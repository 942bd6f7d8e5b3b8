namespace TalviTec.PPSP.PrintService {
    using TalviTec.PPSP;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System;
    using System.ServiceModel.Configuration;
    using System.CodeDom.Compiler;
    using System.ServiceModel.Description;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <remarks/>
        public event System.EventHandler<getPrintProfileDataCompletedEventArgs> getPrintProfileDataCompleted;
        
        /// <remarks/>
        public event System.EventHandler<getOutputProfilePCFPathCompletedEventArgs> getOutputProfilePCFPathCompleted;
        
        /// <remarks/>
        public event System.EventHandler<getDeviceLinkProfileDefaultDataCompletedEventArgs> getDeviceLinkProfileDefaultDataCompleted;
        
        /// <remarks/>
        public event System.EventHandler<setDeviceLinkProfileInitDataCompletedEventArgs> setDeviceLinkProfileInitDataCompleted;
        
        /// <remarks/>
        public event System.EventHandler<getDeviceLinkFileListCompletedEventArgs> getDeviceLinkFileListCompleted;
        
        /// <remarks/>
        public event System.EventHandler<saveDeviceLinkProfileCompletedEventArgs> saveDeviceLinkProfileCompleted;
        
        /// <remarks/>
        public event System.EventHandler<importDeviceLinkProfileCompletedEventArgs> importDeviceLinkProfileCompleted;
        
        /// <remarks/>
        public event System.EventHandler<deleteDeviceLinkProfileCompletedEventArgs> deleteDeviceLinkProfileCompleted;
        
        /// <remarks/>
        public event System.EventHandler<copyDeviceLinkProfileCompletedEventArgs> copyDeviceLinkProfileCompleted;
        
        /// <remarks/>
        public event System.EventHandler<updateDeviceLinkProfileCompletedEventArgs> updateDeviceLinkProfileCompleted;
        
        /// <remarks/>
        public event System.EventHandler<getDeviceLinkProfileAttributeCompletedEventArgs> getDeviceLinkProfileAttributeCompleted;
        
        /// <remarks/>
        public event System.EventHandler<getDeviceLinkProfileCompletedEventArgs> getDeviceLinkProfileCompleted;
        
        /// <remarks/>
        public event System.EventHandler<setDeviceLinkProfileCompletedEventArgs> setDeviceLinkProfileCompleted;
        
        /// <remarks/>
        public event System.EventHandler<calcInputOutputCMYKCompletedEventArgs> calcInputOutputCMYKCompleted;
        
        /// <remarks/>
        public event System.EventHandler<calcOutputCMYKCompletedEventArgs> calcOutputCMYKCompleted;
        
        /// <remarks/>
        public event System.EventHandler<adjustDeviceLinkProfileByGridCompletedEventArgs> adjustDeviceLinkProfileByGridCompleted;
        
        /// <remarks/>
        public event System.EventHandler<adjustDeviceLinkProfileByCMYKCompletedEventArgs> adjustDeviceLinkProfileByCMYKCompleted;
        
        /// <remarks/>
        public event System.EventHandler<getSelectUserAdjustmentCurveCompletedEventArgs> getSelectUserAdjustmentCurveCompleted;
        
        /// <remarks/>
        public event System.EventHandler<compositeUserAdjustmentCurveCompletedEventArgs> compositeUserAdjustmentCurveCompleted;
        
        /// <remarks/>
        public event System.EventHandler<setKeepPureColorCompletedEventArgs> setKeepPureColorCompleted;
        
        /// <remarks/>
        public event System.EventHandler<reloadDeviceLinkProfileCompletedEventArgs> reloadDeviceLinkProfileCompleted;
    }
}
