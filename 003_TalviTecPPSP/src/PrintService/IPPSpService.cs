#pragma warning disable 1591

namespace TalviTec.PPSP.PrintService {
    using System.ServiceModel;
    
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLargePreviewInfoResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getLargePreviewInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropDict dict;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public ServiceResult status;
        
        public getLargePreviewInfoResponse() {
        }
        
        public getLargePreviewInfoResponse(PropDict dict, ServiceResult status) {
            this.dict = dict;
            this.status = status;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getClientListIPDS", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getClientListIPDSRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public getClientListIPDSRequest() {
        }
        
        public getClientListIPDSRequest(PropDict props) {
            this.props = props;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setClientIPDS", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class setClientIPDSRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public setClientIPDSRequest() {
        }
        
        public setClientIPDSRequest(PropDict props) {
            this.props = props;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="checkRscPassword", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class checkRscPasswordRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public checkRscPasswordRequest() {
        }
        
        public checkRscPasswordRequest(PropDict props) {
            this.props = props;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="checkRscPasswordResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class checkRscPasswordResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult status;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public PropDict props;
        
        public checkRscPasswordResponse() {
        }
        
        public checkRscPasswordResponse(ServiceResult status, PropDict props) {
            this.status = status;
            this.props = props;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ResourceSetDelete", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class ResourceSetDeleteRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string select;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public bool bForce;
        
        public ResourceSetDeleteRequest() {
        }
        
        public ResourceSetDeleteRequest(string select, bool bForce) {
            this.select = select;
            this.bForce = bForce;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ResourceSetCopy", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class ResourceSetCopyRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string strSrcSet;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string strDistSet;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        public bool bForce;
        
        public ResourceSetCopyRequest() {
        }
        
        public ResourceSetCopyRequest(string strSrcSet, string strDistSet, bool bForce) {
            this.strSrcSet = strSrcSet;
            this.strDistSet = strDistSet;
            this.bForce = bForce;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class getRemotePlatformInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public getRemotePlatformInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public ServiceResult status {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ServiceResult)(this.results[0]));
            }
        }
        
        public PropDict Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PropDict)(this.results[1]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class getAllPlatformInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public getAllPlatformInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public ServiceResult status {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ServiceResult)(this.results[0]));
            }
        }
        
        public PropDict Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PropDict)(this.results[1]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class logonCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public logonCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public uint logonLevel {
            get {
                this.RaiseExceptionIfNecessary();
                return ((uint)(this.results[0]));
            }
        }
        
        public ServiceResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ServiceResult)(this.results[1]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class getUserListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public getUserListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public ServiceResult status {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ServiceResult)(this.results[0]));
            }
        }
        
        public PropArray Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PropArray)(this.results[1]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class getUnitSearchHostListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public getUnitSearchHostListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public ServiceResult status {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ServiceResult)(this.results[0]));
            }
        }
        
        public PropArray Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PropArray)(this.results[1]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class getPatliteListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public getPatliteListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public ServiceResult status {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ServiceResult)(this.results[0]));
            }
        }
        
        public PropArray Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PropArray)(this.results[1]));
            }
        }
    }
}

#pragma warning restore 1591
