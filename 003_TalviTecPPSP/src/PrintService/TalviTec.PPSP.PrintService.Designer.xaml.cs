namespace TalviTec.PPSP.PrintService {
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getPrinterStatusResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getPrinterStatusResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.PrinterStatus printerStatus;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("printerStatus-HOUX")]
        public TalviTec.PPSP.PrintService.PrinterStatus printerStatusHOUX;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        public TalviTec.PPSP.PrintService.SystemStatus systemStatus;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        public bool jobProcessStop;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=4)]
        public bool fontDownload;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=5)]
        public bool backupRestore;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=6)]
        public bool emergency;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=7)]
        public TalviTec.PPSP.PrintService.ServiceResult status;
        
        public getPrinterStatusResponse() {
        }
        
        public getPrinterStatusResponse(TalviTec.PPSP.PrintService.PrinterStatus printerStatus, TalviTec.PPSP.PrintService.PrinterStatus printerStatusHOUX, TalviTec.PPSP.PrintService.SystemStatus systemStatus, bool jobProcessStop, bool fontDownload, bool backupRestore, bool emergency, TalviTec.PPSP.PrintService.ServiceResult status) {

            this.printerStatus = printerStatus;
            this.printerStatusHOUX = printerStatusHOUX;
            this.systemStatus = systemStatus;
            this.jobProcessStop = jobProcessStop;
            this.fontDownload = fontDownload;
            this.backupRestore = backupRestore;
            this.emergency = emergency;
            this.status = status;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getPrePostDeviceResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getPrePostDeviceListResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.PropDict dict;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public TalviTec.PPSP.PrintService.ServiceResult status;

        public getPrePostDeviceListResponse() {
        }
        
        public getPrePostDeviceListResponse(TalviTec.PPSP.PrintService.PropDict dict, TalviTec.PPSP.PrintService.ServiceResult status) {
            this.dict = dict;
            this.status = status;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="copyJob", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class copyJobRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint jobId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string jobName;
        
        public copyJobRequest() {
        }
        
        public copyJobRequest(uint jobId, string jobName) {
            this.jobId = jobId;
            this.jobName = jobName;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="copyJobResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class copyJobResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint newJobId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public TalviTec.PPSP.PrintService.ServiceResult status;
        
        public copyJobResponse() {
        }

        public copyJobResponse(uint newJobId, TalviTec.PPSP.PrintService.ServiceResult status) {

            this.newJobId = newJobId;
            this.status = status;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="waitCopyJob", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class waitCopyJobRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string jobName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public int timeout;
        
        public waitCopyJobRequest() {
        }
        
        public waitCopyJobRequest(string jobName, int timeout) {
            this.jobName = jobName;
            this.timeout = timeout;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="waitCopyJobResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class waitCopyJobResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.ServiceResult result;
        
        public waitCopyJobResponse() {
        }
        
        public waitCopyJobResponse(TalviTec.PPSP.PrintService.ServiceResult result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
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
        public TalviTec.PPSP.PrintService.PropDict props;
        
        public calibrationCheckPrintRequest() {
        }
        
        public calibrationCheckPrintRequest(int clientID, uint jobId, string pageRange, string offjobName, string onJobName, TalviTec.PPSP.PrintService.PropDict props) {
            this.clientID = clientID;
            this.jobId = jobId;
            this.pageRange = pageRange;
            this.offjobName = offjobName;
            this.onJobName = onJobName;
            this.props = props;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="calibrationCheckPrintResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class calibrationCheckPrintResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.ServiceResult result;
        
        public calibrationCheckPrintResponse() {
        }
        
        public calibrationCheckPrintResponse(TalviTec.PPSP.PrintService.ServiceResult result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="confirmJobPasswordResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class confirmJobPasswordResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.ServiceResult result;
        
        public confirmJobPasswordResponse() {
        }
        
        public confirmJobPasswordResponse(TalviTec.PPSP.PrintService.ServiceResult result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="confirmJobHistoryPasswordResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class confirmJobHistoryPasswordResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.ServiceResult result;
        
        public confirmJobHistoryPasswordResponse() {
        }
        
        public confirmJobHistoryPasswordResponse(TalviTec.PPSP.PrintService.ServiceResult result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateTagResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class updateTagResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.ServiceResult result;
        
        public updateTagResponse() {
        }
        
        public updateTagResponse(TalviTec.PPSP.PrintService.ServiceResult result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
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
        public TalviTec.PPSP.PrintService.PropArray jobList;
        
        public createBuildJobRequest() {
        }
        
        public createBuildJobRequest(int clientID, string jobName, string userName, TalviTec.PPSP.PrintService.PropArray jobList) {
            this.clientID = clientID;
            this.jobName = jobName;
            this.userName = userName;
            this.jobList = jobList;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createBuildJobResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class createBuildJobResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.ServiceResult status;
        
        public createBuildJobResponse() {
        }
        
        public createBuildJobResponse(TalviTec.PPSP.PrintService.ServiceResult status) {
            this.status = status;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="canCreateBuildJob", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class canCreateBuildJobRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string jobName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string userName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        public TalviTec.PPSP.PrintService.PropArray jobAry;
        
        public canCreateBuildJobRequest() {
        }
        
        public canCreateBuildJobRequest(string jobName, string userName, TalviTec.PPSP.PrintService.PropArray jobAry) {
            this.jobName = jobName;
            this.userName = userName;
            this.jobAry = jobAry;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="canCreateBuildJobResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class canCreateBuildJobResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.PropDict detail;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public TalviTec.PPSP.PrintService.ServiceResult status;
        
        public canCreateBuildJobResponse() {
        }
        
        public canCreateBuildJobResponse(TalviTec.PPSP.PrintService.PropDict detail, TalviTec.PPSP.PrintService.ServiceResult status) {
            this.detail = detail;
            this.status = status;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="searchJob", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class searchJobRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TalviTec.PPSP.PrintService.PropDict condProps;
        
        public searchJobRequest() {
        }
        
        public searchJobRequest(TalviTec.PPSP.PrintService.PropDict condProps) {
            this.condProps = condProps;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="searchJobResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class searchJobResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.PropArray ary;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public TalviTec.PPSP.PrintService.ServiceResult status;
        
        public searchJobResponse() {
        }
        
        public searchJobResponse(TalviTec.PPSP.PrintService.PropArray ary, TalviTec.PPSP.PrintService.ServiceResult status) {
            this.ary = ary;
            this.status = status;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="loadJobFile", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class loadJobFileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public int requestID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dirPath;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TalviTec.PPSP.PrintService.PropArray fileList;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        public TalviTec.PPSP.PrintService.JobLoadDestinationType destType;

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
        
        public loadJobFileRequest(int requestID, string dirPath, TalviTec.PPSP.PrintService.PropArray fileList, TalviTec.PPSP.PrintService.JobLoadDestinationType destType, bool saveJobData, bool saveRippedData, bool restoreSavedStatus, string tagName, string userName) {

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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="loadJobFileResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class loadJobFileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.ServiceResult status;
        
        public loadJobFileResponse() {
        }
        
        public loadJobFileResponse(TalviTec.PPSP.PrintService.ServiceResult status) {
            this.status = status;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="loadJobFileV166", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class loadJobFileV166Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public int requestID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dirPath;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TalviTec.PPSP.PrintService.PropArray fileList;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        public TalviTec.PPSP.PrintService.JobLoadDestinationType destType;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=4)]
        public TalviTec.PPSP.PrintService.JobLoadSaveType saveType;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=5)]
        public bool saveRippedData;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=6)]
        public bool restoreSavedStatus;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string tagName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=8)]
        public int queueType;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=9)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string userName;

        public loadJobFileV166Request() {
        }
        
        public loadJobFileV166Request(int requestID, string dirPath, TalviTec.PPSP.PrintService.PropArray fileList, TalviTec.PPSP.PrintService.JobLoadDestinationType destType, TalviTec.PPSP.PrintService.JobLoadSaveType saveType, bool saveRippedData, bool restoreSavedStatus, string tagName, int queueType, string userName) {

            this.requestID = requestID;
            this.dirPath = dirPath;
            this.fileList = fileList;
            this.destType = destType;
            this.saveType = saveType;
            this.saveRippedData = saveRippedData;
            this.restoreSavedStatus = restoreSavedStatus;
            this.tagName = tagName;
            this.queueType = queueType;
            this.userName = userName;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="loadJobFileV166Response", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class loadJobFileV166Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.ServiceResult status;
        
        public loadJobFileV166Response() {
        }
        
        public loadJobFileV166Response(TalviTec.PPSP.PrintService.ServiceResult status) {
            this.status = status;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="loadJobFileV167", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class loadJobFileV167Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public int requestID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dirPath;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TalviTec.PPSP.PrintService.PropArray fileList;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        public TalviTec.PPSP.PrintService.JobLoadDestinationType destType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=4)]
        public TalviTec.PPSP.PrintService.JobLoadSaveType saveType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=5)]
        public bool saveRippedData;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=6)]
        public bool restoreSavedStatus;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string tagName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=8)]
        public int queueType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=9)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string userName;
        
        public loadJobFileV167Request() {
        }
        
        public loadJobFileV167Request(int requestID, string dirPath, TalviTec.PPSP.PrintService.PropArray fileList, TalviTec.PPSP.PrintService.JobLoadDestinationType destType, TalviTec.PPSP.PrintService.JobLoadSaveType saveType, bool saveRippedData, bool restoreSavedStatus, string tagName, int queueType, string userName) {
            this.requestID = requestID;
            this.dirPath = dirPath;
            this.fileList = fileList;
            this.destType = destType;
            this.saveType = saveType;
            this.saveRippedData = saveRippedData;
            this.restoreSavedStatus = restoreSavedStatus;
            this.tagName = tagName;
            this.queueType = queueType;
            this.userName = userName;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="loadJobFileV167Response", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class loadJobFileV167Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.ServiceResult status;
        
        public loadJobFileV167Response() {
        }
        
        public loadJobFileV167Response(TalviTec.PPSP.PrintService.ServiceResult status) {
            this.status = status;
        }
    }
}
