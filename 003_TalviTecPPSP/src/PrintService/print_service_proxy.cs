namespace TalviTec.PPSP.PrintService {
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="startBackup", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class startBackupRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public int clientID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string path;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        public bool isLocal;
        
        public startBackupRequest() {
        }
        
        public startBackupRequest(int clientID, string path, bool isLocal) {
            this.clientID = clientID;
            this.path = path;
            this.isLocal = isLocal;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="startBackupResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class startBackupResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public startBackupResponse() {
        }
        
        public startBackupResponse(ServiceResult result) {
            this.result = result;
        }
    }

    // getRestoreFiles
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getRestoreFiles", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getRestoreFilesRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public string path;
        
        public getRestoreFilesRequest() {
        }
        
        public getRestoreFilesRequest(string path) {
	    this.path = path;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getRestoreFilesResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getRestoreFilesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropArray ary;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public ServiceResult status;
        
        public getRestoreFilesResponse() {
        }
        
        public getRestoreFilesResponse(PropArray ary, ServiceResult status) {
	    this.ary = ary;
	    this.status = status;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="startRestore", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class startRestoreRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public int clientID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public bool isLocal;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        public bool isOverwrite;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string zipFilePath;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string restoreFile;
        
        public startRestoreRequest() {
        }
        
        public startRestoreRequest(int clientID, bool isLocal, bool isOverwrite, string zipFilePath, string restoreFile) {
	    this.clientID = clientID;
	    this.isLocal = isLocal;
	    this.isOverwrite = isOverwrite;
	    this.zipFilePath = zipFilePath;
	    this.restoreFile = restoreFile;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="startRestoreResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class startRestoreResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public startRestoreResponse() {
        }
        
        public startRestoreResponse(ServiceResult result) {
	    this.result = result;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="continueRestore", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class continueRestoreRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public string restoreFile;
        
        public continueRestoreRequest() {
        }
        
        public continueRestoreRequest(string restoreFile) {
	    this.restoreFile = restoreFile;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="continueRestoreResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class continueRestoreResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public continueRestoreResponse() {
        }
        
        public continueRestoreResponse(ServiceResult result) {
	    this.result = result;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="echoDict", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class echoDictRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropDict props;
        
        public echoDictRequest() {
        }
        
        public echoDictRequest(PropDict props) {
	    this.props = props;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="echoDictResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class echoDictResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropDict props;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public ServiceResult status;
        
        public echoDictResponse() {
        }
        
        public echoDictResponse(PropDict props, ServiceResult status) {
	    this.props = props;
	    this.status = status;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="echoArray", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class echoArrayRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropArray ary;
        
        public echoArrayRequest() {
        }
        
        public echoArrayRequest(PropArray ary) {
	    this.ary = ary;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="echoArrayResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class echoArrayResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropArray ary;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public ServiceResult status;
        
        public echoArrayResponse() {
        }
        
        public echoArrayResponse(PropArray ary, ServiceResult status) {
	    this.ary = ary;
	    this.status = status;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="writeClientLog", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class writeClientLogRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServerLoggingLevel level;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string text;
        
        public writeClientLogRequest() {
        }
        
        public writeClientLogRequest(ServerLoggingLevel level, string user, string text) {
	    this.level = level;
	    this.user = user;
	    this.text = text;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="writeClientLogResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class writeClientLogResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public writeClientLogResponse() {
        }
        
        public writeClientLogResponse(ServiceResult result) {
	    this.result = result;
        }
    }



    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getRestartJobInfo", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getRestartJobInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint jobId;
        
        public getRestartJobInfoRequest() {
        }
        
        public getRestartJobInfoRequest(uint jobId) {
	    this.jobId = jobId;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="restartJobInfoResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getRestartJobInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropDict dict;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public ServiceResult status;
        
        public getRestartJobInfoResponse() {
        }
        
        public getRestartJobInfoResponse(PropDict dict, ServiceResult status) {
	    this.dict = dict;
	    this.status = status;
        }
    }


















}
