using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ServiceModel;
namespace TalviTec.MIRILIX.PrintService
{
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "GetPrinterResourceList", WrapperNamespace = "talvitec:mirilix", IsWrapped = true)]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class GetPrinterResourceListRequest
    {

        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 0)]
        public uint iotid;

        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 1)]
        public int type;

        [XmlElement(IsNullable = true)]
        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 2)]
        public string rscSetName;

        public GetPrinterResourceListRequest()
        {
        }

        public GetPrinterResourceListRequest(uint iotid, int type, string rscSetName)
        {
            this.iotid = iotid;
            this.type = type;
            this.rscSetName = rscSetName;
        }
    }

    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "GetPrinterResourceListResponse", WrapperNamespace = "talvitec:mirilix", IsWrapped = true)]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class GetPrinterResourceListResponse
    {

        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 0)]
        public PropArray resInfo;

        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 1)]
        public ResourceResult status;

        public GetPrinterResourceListResponse()
        {
        }

        public GetPrinterResourceListResponse(PropArray resInfo, ResourceResult status)
        {
            this.resInfo = resInfo;
            this.status = status;
        }
    }

    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "GetStkResourceList", WrapperNamespace = "talvitec:mirilix", IsWrapped = true)]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class GetStkResourceListRequest
    {

        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 0)]
        public uint type;

        [XmlElement(IsNullable = true)]
        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 1)]
        public string select;

        public GetStkResourceListRequest()
        {
        }

        public GetStkResourceListRequest(uint type, string select)
        {
            this.type = type;
            this.select = select;
        }
    }

    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "GetStkResourceListResponse", WrapperNamespace = "talvitec:mirilix", IsWrapped = true)]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class GetStkResourceListResponse
    {
        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 0)]
        public PropArray resInfo;

        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 1)]
        public ServiceResult status;

        public GetStkResourceListResponse()
        {
        }

        public GetStkResourceListResponse(PropArray resInfo, ServiceResult status)
        {
            this.resInfo = resInfo;
            this.status = status;
        }
    }

    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "GetStkCfResourceList", WrapperNamespace = "talvitec:mirilix", IsWrapped = true)]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class GetStkCfResourceListRequest
    {

        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 0)]
        public uint type;

        [XmlElement(IsNullable = true)]
        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 1)]
        public string select;

        public GetStkCfResourceListRequest()
        {
        }

        public GetStkCfResourceListRequest(uint type, string select)
        {
            this.type = type;
            this.select = select;
        }
    }

    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "GetStkCfResourceListResponse", WrapperNamespace = "talvitec:mirilix", IsWrapped = true)]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class GetStkCfResourceListResponse
    {
        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 0)]
        public PropArray resInfo;

        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 1)]
        public ServiceResult status;

        public GetStkCfResourceListResponse()
        {
        }

        public GetStkCfResourceListResponse(PropArray resInfo, ServiceResult status)
        {
            this.resInfo = resInfo;
            this.status = status;
        }
    }

    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "getStockCalibInfo", WrapperNamespace = "talvitec:mirilix", IsWrapped = true)]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class getStockCalibInfoRequest
    {

        [XmlElement(IsNullable = true)]
        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 0)]
        public PropDict props;

        public getStockCalibInfoRequest()
        {
        }

        public getStockCalibInfoRequest(PropDict props)
        {
            this.props = props;
        }
    }

    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "getStockCalibInfoResponse", WrapperNamespace = "talvitec:mirilix", IsWrapped = true)]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class getStockCalibInfoResponse
    {

        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 0)]
        public PropDict info;

        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 1)]
        public ResourceResult status;

        public getStockCalibInfoResponse()
        {
        }

        public getStockCalibInfoResponse(PropDict info, ResourceResult status)
        {
            this.info = info;
            this.status = status;
        }
    }

    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "SetStkCfResourceList", WrapperNamespace = "talvitec:mirilix", IsWrapped = true)]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class SetStkCfResourceListRequest
    {

        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 0)]
        public uint type;

        [XmlElement(IsNullable = true)]
        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 1)]
        public string select;

        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 2)]
        public PropDict list;

        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 3)]
        public bool bForce;

        public SetStkCfResourceListRequest()
        {
        }

        public SetStkCfResourceListRequest(uint type, string select, PropDict list, bool bForce)
        {
            this.type = type;
            this.select = select;
            this.list = list;
            this.bForce = bForce;
        }
    }

    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "EditStkCfResourceList", WrapperNamespace = "talvitec:mirilix", IsWrapped = true)]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class EditStkCfResourceListRequest
    {

        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 0)]
        public uint type;

        [XmlElement(IsNullable = true)]
        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 1)]
        public string select;

        [XmlElement("list-src")]
        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 2)]
        public PropDict listsrc;

        [XmlElement("list-dist")]
        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 3)]
        public PropDict listdist;

        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 4)]
        public bool bForce;

        public EditStkCfResourceListRequest()
        {
        }

        public EditStkCfResourceListRequest(uint type, string select, PropDict listsrc, PropDict listdist, bool bForce)
        {
            this.type = type;
            this.select = select;
            this.listsrc = listsrc;
            this.listdist = listdist;
            this.bForce = bForce;
        }
    }

    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "StkCfResourceListDelete", WrapperNamespace = "talvitec:mirilix", IsWrapped = true)]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class StkCfResourceListDeleteRequest
    {

        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 0)]
        public uint type;

        [XmlElement(IsNullable = true)]
        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 1)]
        public string recSet;

        [XmlElement(IsNullable = true)]
        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 2)]
        public string select;

        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 3)]
        public bool bForce;

        public StkCfResourceListDeleteRequest()
        {
        }

        public StkCfResourceListDeleteRequest(uint type, string recSet, string select, bool bForce)
        {
            this.type = type;
            this.recSet = recSet;
            this.select = select;
            this.bForce = bForce;
        }
    }

    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "StkCfResourceListDeleteResponse", WrapperNamespace = "talvitec:mirilix", IsWrapped = true)]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class StkCfResourceListDeleteResponse
    {
        [MessageBodyMember(Namespace = "talvitec:mirilix", Order = 0)]
        public PropDict props;

        public StkCfResourceListDeleteResponse()
        {
        }

        public StkCfResourceListDeleteResponse(PropDict props)
        {
            this.props = props;
        }
    }
}
