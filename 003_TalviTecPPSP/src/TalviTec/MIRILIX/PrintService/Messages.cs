using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ServiceModel;

namespace TalviTec.MIRILIX.PrintService
{
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "JobResourceListDelete", WrapperNamespace = "talvitec:mirilix", IsWrapped = true)]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class JobResourceListDeleteRequest
    {

        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 0)]
        public int type;

        [XmlElement(IsNullable = true)]
        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 1)]
        public string recSet;

        [XmlElement(IsNullable = true)]
        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 2)]
        public string select;

        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 3)]
        public bool bForce;

        public JobResourceListDeleteRequest()
        {
        }

        public JobResourceListDeleteRequest(int type, string recSet, string select, bool bForce)
        {
            this.type = type;
            this.recSet = recSet;
            this.select = select;
            this.bForce = bForce;
        }
    }

    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "JobResourceListMultiDelete", WrapperNamespace = "talvitec:mirilix", IsWrapped = true)]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class JobResourceListMultiDeleteRequest
    {
        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 0)]
        public int type;

        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 1)]
        [XmlElement(IsNullable = true)]
        public string recSet;
        
        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 2)]
        public PropDict selects;

        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 3)]
        public bool bForce;

        public JobResourceListMultiDeleteRequest()
        {
        }

        public JobResourceListMultiDeleteRequest(int type, string recSet, PropDict selects, bool bForce)
        {
            this.type = type;
            this.recSet = recSet;
            this.selects = selects;
            this.bForce = bForce;
        }
    }
    
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "JobResourceListMultiDeleteResponse", WrapperNamespace = "talvitec:mirilix", IsWrapped = true)]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class JobResourceListMultiDeleteResponse
    {
        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 0)]
        public PropDict props;
        
        public JobResourceListMultiDeleteResponse()
        {
        }

        public JobResourceListMultiDeleteResponse(PropDict props)
        {
            this.props = props;
        }
    }
    
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "JobResourceListCopy", WrapperNamespace = "talvitec:mirilix", IsWrapped = true)]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class JobResourceListCopyRequest
    {
        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 0)]
        public int type;

        [XmlElement(IsNullable = true)]
        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 1)]
        public string strSrcSet;

        [XmlElement(IsNullable = true)]
        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 2)]
        public string strSrcList;

        [XmlElement(IsNullable = true)]
        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 3)]
        public string strDistSet;

        [XmlElement(IsNullable = true)]
        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 4)]
        public string strDistList;

        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 5)]
        public bool bForce;

        public JobResourceListCopyRequest()
        {
        }

        public JobResourceListCopyRequest(int type, string strSrcSet, string strSrcList, string strDistSet, string strDistList, bool bForce)
        {
            this.type = type;
            this.strSrcSet = strSrcSet;
            this.strSrcList = strSrcList;
            this.strDistSet = strDistSet;
            this.strDistList = strDistList;
            this.bForce = bForce;
        }
    }
    
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "JobResourceListMultiCopy", WrapperNamespace = "talvitec:mirilix", IsWrapped = true)]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class JobResourceListMultiCopyRequest
    {
        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 0)]
        public int type;

        [XmlElement(IsNullable = true)]
        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 1)]
        public string strSrcSet;
        
        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 2)]
        public PropDict SrcDict;

        [XmlElement(IsNullable = true)]
        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 3)]
        public string strDistSet;
        
        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 4)]
        public PropDict DistDict;

        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 5)]
        public bool bForce;

        public JobResourceListMultiCopyRequest()
        {
        }

        public JobResourceListMultiCopyRequest(int type, string strSrcSet, PropDict SrcDict, string strDistSet, PropDict DistDict, bool bForce)
        {
            this.type = type;
            this.strSrcSet = strSrcSet;
            this.SrcDict = SrcDict;
            this.strDistSet = strDistSet;
            this.DistDict = DistDict;
            this.bForce = bForce;
        }
    }
    
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "JobResourceListMultiCopyResponse", WrapperNamespace = "talvitec:mirilix", IsWrapped = true)]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class JobResourceListMultiCopyResponse
    {
        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 0)]
        public PropDict props;
        
        public JobResourceListMultiCopyResponse()
        {
        }

        public JobResourceListMultiCopyResponse(PropDict props)
        {
            this.props = props;
        }
    }
    
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "JobResourceListExport", WrapperNamespace = "talvitec:mirilix", IsWrapped = true)]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class JobResourceListExportRequest
    {
        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 0)]
        public int type;

        [XmlElement(IsNullable = true)]
        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 1)]
        public string recSet;

        [XmlElement(IsNullable = true)]
        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 2)]
        public string select;

        [XmlElement(IsNullable = true)]
        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 3)]
        public string recPath;

        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 4)]
        public bool isLocal;

        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 5)]
        public int clientID;

        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 6)]
        public bool bForce;

        public JobResourceListExportRequest()
        {
        }

        public JobResourceListExportRequest(int type, string recSet, string select, string recPath, bool isLocal, int clientID, bool bForce)
        {
            this.type = type;
            this.recSet = recSet;
            this.select = select;
            this.recPath = recPath;
            this.isLocal = isLocal;
            this.clientID = clientID;
            this.bForce = bForce;
        }
    }

    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "JobResourceListImport", WrapperNamespace = "talvitec:mirilix", IsWrapped = true)]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class JobResourceListImportRequest
    {
        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 0)]
        public int type;

        [XmlElement(IsNullable = true)]
        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 1)]
        public string recSet;

        [XmlElement(IsNullable = true)]
        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 2)]
        public string select;

        [XmlElement(IsNullable = true)]
        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 3)]
        public string comment;

        [XmlElement(IsNullable = true)]
        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 4)]
        public string recPath;

        [XmlElement(IsNullable = true)]
        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 5)]
        public string prtoptName;

        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 6)]
        public bool bForce;

        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 7)]
        public bool isLocal;

        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 8)]
        public int cliendID;

        public JobResourceListImportRequest()
        {
        }

        public JobResourceListImportRequest(int type, string recSet, string select, string comment, string recPath, string prtoptName, bool bForce, bool isLocal, int cliendID)
        {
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
    
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "JobResourceListImportResponse", WrapperNamespace = "talvitec:mirilix", IsWrapped = true)]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class JobResourceListImportResponse
    {
        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 0)]
        public PropDict props;
        
        public JobResourceListImportResponse()
        {
        }

        public JobResourceListImportResponse(PropDict props)
        {
            this.props = props;
        }
    }
    
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "GetJobResourceThumbImageCount", WrapperNamespace = "talvitec:mirilix", IsWrapped = true)]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class GetJobResourceThumbImageCountRequest
    {
        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 0)]
        public int type;

        [XmlElement(IsNullable = true)]
        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 1)]
        public string recSet;

        [XmlElement(IsNullable = true)]
        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 2)]
        public string recName;

        public GetJobResourceThumbImageCountRequest()
        {
        }

        public GetJobResourceThumbImageCountRequest(int type, string recSet, string recName)
        {
            this.type = type;
            this.recSet = recSet;
            this.recName = recName;
        }
    }
    
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "GetJobResourceThumbImageCountResponse", WrapperNamespace = "talvitec:mirilix", IsWrapped = true)]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class GetJobResourceThumbImageCountResponse
    {
        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 0)]
        public uint numPage;

        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 1)]
        public bool bResult;
        
        public GetJobResourceThumbImageCountResponse()
        {
        }

        public GetJobResourceThumbImageCountResponse(uint numPage, bool bResult)
        {
            this.numPage = numPage;
            this.bResult = bResult;
        }
    }
}
