using System.ServiceModel;
using System.Xml.Serialization;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.PrintService {
    [MessageContract(WrapperName = "JobResourceSetDeleteResponse", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class JobResourceSetDeleteResponse {
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.PropDict props;
        
        public JobResourceSetDeleteResponse() {
        }
        
        public JobResourceSetDeleteResponse(TalviTec.PPSP.PrintService.PropDict props) {
            this.props = props;
        }
    }

    [MessageContract(WrapperName="JobResourceSetCopy", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class JobResourceSetCopyRequest {
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public int type;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string strSrcSet;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string strDistSet;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=3)]
        public bool bForce;
        
        public JobResourceSetCopyRequest() {
        }
        
        public JobResourceSetCopyRequest(int type, string strSrcSet, string strDistSet, bool bForce) {
            this.type = type;
            this.strSrcSet = strSrcSet;
            this.strDistSet = strDistSet;
            this.bForce = bForce;
        }
    }

    [MessageContract(WrapperName = "JobResourceSetCopyResponse", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class JobResourceSetCopyResponse {
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.PropDict props;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=1)]
        public bool bResult;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=2)]
        public int nDetail;
        
        public JobResourceSetCopyResponse() {
        }
        
        public JobResourceSetCopyResponse(TalviTec.PPSP.PrintService.PropDict props, bool bResult, int nDetail) {
            this.props = props;
            this.bResult = bResult;
            this.nDetail = nDetail;
        }
    }

    [MessageContract(WrapperName = "GetSelectJobResourceSet", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetSelectJobResourceSetRequest {
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public int type;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string select;
        
        public GetSelectJobResourceSetRequest() {
        }
        
        public GetSelectJobResourceSetRequest(int type, string select) {
            this.type = type;
            this.select = select;
        }
    }

    [MessageContract(WrapperName = "GetSelectJobResourceSetResponse", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetSelectJobResourceSetResponse {
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.PropDict attr;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=1)]
        public bool bResult;
        
        public GetSelectJobResourceSetResponse() {
        }
        
        public GetSelectJobResourceSetResponse(TalviTec.PPSP.PrintService.PropDict attr, bool bResult) {
            this.attr = attr;
            this.bResult = bResult;
        }
    }

    [MessageContract(WrapperName = "JobResourceSetBackup", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class JobResourceSetBackupRequest {
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string recSet;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string backPath;

        [MessageBodyMember(Namespace="talvitec:ppsp", Order=2)]
        public int nMode;
        
        public JobResourceSetBackupRequest() {
        }
        
        public JobResourceSetBackupRequest(string recSet, string backPath, int nMode) {
            this.recSet = recSet;
            this.backPath = backPath;
            this.nMode = nMode;
        }
    }

    [MessageContract(WrapperName = "JobResourceSetBackupResponse", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class JobResourceSetBackupResponse {
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.PropDict props;
        
        public JobResourceSetBackupResponse() {
        }
        
        public JobResourceSetBackupResponse(TalviTec.PPSP.PrintService.PropDict props) {
            this.props = props;
        }
    }

    [MessageContract(WrapperName = "JobResourceSetRestore", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class JobResourceSetRestoreRequest {
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string recSet;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string recSetPath;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=2)]
        public TalviTec.PPSP.PrintService.PropDict target;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=3)]
        public bool bForce;
        
        public JobResourceSetRestoreRequest() {
        }
        
        public JobResourceSetRestoreRequest(string recSet, string recSetPath, TalviTec.PPSP.PrintService.PropDict target, bool bForce) 
        {
            this.recSet = recSet;
            this.recSetPath = recSetPath;
            this.target = target;
            this.bForce = bForce;

        }
    }

    [MessageContract(WrapperName = "JobResourceSetRestoreResponse", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class JobResourceSetRestoreResponse {
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.PropDict props;
        
        public JobResourceSetRestoreResponse() {
        }
        
        public JobResourceSetRestoreResponse(TalviTec.PPSP.PrintService.PropDict props) {
            this.props = props;
        }
    }

    [MessageContract(WrapperName = "GetJobResourceList", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetJobResourceListRequest {
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public int type;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string select;
        public GetJobResourceListRequest() {
        }
        
        public GetJobResourceListRequest(int type, string select) {
            this.type = type;
            this.select = select;
        }
    }

    [MessageContract(WrapperName = "GetJobResourceListResponse", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetJobResourceListResponse {
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.PropArray resInfo;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=1)]
        public TalviTec.PPSP.PrintService.ServiceResult status;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        public bool bResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        public int nDetail;
        
        public GetJobResourceListResponse() {
        }
        
        public GetJobResourceListResponse(TalviTec.PPSP.PrintService.PropArray resInfo, TalviTec.PPSP.PrintService.ServiceResult status) {
            this.resInfo = resInfo;
            this.status = status;
        }
    }

    [MessageContract(WrapperName = "GetPrintMarkProperty", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetPrintMarkPropertyRequest {
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string recSet;

        [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string select;
        
        public GetPrintMarkPropertyRequest() {
        }
        
        public GetPrintMarkPropertyRequest(string recSet, string select) {
            this.recSet = recSet;
            this.select = select;
        }
    }

    [MessageContract(WrapperName = "GetPrintMarkPropertyResponse", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetPrintMarkPropertyResponse {
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.PropDict props;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=1)]
        public TalviTec.PPSP.PrintService.ServiceResult status;
        
        public GetPrintMarkPropertyResponse() {
        }
        
        public GetPrintMarkPropertyResponse(TalviTec.PPSP.PrintService.PropDict props, TalviTec.PPSP.PrintService.ServiceResult status) {
            this.props = props;
            this.status = status;
        }
    }

    [MessageContract(WrapperName = "GetSelectJobResourceList", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetSelectJobResourceListRequest {
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public int type;
        

        [MessageBodyMember(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string recSet;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string select;
        
        public GetSelectJobResourceListRequest() {
        }
        
        public GetSelectJobResourceListRequest(int type, string recSet, string select) {
            this.type = type;
            this.recSet = recSet;
            this.select = select;
        }
    }

    [MessageContract(WrapperName = "GetSelectJobResourceListResponse", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetSelectJobResourceListResponse {
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.PropDict props;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=1)]
        public bool bResult;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=2)]
        public int nDetail;
        
        public GetSelectJobResourceListResponse() {
        }
        
        public GetSelectJobResourceListResponse(TalviTec.PPSP.PrintService.PropDict props, bool bResult, int nDetail) {
            this.props = props;
            this.bResult = bResult;
            this.nDetail = nDetail;
        }
    }

    [MessageContract(WrapperName = "SetJobResourceList", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SetJobResourceListRequest {
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public int type;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string select;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=2)]
        public TalviTec.PPSP.PrintService.PropDict list;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=3)]
        public bool bForce;

        [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 4)]
        public int clientID;
        
        public SetJobResourceListRequest() {
        }
        
        public SetJobResourceListRequest(int type, string select, TalviTec.PPSP.PrintService.PropDict list, bool bForce,int clientID) {
            this.type = type;
            this.select = select;
            this.list = list;
            this.bForce = bForce;
            this.clientID = clientID;
        }
    }

    [MessageContract(WrapperName = "SetJobResourceListResponse", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SetJobResourceListResponse {
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.PropDict props;

        
        public SetJobResourceListResponse() {
        }
        
        public SetJobResourceListResponse(TalviTec.PPSP.PrintService.PropDict props) {
            this.props = props;

        }
    }

    [MessageContract(WrapperName = "EditJobResourceList", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class EditJobResourceListRequest {
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public int type;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string select;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("list-src")]
        public PropDict listsrc;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute("list-dist")]
        public PropDict listdist;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=4)]
        public bool bForce;

        [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 5)]
        public int clientID;
        
        public EditJobResourceListRequest() {
        }
        
        public EditJobResourceListRequest(int type, string select, PropDict listsrc, PropDict listdist, bool bForce,int clientID) {
            this.type = type;
            this.select = select;
            this.listsrc = listsrc;
            this.listdist = listdist;
            this.bForce = bForce;
            this.clientID = clientID;
        }
    }

    [MessageContract(WrapperName = "EditJobResourceListResponse", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class EditJobResourceListResponse {
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.PropDict props;
        public EditJobResourceListResponse() {
        }
        
        public EditJobResourceListResponse(TalviTec.PPSP.PrintService.PropDict props) {
            this.props = props;
        }
    }

    [MessageContract(WrapperName = "JobResourceListDelete", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class JobResourceListDeleteRequest {
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public int type;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string recSet;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string select;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=3)]
        public bool bForce;
        
        public JobResourceListDeleteRequest() {
        }
        
        public JobResourceListDeleteRequest(int type, string recSet, string select, bool bForce) {
            this.type = type;
            this.recSet = recSet;
            this.select = select;
            this.bForce = bForce;
        }
    }

    [MessageContract(WrapperName = "JobResourceListDeleteResponse", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class JobResourceListDeleteResponse {
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.PropDict props; 
        
        public JobResourceListDeleteResponse() {
        }
        
        public JobResourceListDeleteResponse(TalviTec.PPSP.PrintService.PropDict props) {
            this.props = props;
        }
    }

    [MessageContract(WrapperName = "JobResourceListMultiDelete", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class JobResourceListMultiDeleteRequest {
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public int type;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string recSet;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=2)]
        public TalviTec.PPSP.PrintService.PropDict selects;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=3)]
        public bool bForce;
        
        public JobResourceListMultiDeleteRequest() {
        }
        
        public JobResourceListMultiDeleteRequest(int type, string recSet, TalviTec.PPSP.PrintService.PropDict selects, bool bForce) {
            this.type = type;
            this.recSet = recSet;
            this.selects = selects;
            this.bForce = bForce;

        }
    }

    [MessageContract(WrapperName = "JobResourceListMultiDeleteResponse", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class JobResourceListMultiDeleteResponse {
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.PropDict props;
        
        public JobResourceListMultiDeleteResponse() {
        }
        
        public JobResourceListMultiDeleteResponse(TalviTec.PPSP.PrintService.PropDict props) {
            this.props = props;
        }
    }

    [MessageContract(WrapperName = "JobResourceListCopy", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class JobResourceListCopyRequest {
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public int type;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string strSrcSet;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string strSrcList;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string strDistSet;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string strDistList;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=5)]
        public bool bForce;
        
        public JobResourceListCopyRequest() {
        }
        
        public JobResourceListCopyRequest(int type, string strSrcSet, string strSrcList, string strDistSet, string strDistList, bool bForce) {
            this.type = type;
            this.strSrcSet = strSrcSet;
            this.strSrcList = strSrcList;
            this.strDistSet = strDistSet;
            this.strDistList = strDistList;
            this.bForce = bForce;
        }
    }

    [MessageContract(WrapperName = "JobResourceListCopyResponse", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class JobResourceListCopyResponse {
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.PropDict props;
        
        public JobResourceListCopyResponse() {
        }
        
        public JobResourceListCopyResponse(TalviTec.PPSP.PrintService.PropDict props) {
            this.props = props;
        }
    }

    [MessageContract(WrapperName = "JobResourceListMultiCopy", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class JobResourceListMultiCopyRequest {
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public int type;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string strSrcSet;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=2)]
        public TalviTec.PPSP.PrintService.PropDict SrcDict;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string strDistSet;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=4)]
        public TalviTec.PPSP.PrintService.PropDict DistDict;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=5)]
        public bool bForce;
        
        public JobResourceListMultiCopyRequest() {
        }
        
        public JobResourceListMultiCopyRequest(int type, string strSrcSet, TalviTec.PPSP.PrintService.PropDict SrcDict, string strDistSet, TalviTec.PPSP.PrintService.PropDict DistDict, bool bForce) {
            this.type = type;
            this.strSrcSet = strSrcSet;
            this.SrcDict = SrcDict;
            this.strDistSet = strDistSet;
            this.DistDict = DistDict;
            this.bForce = bForce;
        }
    }

    [MessageContract(WrapperName = "JobResourceListMultiCopyResponse", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class JobResourceListMultiCopyResponse {
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.PropDict props;
        
        public JobResourceListMultiCopyResponse() {
        }
        
        public JobResourceListMultiCopyResponse(TalviTec.PPSP.PrintService.PropDict props) {
            this.props = props;
        }
    }

    [MessageContract(WrapperName = "JobResourceListExport", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class JobResourceListExportRequest {
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public int type;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string recSet;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string select;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string recPath;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=4)]
        public bool isLocal;

        [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 5)]
        public int clientID;

        [MessageBodyMember(Namespace="talvitec:ppsp", Order=6)]
        public bool bForce;
        
        public JobResourceListExportRequest() {
        }
        
        public JobResourceListExportRequest(int type, string recSet, string select, string recPath, bool isLocal, int clientID, bool bForce) {
            this.type = type;
            this.recSet = recSet;
            this.select = select;
            this.recPath = recPath;
            this.isLocal = isLocal;
            this.clientID = clientID;
            this.bForce = bForce;
        }
    }

    [MessageContract(WrapperName = "JobResourceListExportResponse", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class JobResourceListExportResponse {
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.PropDict props;
        
        public JobResourceListExportResponse() {
        }
        
        public JobResourceListExportResponse(TalviTec.PPSP.PrintService.PropDict props) {
            this.props = props;
        }
    }

    [MessageContract(WrapperName = "JobResourceListImport", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class JobResourceListImportRequest {
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public int type;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string recSet;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string select;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string comment;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string recPath;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string prtoptName;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=6)]
        public bool bForce;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=7)]
        public bool isLocal;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=8)]
        public int cliendID;
        public JobResourceListImportRequest() {
        }
        
        public JobResourceListImportRequest(int type, string recSet, string select, string comment, string recPath, string prtoptName, bool bForce, bool isLocal, int cliendID) {
            this.type = type;
            this.recSet = recSet;
            this.select = select;
            this.comment = comment;
            this.recPath = recPath;
            this.prtoptName = prtoptName;
            this.bForce = bForce;
            this.isLocal = isLocal;
            this.cliendID = cliendID;
        }
    }
}
