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
    [System.ServiceModel.MessageContractAttribute(WrapperName="getPrePostDeviceList", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getPrePostDeviceListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint iotId;
        
        public getPrePostDeviceListRequest() {
        }
        
        public getPrePostDeviceListRequest(uint iotId) {
	    this.iotId = iotId;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getPrePostDeviceResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getPrePostDeviceListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropDict dict;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public ServiceResult status;
        
        public getPrePostDeviceListResponse() {
        }
        
        public getPrePostDeviceListResponse(PropDict dict, ServiceResult status) {
	    this.dict = dict;
	    this.status = status;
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="calibrationCheckPrint", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class calibrationCheckPrintRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public int clientID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public uint jobId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string pageRange;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string offjobName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string onJobName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=5)]
        public PropDict props;
        
        public calibrationCheckPrintRequest() {
        }
        
        public calibrationCheckPrintRequest(int clientID, uint jobId, string pageRange, string offjobName, string onJobName, PropDict props) {
	    this.clientID = clientID;
	    this.jobId = jobId;
	    this.pageRange = pageRange;
	    this.offjobName = offjobName;
	    this.onJobName = onJobName;
	    this.props = props;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="calibrationCheckPrintResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class calibrationCheckPrintResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public calibrationCheckPrintResponse() {
        }
        
        public calibrationCheckPrintResponse(ServiceResult result) {
	    this.result = result;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="confirmJobPassword", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class confirmJobPasswordRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint jobId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string password;
        
        public confirmJobPasswordRequest() {
        }
        
        public confirmJobPasswordRequest(uint jobId, string password) {
	    this.jobId = jobId;
	    this.password = password;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="confirmJobPasswordResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class confirmJobPasswordResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public confirmJobPasswordResponse() {
        }
        
        public confirmJobPasswordResponse(ServiceResult result) {
	    this.result = result;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="confirmJobHistoryPassword", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class confirmJobHistoryPasswordRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint jobHistoryId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string password;
        
        public confirmJobHistoryPasswordRequest() {
        }
        
        public confirmJobHistoryPasswordRequest(uint jobHistoryId, string password) {
	    this.jobHistoryId = jobHistoryId;
	    this.password = password;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="confirmJobHistoryPasswordResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class confirmJobHistoryPasswordResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public confirmJobHistoryPasswordResponse() {
        }
        
        public confirmJobHistoryPasswordResponse(ServiceResult result) {
	    this.result = result;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateTag", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class updateTagRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public int clientID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public uint jobId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string tagString;
        
        public updateTagRequest() {
        }
        
        public updateTagRequest(int clientID, uint jobId, string tagString) {
	    this.clientID = clientID;
	    this.jobId = jobId;
	    this.tagString = tagString;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateTagResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class updateTagResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public updateTagResponse() {
        }
        
        public updateTagResponse(ServiceResult result) {
	    this.result = result;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createBuildJob", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class createBuildJobRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public int clientID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string jobName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string userName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        public PropArray jobList;
        
        public createBuildJobRequest() {
        }
        
        public createBuildJobRequest(int clientID, string jobName, string userName, PropArray jobList) {
	    this.clientID = clientID;
	    this.jobName = jobName;
	    this.userName = userName;
	    this.jobList = jobList;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createBuildJobResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class createBuildJobResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult status;
        
        public createBuildJobResponse() {
        }
        
        public createBuildJobResponse(ServiceResult status) {
	    this.status = status;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="canCreateBuildJob", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class canCreateBuildJobRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string jobName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string userName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        public PropArray jobAry;
        
        public canCreateBuildJobRequest() {
        }
        
        public canCreateBuildJobRequest(string jobName, string userName, PropArray jobAry) {
	    this.jobName = jobName;
	    this.userName = userName;
	    this.jobAry = jobAry;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="canCreateBuildJobResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class canCreateBuildJobResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropDict detail;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public ServiceResult status;
        
        public canCreateBuildJobResponse() {
        }
        
        public canCreateBuildJobResponse(PropDict detail, ServiceResult status) {
	    this.detail = detail;
	    this.status = status;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="searchJob", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class searchJobRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict condProps;
        
        public searchJobRequest() {
        }
        
        public searchJobRequest(PropDict condProps) {
	    this.condProps = condProps;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="searchJobResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class searchJobResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropArray ary;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public ServiceResult status;
        
        public searchJobResponse() {
        }
        
        public searchJobResponse(PropArray ary, ServiceResult status) {
	    this.ary = ary;
	    this.status = status;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="loadJobFile", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class loadJobFileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public int requestID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dirPath;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropArray fileList;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        public JobLoadDestinationType destType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=4)]
        public bool saveJobData;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=5)]
        public bool saveRippedData;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=6)]
        public bool restoreSavedStatus;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string tagName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=8)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string userName;
        
        public loadJobFileRequest() {
        }
        
        public loadJobFileRequest(int requestID, string dirPath, PropArray fileList, JobLoadDestinationType destType, bool saveJobData, bool saveRippedData, bool restoreSavedStatus, string tagName, string userName) {
	    this.requestID = requestID;
	    this.dirPath = dirPath;
	    this.fileList = fileList;
	    this.destType = destType;
	    this.saveJobData = saveJobData;
	    this.saveRippedData = saveRippedData;
	    this.restoreSavedStatus = restoreSavedStatus;
	    this.tagName = tagName;
	    this.userName = userName;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="loadJobFileResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class loadJobFileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult status;
        
        public loadJobFileResponse() {
        }
        
        public loadJobFileResponse(ServiceResult status) {
	    this.status = status;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveJobFile", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class saveJobFileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public int requestID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dirPath;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropArray jobIdList;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        public bool useCompress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=4)]
        public bool useCustomFileName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string customFileName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=6)]
        public bool overwrite;
        
        public saveJobFileRequest() {
        }
        
        public saveJobFileRequest(int requestID, string dirPath, PropArray jobIdList, bool useCompress, bool useCustomFileName, string customFileName, bool overwrite) {
	    this.requestID = requestID;
	    this.dirPath = dirPath;
	    this.jobIdList = jobIdList;
	    this.useCompress = useCompress;
	    this.useCustomFileName = useCustomFileName;
	    this.customFileName = customFileName;
	    this.overwrite = overwrite;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveJobFileResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class saveJobFileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropArray ary;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public ServiceResult status;
        
        public saveJobFileResponse() {
        }
        
        public saveJobFileResponse(PropArray ary, ServiceResult status) {
	    this.ary = ary;
	    this.status = status;
        }
    }
}
