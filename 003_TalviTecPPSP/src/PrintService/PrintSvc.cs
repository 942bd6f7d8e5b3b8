namespace TalviTec.PPSP.PrintService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="JobResourceListImportResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public partial class JobResourceListImportResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropDict props;
        
        public JobResourceListImportResponse() {
        }
        
        public JobResourceListImportResponse(PropDict props) {
            this.props = props;
        }
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetJobResourceThumbImageCount", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public partial class GetJobResourceThumbImageCountRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public int type;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string recSet;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string recName;
        
        public GetJobResourceThumbImageCountRequest() {
        }
        
        public GetJobResourceThumbImageCountRequest(int type, string recSet, string recName) {
            this.type = type;
            this.recSet = recSet;
            this.recName = recName;
        }
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetJobResourceThumbImageCountResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public partial class GetJobResourceThumbImageCountResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint numPage;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public bool bResult;
        
        public GetJobResourceThumbImageCountResponse() {
        }
        
        public GetJobResourceThumbImageCountResponse(uint numPage, bool bResult) {
            this.numPage = numPage;
            this.bResult = bResult;
        }
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetStkResourceList", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public partial class GetStkResourceListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint type;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string select;
        
        public GetStkResourceListRequest() {
        }
        
        public GetStkResourceListRequest(uint type, string select) {
            this.type = type;
            this.select = select;
        }
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetStkResourceListResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public partial class GetStkResourceListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropArray resInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public ServiceResult status;
        
        public GetStkResourceListResponse() {
        }
        
        public GetStkResourceListResponse(PropArray resInfo, ServiceResult status) {
            this.resInfo = resInfo;
            this.status = status;
        }
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="getStockCalibInfo", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public partial class getStockCalibInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public getStockCalibInfoRequest() {
        }
        
        public getStockCalibInfoRequest(PropDict props) {
            this.props = props;
        }
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="getStockCalibInfoResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public partial class getStockCalibInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropDict info;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public ResourceResult status;
        
        public getStockCalibInfoResponse() {
        }
        
        public getStockCalibInfoResponse(PropDict info, ResourceResult status) {
            this.info = info;
            this.status = status;
        }
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="EditStkCfResourceList", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public partial class EditStkCfResourceListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint type;
        
        [System.Xml.Serialization.XmlElementAttribute("list-src")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public PropDict listsrc;
        
        [System.Xml.Serialization.XmlElementAttribute("list-dist")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        public PropDict listdist;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        public bool bForce;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=4)]
        public string select;
        
        public EditStkCfResourceListRequest() {
        }
        
        public EditStkCfResourceListRequest(uint type, PropDict listsrc, PropDict listdist, bool bForce) {
            this.type = type;
            this.listsrc = listsrc;
            this.listdist = listdist;
            this.bForce = bForce;
        }
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="EditStkCfResourceListResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public partial class EditStkCfResourceListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropDict props;
        
        public EditStkCfResourceListResponse() {
        }
        
        public EditStkCfResourceListResponse(PropDict props) {
            this.props = props;
        }
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="StkCfResourceListDelete", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public partial class StkCfResourceListDeleteRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint type;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string select;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        public bool bForce;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        public string recSet;
        
        public StkCfResourceListDeleteRequest() {
        }
        
        public StkCfResourceListDeleteRequest(uint type, string select, bool bForce) {
            this.type = type;
            this.select = select;
            this.bForce = bForce;
        }
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="StkCfResourceListDeleteResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public partial class StkCfResourceListDeleteResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropDict props;
        
        public StkCfResourceListDeleteResponse() {
        }
        
        public StkCfResourceListDeleteResponse(PropDict props) {
            this.props = props;
        }
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="StkCfResourceListCopyResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public partial class StkCfResourceListCopyResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropDict props;
        
        public StkCfResourceListCopyResponse() {
        }
        
        public StkCfResourceListCopyResponse(PropDict props) {
            this.props = props;
        }
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="StkCfResourceListExportResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public partial class StkCfResourceListExportResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropDict props;
        
        public StkCfResourceListExportResponse() {
        }
        
        public StkCfResourceListExportResponse(PropDict props) {
            this.props = props;
        }
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="EditPaperSizeList", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public partial class EditPaperSizeListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint type;
        
        [System.Xml.Serialization.XmlElementAttribute("list-src")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public PropDict listsrc;
        
        [System.Xml.Serialization.XmlElementAttribute("list-dist")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        public PropDict listdist;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        public bool bForce;
        
        public EditPaperSizeListRequest() {
        }
        
        public EditPaperSizeListRequest(uint type, PropDict listsrc, PropDict listdist, bool bForce) {
            this.type = type;
            this.listsrc = listsrc;
            this.listdist = listdist;
            this.bForce = bForce;
        }
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="EditPaperSizeListResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public partial class EditPaperSizeListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropDict props;
        
        public EditPaperSizeListResponse() {
        }
        
        public EditPaperSizeListResponse(PropDict props) {
            this.props = props;
        }
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="PaperSizeListDelete", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public partial class PaperSizeListDeleteRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint type;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string select;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        public bool bForce;
        
        public PaperSizeListDeleteRequest() {
        }
        
        public PaperSizeListDeleteRequest(uint type, string select, bool bForce) {
            this.type = type;
            this.select = select;
            this.bForce = bForce;
        }
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="PaperSizeListDeleteResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public partial class PaperSizeListDeleteResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropDict props;
        
        public PaperSizeListDeleteResponse() {
        }
        
        public PaperSizeListDeleteResponse(PropDict props) {
            this.props = props;
        }
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="PaperSizeListCopy", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public partial class PaperSizeListCopyRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint type;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string strSrcList;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string strDistList;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        public bool bForce;
        
        public PaperSizeListCopyRequest() {
        }
        
        public PaperSizeListCopyRequest(uint type, string strSrcList, string strDistList, bool bForce) {
            this.type = type;
            this.strSrcList = strSrcList;
            this.strDistList = strDistList;
            this.bForce = bForce;
        }
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="PaperSizeListCopyResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public partial class PaperSizeListCopyResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropDict props;
        
        public PaperSizeListCopyResponse() {
        }
        
        public PaperSizeListCopyResponse(PropDict props) {
            this.props = props;
        }
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="PaperSizeListExport", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public partial class PaperSizeListExportRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint type;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string select;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        public int nMode;
        
        public PaperSizeListExportRequest() {
        }
        
        public PaperSizeListExportRequest(uint type, string select, int nMode) {
            this.type = type;
            this.select = select;
            this.nMode = nMode;
        }
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="PaperSizeListExportResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public partial class PaperSizeListExportResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropDict props;
        
        public PaperSizeListExportResponse() {
        }
        
        public PaperSizeListExportResponse(PropDict props) {
            this.props = props;
        }
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="PaperSizeListImport", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public partial class PaperSizeListImportRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint type;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string select;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string comment;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string recPath;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=4)]
        public bool bForce;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=5)]
        public int nMode;
        
        public PaperSizeListImportRequest() {
        }
        
        public PaperSizeListImportRequest(uint type, string select, string comment, string recPath, bool bForce, int nMode) {
            this.type = type;
            this.select = select;
            this.comment = comment;
            this.recPath = recPath;
            this.bForce = bForce;
            this.nMode = nMode;
        }
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="PaperSizeListImportResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public partial class PaperSizeListImportResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropDict props;
        
        public PaperSizeListImportResponse() {
        }
        
        public PaperSizeListImportResponse(PropDict props) {
            this.props = props;
        }
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="PaperSizeMoveFile", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public partial class PaperSizeMoveFileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string strSrcList;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string strDistList;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        public bool bForce;
        
        public PaperSizeMoveFileRequest() {
        }
        
        public PaperSizeMoveFileRequest(string strSrcList, string strDistList, bool bForce) {
            this.strSrcList = strSrcList;
            this.strDistList = strDistList;
            this.bForce = bForce;
        }
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="PaperSizeMoveFileResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public partial class PaperSizeMoveFileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ResourceResult result;
        
        public PaperSizeMoveFileResponse() {
        }
        
        public PaperSizeMoveFileResponse(ResourceResult result) {
            this.result = result;
        }
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="getQueueProps", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public partial class getQueuePropsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict vpInfo;
        
        public getQueuePropsRequest() {
        }
        
        public getQueuePropsRequest(PropDict vpInfo) {
            this.vpInfo = vpInfo;
        }
    }
}
