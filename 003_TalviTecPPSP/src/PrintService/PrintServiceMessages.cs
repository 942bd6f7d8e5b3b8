//------------------------------------------------------------------------------
// The message contracts of the print service operations that no other file holds.
// The service description (WSDL) of the print server is not in the project: this part is
// regenerated, in the form of the generated proxy, from what PrintServicePortTypeClient calls.
//------------------------------------------------------------------------------
namespace TalviTec.PPSP.PrintService {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CopyPrintResourceProfile", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class CopyPrintResourceProfileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict inData;
        
        public CopyPrintResourceProfileRequest() {
        }
        
        public CopyPrintResourceProfileRequest(PropDict inData) {
            this.inData = inData;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CopyPrintResourceProfileResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class CopyPrintResourceProfileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ResourceResult result;
        
        public CopyPrintResourceProfileResponse() {
        }
        
        public CopyPrintResourceProfileResponse(ResourceResult result) {
            this.result = result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeletePrintResourceProfile", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class DeletePrintResourceProfileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict inData;
        
        public DeletePrintResourceProfileRequest() {
        }
        
        public DeletePrintResourceProfileRequest(PropDict inData) {
            this.inData = inData;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeletePrintResourceProfileResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class DeletePrintResourceProfileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ResourceResult result;
        
        public DeletePrintResourceProfileResponse() {
        }
        
        public DeletePrintResourceProfileResponse(ResourceResult result) {
            this.result = result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ExportPrintResourceProfile", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class ExportPrintResourceProfileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict inData;
        
        public ExportPrintResourceProfileRequest() {
        }
        
        public ExportPrintResourceProfileRequest(PropDict inData) {
            this.inData = inData;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ExportPrintResourceProfileResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class ExportPrintResourceProfileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ResourceResult result;
        
        public ExportPrintResourceProfileResponse() {
        }
        
        public ExportPrintResourceProfileResponse(ResourceResult result) {
            this.result = result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetIotCommInfo", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class GetIotCommInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint iotId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict reqCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict reqData;
        
        public GetIotCommInfoRequest() {
        }
        
        public GetIotCommInfoRequest(uint iotId, PropDict reqCode, PropDict reqData) {
            this.iotId = iotId;
            this.reqCode = reqCode;
            this.reqData = reqData;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetIotCommInfoResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class GetIotCommInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public GetIotCommInfoResponse() {
        }
        
        public GetIotCommInfoResponse(PropDict props) {
            this.props = props;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPrinterInfo", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class GetPrinterInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict inData;
        
        public GetPrinterInfoRequest() {
        }
        
        public GetPrinterInfoRequest(PropDict inData) {
            this.inData = inData;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPrinterInfoResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class GetPrinterInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ResourceResult status;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict resInfo;
        
        public GetPrinterInfoResponse() {
        }
        
        public GetPrinterInfoResponse(ResourceResult status, PropDict resInfo) {
            this.status = status;
            this.resInfo = resInfo;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPrinterMesTonerInfo", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class GetPrinterMesTonerInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict inData;
        
        public GetPrinterMesTonerInfoRequest() {
        }
        
        public GetPrinterMesTonerInfoRequest(PropDict inData) {
            this.inData = inData;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPrinterMesTonerInfoResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class GetPrinterMesTonerInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ResourceResult status;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict resInfo;
        
        public GetPrinterMesTonerInfoResponse() {
        }
        
        public GetPrinterMesTonerInfoResponse(ResourceResult status, PropDict resInfo) {
            this.status = status;
            this.resInfo = resInfo;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPrinterResourceList", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class GetPrinterResourceListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint iotid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public int type;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string rscSetName;
        
        public GetPrinterResourceListRequest() {
        }
        
        public GetPrinterResourceListRequest(uint iotid, int type, string rscSetName) {
            this.iotid = iotid;
            this.type = type;
            this.rscSetName = rscSetName;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPrinterResourceListResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class GetPrinterResourceListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ResourceResult status;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropArray resInfo;
        
        public GetPrinterResourceListResponse() {
        }
        
        public GetPrinterResourceListResponse(ResourceResult status, PropArray resInfo) {
            this.status = status;
            this.resInfo = resInfo;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetStkCfResourceList", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class GetStkCfResourceListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint type;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string select;
        
        public GetStkCfResourceListRequest() {
        }
        
        public GetStkCfResourceListRequest(uint type, string select) {
            this.type = type;
            this.select = select;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetStkCfResourceListResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class GetStkCfResourceListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult status;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropArray resInfo;
        
        public GetStkCfResourceListResponse() {
        }
        
        public GetStkCfResourceListResponse(ServiceResult status, PropArray resInfo) {
            this.status = status;
            this.resInfo = resInfo;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="JobEstimationExec", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class JobEstimationExecRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropArray jobIdAry;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public int ClientID;
        
        public JobEstimationExecRequest() {
        }
        
        public JobEstimationExecRequest(PropArray jobIdAry, int ClientID) {
            this.jobIdAry = jobIdAry;
            this.ClientID = ClientID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="JobEstimationExecResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class JobEstimationExecResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult status;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict resInfo;
        
        public JobEstimationExecResponse() {
        }
        
        public JobEstimationExecResponse(ServiceResult status, PropDict resInfo) {
            this.status = status;
            this.resInfo = resInfo;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="NotifyIotCommASYNC", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class NotifyIotCommASYNCRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint iotId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict reqCode;
        
        public NotifyIotCommASYNCRequest() {
        }
        
        public NotifyIotCommASYNCRequest(uint iotId, PropDict reqCode) {
            this.iotId = iotId;
            this.reqCode = reqCode;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="NotifyIotCommASYNCResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class NotifyIotCommASYNCResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public NotifyIotCommASYNCResponse() {
        }
        
        public NotifyIotCommASYNCResponse(PropDict props) {
            this.props = props;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="OperateIotComm", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class OperateIotCommRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint iotId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict reqCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict reqData;
        
        public OperateIotCommRequest() {
        }
        
        public OperateIotCommRequest(uint iotId, PropDict reqCode, PropDict reqData) {
            this.iotId = iotId;
            this.reqCode = reqCode;
            this.reqData = reqData;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="OperateIotCommResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class OperateIotCommResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public OperateIotCommResponse() {
        }
        
        public OperateIotCommResponse(PropDict props) {
            this.props = props;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ResourceSetCopyResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class ResourceSetCopyResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public ResourceSetCopyResponse() {
        }
        
        public ResourceSetCopyResponse(PropDict props) {
            this.props = props;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ResourceSetDeleteResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class ResourceSetDeleteResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public ResourceSetDeleteResponse() {
        }
        
        public ResourceSetDeleteResponse(PropDict props) {
            this.props = props;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetIotCommInfo", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class SetIotCommInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint iotId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict reqCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict reqData;
        
        public SetIotCommInfoRequest() {
        }
        
        public SetIotCommInfoRequest(uint iotId, PropDict reqCode, PropDict reqData) {
            this.iotId = iotId;
            this.reqCode = reqCode;
            this.reqData = reqData;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetIotCommInfoResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class SetIotCommInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public SetIotCommInfoResponse() {
        }
        
        public SetIotCommInfoResponse(PropDict props) {
            this.props = props;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetStkCfResourceList", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class SetStkCfResourceListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint type;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string select;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict list;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        public bool bForce;
        
        public SetStkCfResourceListRequest() {
        }
        
        public SetStkCfResourceListRequest(uint type, string select, PropDict list, bool bForce) {
            this.type = type;
            this.select = select;
            this.list = list;
            this.bForce = bForce;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetStkCfResourceListResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class SetStkCfResourceListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public SetStkCfResourceListResponse() {
        }
        
        public SetStkCfResourceListResponse(PropDict props) {
            this.props = props;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdatePrintResourceProfile", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class UpdatePrintResourceProfileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict inData;
        
        public UpdatePrintResourceProfileRequest() {
        }
        
        public UpdatePrintResourceProfileRequest(PropDict inData) {
            this.inData = inData;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdatePrintResourceProfileResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class UpdatePrintResourceProfileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ResourceResult result;
        
        public UpdatePrintResourceProfileResponse() {
        }
        
        public UpdatePrintResourceProfileResponse(ResourceResult result) {
            this.result = result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="addConsoleLog", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class addConsoleLogRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string section;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        public uint msgNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropArray param;
        
        public addConsoleLogRequest() {
        }
        
        public addConsoleLogRequest(string user, string section, uint msgNum, PropArray param) {
            this.user = user;
            this.section = section;
            this.msgNum = msgNum;
            this.param = param;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="addConsoleLogResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class addConsoleLogResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public addConsoleLogResponse() {
        }
        
        public addConsoleLogResponse(ServiceResult result) {
            this.result = result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="assignCalibToStock", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class assignCalibToStockRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict inData;
        
        public assignCalibToStockRequest() {
        }
        
        public assignCalibToStockRequest(PropDict inData) {
            this.inData = inData;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="assignCalibToStockResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class assignCalibToStockResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public CmsResResult result;
        
        public assignCalibToStockResponse() {
        }
        
        public assignCalibToStockResponse(CmsResResult result) {
            this.result = result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="assignCalibToTray", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class assignCalibToTrayRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict inData;
        
        public assignCalibToTrayRequest() {
        }
        
        public assignCalibToTrayRequest(PropDict inData) {
            this.inData = inData;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="assignCalibToTrayResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class assignCalibToTrayResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public CmsResResult result;
        
        public assignCalibToTrayResponse() {
        }
        
        public assignCalibToTrayResponse(CmsResResult result) {
            this.result = result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="calcUICalibLutPreCheck", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class calcUICalibLutPreCheckRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict inData;
        
        public calcUICalibLutPreCheckRequest() {
        }
        
        public calcUICalibLutPreCheckRequest(PropDict inData) {
            this.inData = inData;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="calibACQSPrintChartStart", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class calibACQSPrintChartStartRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict inData;
        
        public calibACQSPrintChartStartRequest() {
        }
        
        public calibACQSPrintChartStartRequest(PropDict inData) {
            this.inData = inData;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="calibACQSPrintChartStartResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class calibACQSPrintChartStartResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public CmsResResult status;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public calibACQSPrintChartStartResponse() {
        }
        
        public calibACQSPrintChartStartResponse(CmsResResult status, PropDict props) {
            this.status = status;
            this.props = props;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="calibPrintChartStart", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class calibPrintChartStartRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict inData;
        
        public calibPrintChartStartRequest() {
        }
        
        public calibPrintChartStartRequest(PropDict inData) {
            this.inData = inData;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="calibPrintChartStartResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class calibPrintChartStartResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public CmsResResult status;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public calibPrintChartStartResponse() {
        }
        
        public calibPrintChartStartResponse(CmsResResult status, PropDict props) {
            this.status = status;
            this.props = props;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="calibSaveTargetFile", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class calibSaveTargetFileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict inData;
        
        public calibSaveTargetFileRequest() {
        }
        
        public calibSaveTargetFileRequest(PropDict inData) {
            this.inData = inData;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="calibSaveTargetFileResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class calibSaveTargetFileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public CmsResResult status;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public calibSaveTargetFileResponse() {
        }
        
        public calibSaveTargetFileResponse(CmsResResult status, PropDict props) {
            this.status = status;
            this.props = props;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="cancelAdjustCMYKTarget", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class cancelAdjustCMYKTargetRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict paramDict;
        
        public cancelAdjustCMYKTargetRequest() {
        }
        
        public cancelAdjustCMYKTargetRequest(PropDict paramDict) {
            this.paramDict = paramDict;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="cancelAdjustCMYKTargetResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class cancelAdjustCMYKTargetResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ResourceResult status;
        
        public cancelAdjustCMYKTargetResponse() {
        }
        
        public cancelAdjustCMYKTargetResponse(ResourceResult status) {
            this.status = status;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="cancelCalibACQS", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class cancelCalibACQSRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict inData;
        
        public cancelCalibACQSRequest() {
        }
        
        public cancelCalibACQSRequest(PropDict inData) {
            this.inData = inData;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="cancelCalibACQSResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class cancelCalibACQSResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public CmsResResult result;
        
        public cancelCalibACQSResponse() {
        }
        
        public cancelCalibACQSResponse(CmsResResult result) {
            this.result = result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="cancelMakeCMYKDeviceLinkProfile", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class cancelMakeCMYKDeviceLinkProfileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict paramDict;
        
        public cancelMakeCMYKDeviceLinkProfileRequest() {
        }
        
        public cancelMakeCMYKDeviceLinkProfileRequest(PropDict paramDict) {
            this.paramDict = paramDict;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="cancelMakeCMYKDeviceLinkProfileResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class cancelMakeCMYKDeviceLinkProfileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ResourceResult status;
        
        public cancelMakeCMYKDeviceLinkProfileResponse() {
        }
        
        public cancelMakeCMYKDeviceLinkProfileResponse(ResourceResult status) {
            this.status = status;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="cancelPrintCalibChart", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class cancelPrintCalibChartRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict dict;
        
        public cancelPrintCalibChartRequest() {
        }
        
        public cancelPrintCalibChartRequest(PropDict dict) {
            this.dict = dict;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="cancelPrintCalibChartResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class cancelPrintCalibChartResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public CmsResResult result;
        
        public cancelPrintCalibChartResponse() {
        }
        
        public cancelPrintCalibChartResponse(CmsResResult result) {
            this.result = result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="confirmPrintCalibStart", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class confirmPrintCalibStartRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict inData;
        
        public confirmPrintCalibStartRequest() {
        }
        
        public confirmPrintCalibStartRequest(PropDict inData) {
            this.inData = inData;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="confirmPrintCalibStartResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class confirmPrintCalibStartResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ResourceResult status;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public confirmPrintCalibStartResponse() {
        }
        
        public confirmPrintCalibStartResponse(ResourceResult status, PropDict props) {
            this.status = status;
            this.props = props;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="copySpecialPages", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class copySpecialPagesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public copySpecialPagesRequest() {
        }
        
        public copySpecialPagesRequest(PropDict props) {
            this.props = props;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="copySpecialPagesResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class copySpecialPagesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public copySpecialPagesResponse() {
        }
        
        public copySpecialPagesResponse(ServiceResult result) {
            this.result = result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createAdjustCMYKTarget", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class createAdjustCMYKTargetRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict paramDict;
        
        public createAdjustCMYKTargetRequest() {
        }
        
        public createAdjustCMYKTargetRequest(PropDict paramDict) {
            this.paramDict = paramDict;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createAdjustCMYKTargetResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class createAdjustCMYKTargetResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ResourceResult status;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict result;
        
        public createAdjustCMYKTargetResponse() {
        }
        
        public createAdjustCMYKTargetResponse(ResourceResult status, PropDict result) {
            this.status = status;
            this.result = result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="delCalibLutInfo", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class delCalibLutInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict dict;
        
        public delCalibLutInfoRequest() {
        }
        
        public delCalibLutInfoRequest(PropDict dict) {
            this.dict = dict;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="delCalibLutInfoResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class delCalibLutInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ResourceResult result;
        
        public delCalibLutInfoResponse() {
        }
        
        public delCalibLutInfoResponse(ResourceResult result) {
            this.result = result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="delUICalibLutFile", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class delUICalibLutFileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict dict;
        
        public delUICalibLutFileRequest() {
        }
        
        public delUICalibLutFileRequest(PropDict dict) {
            this.dict = dict;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="delUICalibLutFileResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class delUICalibLutFileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public CmsResResult result;
        
        public delUICalibLutFileResponse() {
        }
        
        public delUICalibLutFileResponse(CmsResResult result) {
            this.result = result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="delUICalibScanAdjustFile", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class delUICalibScanAdjustFileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict dict;
        
        public delUICalibScanAdjustFileRequest() {
        }
        
        public delUICalibScanAdjustFileRequest(PropDict dict) {
            this.dict = dict;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="delUICalibScanAdjustFileResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class delUICalibScanAdjustFileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ResourceResult result;
        
        public delUICalibScanAdjustFileResponse() {
        }
        
        public delUICalibScanAdjustFileResponse(ResourceResult result) {
            this.result = result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="delUICalibTargetFile", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class delUICalibTargetFileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict dict;
        
        public delUICalibTargetFileRequest() {
        }
        
        public delUICalibTargetFileRequest(PropDict dict) {
            this.dict = dict;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="delUICalibTargetFileResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class delUICalibTargetFileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public CmsResResult result;
        
        public delUICalibTargetFileResponse() {
        }
        
        public delUICalibTargetFileResponse(CmsResResult result) {
            this.result = result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteIpdsSettingsInfo", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class deleteIpdsSettingsInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string name;
        
        public deleteIpdsSettingsInfoRequest() {
        }
        
        public deleteIpdsSettingsInfoRequest(string name) {
            this.name = name;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteIpdsSettingsInfoResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class deleteIpdsSettingsInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public deleteIpdsSettingsInfoResponse() {
        }
        
        public deleteIpdsSettingsInfoResponse(ServiceResult result) {
            this.result = result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="endCalibACQS", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class endCalibACQSRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict inData;
        
        public endCalibACQSRequest() {
        }
        
        public endCalibACQSRequest(PropDict inData) {
            this.inData = inData;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="endCalibACQSResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class endCalibACQSResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public CmsResResult result;
        
        public endCalibACQSResponse() {
        }
        
        public endCalibACQSResponse(CmsResResult result) {
            this.result = result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getCMYKInputProfileList", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class getCMYKInputProfileListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public getCMYKInputProfileListRequest() {
        }
        
        public getCMYKInputProfileListRequest(PropDict props) {
            this.props = props;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getCMYKInputProfileListResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class getCMYKInputProfileListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ResourceResult status;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropArray resInfo;
        
        public getCMYKInputProfileListResponse() {
        }
        
        public getCMYKInputProfileListResponse(ResourceResult status, PropArray resInfo) {
            this.status = status;
            this.resInfo = resInfo;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getCalScanAdjustListResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class getCalScanAdjustListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ResourceResult status;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropArray arry;
        
        public getCalScanAdjustListResponse() {
        }
        
        public getCalScanAdjustListResponse(ResourceResult status, PropArray arry) {
            this.status = status;
            this.arry = arry;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getClientListIPDSResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class getClientListIPDSResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ResourceResult status;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropArray ary;
        
        public getClientListIPDSResponse() {
        }
        
        public getClientListIPDSResponse(ResourceResult status, PropArray ary) {
            this.status = status;
            this.ary = ary;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getLargePreviewInfo", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class getLargePreviewInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public getLargePreviewInfoRequest() {
        }
        
        public getLargePreviewInfoRequest(PropDict props) {
            this.props = props;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getNotifyCalibrationMaster", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class getNotifyCalibrationMasterRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict initDict;
        
        public getNotifyCalibrationMasterRequest() {
        }
        
        public getNotifyCalibrationMasterRequest(PropDict initDict) {
            this.initDict = initDict;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getNotifyCalibrationMasterResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class getNotifyCalibrationMasterResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public CmsResResult status;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public getNotifyCalibrationMasterResponse() {
        }
        
        public getNotifyCalibrationMasterResponse(CmsResResult status, PropDict props) {
            this.status = status;
            this.props = props;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getPrintCalibChartInfo", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class getPrintCalibChartInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict dict;
        
        public getPrintCalibChartInfoRequest() {
        }
        
        public getPrintCalibChartInfoRequest(PropDict dict) {
            this.dict = dict;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getPrintCalibChartInfoResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class getPrintCalibChartInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ResourceResult status;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public getPrintCalibChartInfoResponse() {
        }
        
        public getPrintCalibChartInfoResponse(ResourceResult status, PropDict props) {
            this.status = status;
            this.props = props;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getPrinterStatus", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class getPrinterStatusRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint iotId;
        
        public getPrinterStatusRequest() {
        }
        
        public getPrinterStatusRequest(uint iotId) {
            this.iotId = iotId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getRGBInputProfileList", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class getRGBInputProfileListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public getRGBInputProfileListRequest() {
        }
        
        public getRGBInputProfileListRequest(PropDict props) {
            this.props = props;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getRGBInputProfileListResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class getRGBInputProfileListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ResourceResult status;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropArray resInfo;
        
        public getRGBInputProfileListResponse() {
        }
        
        public getRGBInputProfileListResponse(ResourceResult status, PropArray resInfo) {
            this.status = status;
            this.resInfo = resInfo;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getSpecialPagesPropsForTemplate", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class getSpecialPagesPropsForTemplateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public getSpecialPagesPropsForTemplateRequest() {
        }
        
        public getSpecialPagesPropsForTemplateRequest(PropDict props) {
            this.props = props;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getSpecialPagesPropsForTemplateResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class getSpecialPagesPropsForTemplateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult status;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropArray propArray;
        
        public getSpecialPagesPropsForTemplateResponse() {
        }
        
        public getSpecialPagesPropsForTemplateResponse(ServiceResult status, PropArray propArray) {
            this.status = status;
            this.propArray = propArray;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getTraySettingInitData", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class getTraySettingInitDataRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict inData;
        
        public getTraySettingInitDataRequest() {
        }
        
        public getTraySettingInitDataRequest(PropDict inData) {
            this.inData = inData;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getTraySettingInitDataResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class getTraySettingInitDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public CmsResResult status;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public getTraySettingInitDataResponse() {
        }
        
        public getTraySettingInitDataResponse(CmsResResult status, PropDict props) {
            this.status = status;
            this.props = props;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="importPrintResourceProfile", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class importPrintResourceProfileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict inData;
        
        public importPrintResourceProfileRequest() {
        }
        
        public importPrintResourceProfileRequest(PropDict inData) {
            this.inData = inData;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="importPrintResourceProfileResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class importPrintResourceProfileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ResourceResult result;
        
        public importPrintResourceProfileResponse() {
        }
        
        public importPrintResourceProfileResponse(ResourceResult result) {
            this.result = result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="makeCMYKDeviceLinkProfileFBEnd", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class makeCMYKDeviceLinkProfileFBEndRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict paramDict;
        
        public makeCMYKDeviceLinkProfileFBEndRequest() {
        }
        
        public makeCMYKDeviceLinkProfileFBEndRequest(PropDict paramDict) {
            this.paramDict = paramDict;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="makeCMYKDeviceLinkProfileFBEndResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class makeCMYKDeviceLinkProfileFBEndResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ResourceResult status;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict result;
        
        public makeCMYKDeviceLinkProfileFBEndResponse() {
        }
        
        public makeCMYKDeviceLinkProfileFBEndResponse(ResourceResult status, PropDict result) {
            this.status = status;
            this.result = result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="releaseNotifyIotCommASYNC", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class releaseNotifyIotCommASYNCRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint iotId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict reqData;
        
        public releaseNotifyIotCommASYNCRequest() {
        }
        
        public releaseNotifyIotCommASYNCRequest(uint iotId, PropDict reqData) {
            this.iotId = iotId;
            this.reqData = reqData;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="releaseNotifyIotCommASYNCResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class releaseNotifyIotCommASYNCResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public releaseNotifyIotCommASYNCResponse() {
        }
        
        public releaseNotifyIotCommASYNCResponse(ServiceResult result) {
            this.result = result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="removeUserGroup", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class removeUserGroupRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string name;
        
        public removeUserGroupRequest() {
        }
        
        public removeUserGroupRequest(string name) {
            this.name = name;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="removeUserGroupResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class removeUserGroupResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public removeUserGroupResponse() {
        }
        
        public removeUserGroupResponse(ServiceResult result) {
            this.result = result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="renameCalTarget", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class renameCalTargetRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict dict;
        
        public renameCalTargetRequest() {
        }
        
        public renameCalTargetRequest(PropDict dict) {
            this.dict = dict;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="renameCalTargetResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class renameCalTargetResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ResourceResult result;
        
        public renameCalTargetResponse() {
        }
        
        public renameCalTargetResponse(ResourceResult result) {
            this.result = result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="restoreCalibLutFile", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class restoreCalibLutFileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict inData;
        
        public restoreCalibLutFileRequest() {
        }
        
        public restoreCalibLutFileRequest(PropDict inData) {
            this.inData = inData;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="restoreCalibLutFileResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class restoreCalibLutFileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public CmsResResult status;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public restoreCalibLutFileResponse() {
        }
        
        public restoreCalibLutFileResponse(CmsResResult status, PropDict props) {
            this.status = status;
            this.props = props;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveColorMeasurementUtilityFile", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class saveColorMeasurementUtilityFileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public saveColorMeasurementUtilityFileRequest() {
        }
        
        public saveColorMeasurementUtilityFileRequest(PropDict props) {
            this.props = props;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveColorMeasurementUtilityFileResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class saveColorMeasurementUtilityFileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public ResourceResult status;
        
        public saveColorMeasurementUtilityFileResponse() {
        }
        
        public saveColorMeasurementUtilityFileResponse(PropDict props, ResourceResult status) {
            this.props = props;
            this.status = status;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setClientIPDSResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class setClientIPDSResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ResourceResult result;
        
        public setClientIPDSResponse() {
        }
        
        public setClientIPDSResponse(ResourceResult result) {
            this.result = result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setNotifyCalibrationMaster", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class setNotifyCalibrationMasterRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict inData;
        
        public setNotifyCalibrationMasterRequest() {
        }
        
        public setNotifyCalibrationMasterRequest(PropDict inData) {
            this.inData = inData;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setNotifyCalibrationMasterResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class setNotifyCalibrationMasterResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public CmsResResult status;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public setNotifyCalibrationMasterResponse() {
        }
        
        public setNotifyCalibrationMasterResponse(CmsResResult status, PropDict props) {
            this.status = status;
            this.props = props;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setSpecialPagesPropsForTemplate", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class setSpecialPagesPropsForTemplateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string templateName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropArray ary;
        
        public setSpecialPagesPropsForTemplateRequest() {
        }
        
        public setSpecialPagesPropsForTemplateRequest(string templateName, PropArray ary) {
            this.templateName = templateName;
            this.ary = ary;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setSpecialPagesPropsForTemplateResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class setSpecialPagesPropsForTemplateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public setSpecialPagesPropsForTemplateResponse() {
        }
        
        public setSpecialPagesPropsForTemplateResponse(ServiceResult result) {
            this.result = result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="spotDataEnd", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class spotDataEndRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public spotDataEndRequest() {
        }
        
        public spotDataEndRequest(PropDict props) {
            this.props = props;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="spotDataEndResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class spotDataEndResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ResourceResult result;
        
        public spotDataEndResponse() {
        }
        
        public spotDataEndResponse(ResourceResult result) {
            this.result = result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="spotDataInit", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class spotDataInitRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public spotDataInitRequest() {
        }
        
        public spotDataInitRequest(PropDict props) {
            this.props = props;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="spotDataInitResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class spotDataInitResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ResourceResult result;
        
        public spotDataInitResponse() {
        }
        
        public spotDataInitResponse(ResourceResult result) {
            this.result = result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateJobTag", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class updateJobTagRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public updateJobTagRequest() {
        }
        
        public updateJobTagRequest(PropDict props) {
            this.props = props;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateJobTagResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class updateJobTagResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public updateJobTagResponse() {
        }
        
        public updateJobTagResponse(ServiceResult result) {
            this.result = result;
        }
    }
}
