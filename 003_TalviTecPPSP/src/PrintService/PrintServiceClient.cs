namespace TalviTec.PPSP.PrintService {
    using System.Diagnostics;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    [DebuggerStepThrough()]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName="exportUserTrcProfile", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class exportUserTrcProfileRequest {
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        [XmlElement(IsNullable=true)]
        public PropDict props;
        
        public exportUserTrcProfileRequest() {
        }
        
        public exportUserTrcProfileRequest(PropDict props) {
            this.props = props;
        }
    }
    
    [DebuggerStepThrough()]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName="getUserTrcProfileResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getUserTrcProfileResponse {
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        [XmlElement(IsNullable=true)]
        public PropDict resInfo;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=1)]
        public ResourceResult status;
        
        public getUserTrcProfileResponse() {
        }
        
        public getUserTrcProfileResponse(PropDict resInfo, ResourceResult status) {
            this.resInfo = resInfo;
            this.status = status;
        }
    }
    
    [DebuggerStepThrough()]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName="getDensityAdjustProfileList", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getDensityAdjustProfileListRequest {
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public uint iotId;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=1)]
        [XmlElement(IsNullable=true)]
        public string resourceSet;
        
        public getDensityAdjustProfileListRequest() {
        }
        
        public getDensityAdjustProfileListRequest(uint iotId, string resourceSet) {
            this.iotId = iotId;
            this.resourceSet = resourceSet;
        }
    }
    
    [DebuggerStepThrough()]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName="deleteDensityAdjustProfile", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class deleteDensityAdjustProfileRequest {
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        [XmlElement(IsNullable=true)]
        public PropDict dict;
        
        public deleteDensityAdjustProfileRequest() {
        }
        
        public deleteDensityAdjustProfileRequest(PropDict dict) {
            this.dict = dict;
        }
    }
    
    [DebuggerStepThrough()]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName="importDensityAdjustProfile", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class importDensityAdjustProfileRequest {
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        [XmlElement(IsNullable=true)]
        public PropDict dict;
        
        public importDensityAdjustProfileRequest() {
        }
        
        public importDensityAdjustProfileRequest(PropDict dict) {
            this.dict = dict;
        }
    }
    
    [DebuggerStepThrough()]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName="exportDensityAdjustProfile", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class exportDensityAdjustProfileRequest {
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        [XmlElement(IsNullable=true)]
        public PropDict dict;
        
        public exportDensityAdjustProfileRequest() {
        }
        
        public exportDensityAdjustProfileRequest(PropDict dict) {
            this.dict = dict;
        }
    }
    
    [DebuggerStepThrough()]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName="exportDensityAdjustProfileResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class exportDensityAdjustProfileResponse {
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public ResourceResult result;
        
        public exportDensityAdjustProfileResponse() {
        }
        
        public exportDensityAdjustProfileResponse(ResourceResult result) {
            this.result = result;
        }
    }
    
    [DebuggerStepThrough()]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName="updateDensityAdjustProfile", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class updateDensityAdjustProfileRequest {
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        [XmlElement(IsNullable=true)]
        public PropDict dict;
        
        public updateDensityAdjustProfileRequest() {
        }
        
        public updateDensityAdjustProfileRequest(PropDict dict) {
            this.dict = dict;
        }
    }
    
    [DebuggerStepThrough()]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName="getDensityAdjustProfileResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getDensityAdjustProfileResponse {
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        [XmlElement(IsNullable=true)]
        public PropDict resInfo;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=1)]
        public ResourceResult status;
        
        public getDensityAdjustProfileResponse() {
        }
        
        public getDensityAdjustProfileResponse(PropDict resInfo, ResourceResult status) {
            this.resInfo = resInfo;
            this.status = status;
        }
    }
    
    [DebuggerStepThrough()]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName="getFolderList", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getFolderListRequest {
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        [XmlElement(IsNullable=true)]
        public string path;
        
        public getFolderListRequest() {
        }
        
        public getFolderListRequest(string path) {
            this.path = path;
        }
    }
    
    [DebuggerStepThrough()]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName="getFolderListResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getFolderListResponse {
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public PropArray ary;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=1)]
        public ServiceResult status;
        
        public getFolderListResponse() {
        }
        
        public getFolderListResponse(PropArray ary, ServiceResult status) {
            this.ary = ary;
            this.status = status;
        }
    }
    
    [DebuggerStepThrough()]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName="getFileList", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getFileListRequest {
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        [XmlElement(IsNullable=true)]
        public string path;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=1)]
        [XmlElement(IsNullable=true)]
        public string patterns;
        
        public getFileListRequest() {
        }
        
        public getFileListRequest(string path, string patterns) {
            this.path = path;
            this.patterns = patterns;
        }
    }
    
    [DebuggerStepThrough()]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName="getFileListResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getFileListResponse {
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public PropArray ary;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=1)]
        public ServiceResult status;
        
        public getFileListResponse() {
        }
        
        public getFileListResponse(PropArray ary, ServiceResult status) {
            this.ary = ary;
            this.status = status;
        }
    }
    
    [DebuggerStepThrough()]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName="getFolderListV167", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getFolderListV167Request {
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        [XmlElement(IsNullable=true)]
        public string path;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=1)]
        public bool isURL;
        
        public getFolderListV167Request() {
        }
        
        public getFolderListV167Request(string path, bool isURL) {
            this.path = path;
            this.isURL = isURL;
        }
    }
    
    [DebuggerStepThrough()]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName="getFolderListResponseV167", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getFolderListV167Response {
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public PropArray ary;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=1)]
        public ServiceResult status;
        
        public getFolderListV167Response() {
        }
        
        public getFolderListV167Response(PropArray ary, ServiceResult status) {
            this.ary = ary;
            this.status = status;
        }
    }
    
    [DebuggerStepThrough()]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName="getFileListV167", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getFileListV167Request {
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        [XmlElement(IsNullable=true)]
        public string path;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=1)]
        public bool isURL;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=2)]
        [XmlElement(IsNullable=true)]
        public string patterns;
        
        public getFileListV167Request() {
        }
        
        public getFileListV167Request(string path, bool isURL, string patterns) {
            this.path = path;
            this.isURL = isURL;
            this.patterns = patterns;
        }
    }
    
    [DebuggerStepThrough()]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName="getFileListResponseV167", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getFileListV167Response {
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public PropArray ary;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=1)]
        public ServiceResult status;
        
        public getFileListV167Response() {
        }
        
        public getFileListV167Response(PropArray ary, ServiceResult status) {
            this.ary = ary;
            this.status = status;
        }
    }
    
    [DebuggerStepThrough()]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName="removeTempFolderResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class removeTempFolderResponse {
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public removeTempFolderResponse() {
        }
        
        public removeTempFolderResponse(ServiceResult result) {
            this.result = result;
        }
    }
    
    [DebuggerStepThrough()]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName="connectNetworkFolder", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class connectNetworkFolderRequest {
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public int clientId;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=1)]
        [XmlElement(IsNullable=true)]
        public string destname;
        
        public connectNetworkFolderRequest() {
        }
        
        public connectNetworkFolderRequest(int clientId, string destname) {
            this.clientId = clientId;
            this.destname = destname;
        }
    }
    
    [DebuggerStepThrough()]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName="disconnectNetworkFolder", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class disconnectNetworkFolderRequest {
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public int clientId;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=1)]
        [XmlElement(IsNullable=true)]
        public string destname;
        
        public disconnectNetworkFolderRequest() {
        }
        
        public disconnectNetworkFolderRequest(int clientId, string destname) {
            this.clientId = clientId;
            this.destname = destname;
        }
    }
}
