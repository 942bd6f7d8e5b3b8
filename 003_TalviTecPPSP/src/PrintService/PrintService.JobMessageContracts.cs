namespace TalviTec.PPSP.PrintService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Xml;
    using System.ServiceModel;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="saveJobFile", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class saveJobFileRequest {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public int requestID;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dirPath;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropArray jobIdList;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        public bool useCompress;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=4)]
        public bool useCustomFileName;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string customFileName;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=6)]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="saveJobFileResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class saveJobFileResponse {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropArray ary;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public ServiceResult status;
        
        public saveJobFileResponse() {
        }
        
        public saveJobFileResponse(PropArray ary, ServiceResult status) {
            this.ary = ary;
            this.status = status;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="uploadJobFileV167", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class uploadJobFileV167Request {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropDict dict;
        
        public uploadJobFileV167Request() {
        }
        
        public uploadJobFileV167Request(PropDict dict) {
            this.dict = dict;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="uploadJobFileResponseV167", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class uploadJobFileV167Response {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult status;
        
        public uploadJobFileV167Response() {
        }
        
        public uploadJobFileV167Response(ServiceResult status) {
            this.status = status;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="saveJobAnalysisData", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class saveJobAnalysisDataRequest {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public int requestID;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dirPath;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string fileName;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        public bool isLocal;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=4)]
        public uint jobId;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=5)]
        public int mode;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=6)]
        public bool saveServerLog;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=7)]
        public bool saveRunList;
        
        public saveJobAnalysisDataRequest() {
        }
        
        public saveJobAnalysisDataRequest(int requestID, string dirPath, string fileName, bool isLocal, uint jobId, int mode, bool saveServerLog, bool saveRunList) {
            this.requestID = requestID;
            this.dirPath = dirPath;
            this.fileName = fileName;
            this.isLocal = isLocal;
            this.jobId = jobId;
            this.mode = mode;
            this.saveServerLog = saveServerLog;
            this.saveRunList = saveRunList;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="saveJobAnalysisDataResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class saveJobAnalysisDataResponse {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public saveJobAnalysisDataResponse() {
        }
        
        public saveJobAnalysisDataResponse(ServiceResult result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="transferJob", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class transferJobRequest {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropArray jobs;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string folder;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        public transferJobProtocol protocol;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dest;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=4)]
        public bool sendMail;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=5)]
        public PropArray to;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string subject;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string mailContents;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=8)]
        public bool compress;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=9)]
        public bool del;
        
        public transferJobRequest() {
        }
        
        public transferJobRequest(PropArray jobs, string folder, transferJobProtocol protocol, string dest, bool sendMail, PropArray to, string subject, string mailContents, bool compress, bool del) {
            this.jobs = jobs;
            this.folder = folder;
            this.protocol = protocol;
            this.dest = dest;
            this.sendMail = sendMail;
            this.to = to;
            this.subject = subject;
            this.mailContents = mailContents;
            this.compress = compress;
            this.del = del;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="transferJobResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class transferJobResponse {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public transferJobResponse() {
        }
        
        public transferJobResponse(ServiceResult result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="sendMailJob", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class sendMailJobRequest {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropArray jobs;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public PropArray to;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string subject;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string mailContents;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=4)]
        public bool timer;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=5)]
        public int hour;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=6)]
        public int minute;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=7)]
        public bool notify;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=8)]
        public bool del;
        
        public sendMailJobRequest() {
        }
        
        public sendMailJobRequest(PropArray jobs, PropArray to, string subject, string mailContents, bool timer, int hour, int minute, bool notify, bool del) {
            this.jobs = jobs;
            this.to = to;
            this.subject = subject;
            this.mailContents = mailContents;
            this.timer = timer;
            this.hour = hour;
            this.minute = minute;
            this.notify = notify;
            this.del = del;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="sendMailJobResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class sendMailJobResponse {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public sendMailJobResponse() {
        }
        
        public sendMailJobResponse(ServiceResult result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="printJobHistory", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class printJobHistoryRequest {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public int requestID;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public uint tray;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        public int mode;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        public int sort;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=4)]
        public System.DateTime startDate;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=5)]
        public System.DateTime endDate;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=6)]
        public int authMode;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string user;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=8)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string pass;
        
        public printJobHistoryRequest() {
        }
        
        public printJobHistoryRequest(int requestID, uint tray, int mode, int sort, System.DateTime startDate, System.DateTime endDate, int authMode, string user, string pass) {
            this.requestID = requestID;
            this.tray = tray;
            this.mode = mode;
            this.sort = sort;
            this.startDate = startDate;
            this.endDate = endDate;
            this.authMode = authMode;
            this.user = user;
            this.pass = pass;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="printJobHistoryResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class printJobHistoryResponse {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public printJobHistoryResponse() {
        }
        
        public printJobHistoryResponse(ServiceResult result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="saveJobHistory", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class saveJobHistoryRequest {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public int requestID;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string folderPath;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string fileName;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        public int mode;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=4)]
        public int sort;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=5)]
        public System.DateTime startDate;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=6)]
        public System.DateTime endDate;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=7)]
        public int authMode;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=8)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string user;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=9)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string pass;
        
        public saveJobHistoryRequest() {
        }
        
        public saveJobHistoryRequest(int requestID, string folderPath, string fileName, int mode, int sort, System.DateTime startDate, System.DateTime endDate, int authMode, string user, string pass) {
            this.requestID = requestID;
            this.folderPath = folderPath;
            this.fileName = fileName;
            this.mode = mode;
            this.sort = sort;
            this.startDate = startDate;
            this.endDate = endDate;
            this.authMode = authMode;
            this.user = user;
            this.pass = pass;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="saveJobHistoryResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class saveJobHistoryResponse {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public saveJobHistoryResponse() {
        }
        
        public saveJobHistoryResponse(ServiceResult result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="getJobHistoryProps", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getJobHistoryPropsRequest {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint jobHistoryId;
        
        public getJobHistoryPropsRequest() {
        }
        
        public getJobHistoryPropsRequest(uint jobHistoryId) {
            this.jobHistoryId = jobHistoryId;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="getJobPropsHistoryResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getJobHistoryPropsResponse {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropDict props;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public ServiceResult status;
        
        public getJobHistoryPropsResponse() {
        }
        
        public getJobHistoryPropsResponse(PropDict props, ServiceResult status) {
            this.props = props;
            this.status = status;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="setJobProps", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class setJobPropsRequest {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public int clientID;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public uint jobId;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        public uint memberId;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=4)]
        public int setOption;
        
        public setJobPropsRequest() {
        }
        
        public setJobPropsRequest(int clientID, uint jobId, uint memberId, PropDict props, int setOption) {
            this.clientID = clientID;
            this.jobId = jobId;
            this.memberId = memberId;
            this.props = props;
            this.setOption = setOption;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="setJobPropsResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class setJobPropsResponse {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public JobPropServiceResult result;
        
        public setJobPropsResponse() {
        }
        
        public setJobPropsResponse(JobPropServiceResult result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="setSpecialPagesProps", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class setSpecialPagesPropsRequest {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint jobId;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public uint memberId;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropArray props;
        
        public setSpecialPagesPropsRequest() {
        }
        
        public setSpecialPagesPropsRequest(uint jobId, uint memberId, PropArray props) {
            this.jobId = jobId;
            this.memberId = memberId;
            this.props = props;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="setSpecialPagesPropsResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class setSpecialPagesPropsResponse {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public setSpecialPagesPropsResponse() {
        }
        
        public setSpecialPagesPropsResponse(ServiceResult result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="getMySettingsInfo", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getMySettingsInfoRequest {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string engineType;
        
        public getMySettingsInfoRequest() {
        }
        
        public getMySettingsInfoRequest(string engineType) {
            this.engineType = engineType;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="getMySettingsInfoResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getMySettingsInfoResponse {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropDict props;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public ServiceResult status;
        
        public getMySettingsInfoResponse() {
        }
        
        public getMySettingsInfoResponse(PropDict props, ServiceResult status) {
            this.props = props;
            this.status = status;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="getJobTagListWithColor", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getJobTagListWithColorRequest {
        
        public getJobTagListWithColorRequest() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="GetJobTagListWithColorResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getJobTagListWithColorResponse {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropDict props;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public ServiceResult status;
        
        public getJobTagListWithColorResponse() {
        }
        
        public getJobTagListWithColorResponse(PropDict props, ServiceResult status) {
            this.props = props;
            this.status = status;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="getJobTagList", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getJobTagListRequest {
        
        public getJobTagListRequest() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="GetJobTagListResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getJobTagListResponse {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropArray ary;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public ServiceResult status;
        
        public getJobTagListResponse() {
        }
        
        public getJobTagListResponse(PropArray ary, ServiceResult status) {
            this.ary = ary;
            this.status = status;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="addJobTag", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class addJobTagRequest {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string tagName;
        
        public addJobTagRequest() {
        }
        
        public addJobTagRequest(string tagName) {
            this.tagName = tagName;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="addJobTagResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class addJobTagResponse {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public addJobTagResponse() {
        }
        
        public addJobTagResponse(ServiceResult result) {
            this.result = result;
        }
    }
}
