using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace TalviTec.PPSP.PrintService
{
  [EditorBrowsable(EditorBrowsableState.Advanced)]
  [DebuggerStepThrough]
  [GeneratedCode("System.ServiceModel", "4.0.0.0")]
  [MessageContract(WrapperName = "getSpotColorUserTintListData", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
  public class getSpotColorUserTintListDataRequest
  {
    [XmlElement(IsNullable = true)]
    [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 0)]
    public PropDict dict;

    public getSpotColorUserTintListDataRequest()
    {
    }

    public getSpotColorUserTintListDataRequest(PropDict dict)
    {
      this.dict = dict;
    }
  }

  [GeneratedCode("System.ServiceModel", "4.0.0.0")]
  [DebuggerStepThrough]
  [EditorBrowsable(EditorBrowsableState.Advanced)]
  [MessageContract(WrapperName = "getSpotColorUserTintListDataResponse", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
  public class getSpotColorUserTintListDataResponse
  {
    [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 0)]
    public PropArray resInfo;

    [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 1)]
    public ResourceResult status;

    public getSpotColorUserTintListDataResponse()
    {
    }

    public getSpotColorUserTintListDataResponse(PropArray resInfo, ResourceResult status)
    {
      this.resInfo = resInfo;
      this.status = status;
    }
  }

  [GeneratedCode("System.ServiceModel", "4.0.0.0")]
  [DebuggerStepThrough]
  [EditorBrowsable(EditorBrowsableState.Advanced)]
  [MessageContract(WrapperName = "getSpotColorAllInfoListDataResponse", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
  public class getSpotColorAllInfoListDataResponse
  {
    [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 0)]
    public PropArray resInfo;

    [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 1)]
    public ResourceResult status;

    public getSpotColorAllInfoListDataResponse()
    {
    }

    public getSpotColorAllInfoListDataResponse(PropArray resInfo, ResourceResult status)
    {
      this.resInfo = resInfo;
      this.status = status;
    }
  }

  [GeneratedCode("System.ServiceModel", "4.0.0.0")]
  [EditorBrowsable(EditorBrowsableState.Advanced)]
  [DebuggerStepThrough]
  [MessageContract(WrapperName = "getCmsSpotGetAllListData", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
  public class getCmsSpotGetAllListDataRequest
  {
    [XmlElement(IsNullable = true)]
    [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 0)]
    public PropDict dict;

    public getCmsSpotGetAllListDataRequest()
    {
    }

    public getCmsSpotGetAllListDataRequest(PropDict dict)
    {
      this.dict = dict;
    }
  }

  [GeneratedCode("System.ServiceModel", "4.0.0.0")]
  [DebuggerStepThrough]
  [EditorBrowsable(EditorBrowsableState.Advanced)]
  [MessageContract(WrapperName = "getCmsSpotGetAllListDataResponse", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
  public class getCmsSpotGetAllListDataResponse
  {
    [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 0)]
    public PropArray resInfo;

    [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 1)]
    public ServiceResult status;

    public getCmsSpotGetAllListDataResponse()
    {
    }

    public getCmsSpotGetAllListDataResponse(PropArray resInfo, ServiceResult status)
    {
      this.resInfo = resInfo;
      this.status = status;
    }
  }

  [GeneratedCode("System.ServiceModel", "4.0.0.0")]
  [DebuggerStepThrough]
  [EditorBrowsable(EditorBrowsableState.Advanced)]
  [MessageContract(WrapperName = "getTwoColorPressSimulationSpot", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
  public class getTwoColorPressSimulationSpotRequest
  {
    [XmlElement(IsNullable = true)]
    [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 0)]
    public PropDict dict;

    public getTwoColorPressSimulationSpotRequest()
    {
    }

    public getTwoColorPressSimulationSpotRequest(PropDict dict)
    {
      this.dict = dict;
    }
  }

  [EditorBrowsable(EditorBrowsableState.Advanced)]
  [GeneratedCode("System.ServiceModel", "4.0.0.0")]
  [DebuggerStepThrough]
  [MessageContract(WrapperName = "getTwoColorPressSimulationSpotResponse", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
  public class getTwoColorPressSimulationSpotResponse
  {
    [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 0)]
    public PropDict resInfo;

    [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 1)]
    public ResourceResult status;

    public getTwoColorPressSimulationSpotResponse()
    {
    }

    public getTwoColorPressSimulationSpotResponse(PropDict resInfo, ResourceResult status)
    {
      this.resInfo = resInfo;
      this.status = status;
    }
  }

  [GeneratedCode("System.ServiceModel", "4.0.0.0")]
  [EditorBrowsable(EditorBrowsableState.Advanced)]
  [DebuggerStepThrough]
  [MessageContract(WrapperName = "restoreCmsSpotData", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
  public class restoreCmsSpotDataRequest
  {
    [XmlElement(IsNullable = true)]
    [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 0)]
    public PropDict dict;

    public restoreCmsSpotDataRequest()
    {
    }

    public restoreCmsSpotDataRequest(PropDict dict)
    {
      this.dict = dict;
    }
  }

  [GeneratedCode("System.ServiceModel", "4.0.0.0")]
  [DebuggerStepThrough]
  [EditorBrowsable(EditorBrowsableState.Advanced)]
  [MessageContract(WrapperName = "spotPrintValiationChartResponse", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
  public class spotPrintValiationChartResponse
  {
    [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 0)]
    public PropArray resInfo;

    [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 1)]
    public ServiceResult status;

    public spotPrintValiationChartResponse()
    {
    }

    public spotPrintValiationChartResponse(PropArray resInfo, ServiceResult status)
    {
      this.resInfo = resInfo;
      this.status = status;
    }
  }

  [EditorBrowsable(EditorBrowsableState.Advanced)]
  [GeneratedCode("System.ServiceModel", "4.0.0.0")]
  [DebuggerStepThrough]
  [MessageContract(WrapperName = "createPaletteData", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
  public class createPaletteDataRequest
  {
    [XmlElement(IsNullable = true)]
    [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 0)]
    public PropDict dict;

    public createPaletteDataRequest()
    {
    }

    public createPaletteDataRequest(PropDict dict)
    {
      this.dict = dict;
    }
  }

  [GeneratedCode("System.ServiceModel", "4.0.0.0")]
  [DebuggerStepThrough]
  [EditorBrowsable(EditorBrowsableState.Advanced)]
  [MessageContract(WrapperName = "getColorSubstListDataResponse", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
  public class getColorSubstListDataResponse
  {
    [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 0)]
    public PropArray resInfo;

    [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 1)]
    public ResourceResult status;

    public getColorSubstListDataResponse()
    {
    }

    public getColorSubstListDataResponse(PropArray resInfo, ResourceResult status)
    {
      this.resInfo = resInfo;
      this.status = status;
    }
  }

  [EditorBrowsable(EditorBrowsableState.Advanced)]
  [GeneratedCode("System.ServiceModel", "4.0.0.0")]
  [DebuggerStepThrough]
  [MessageContract(WrapperName = "deleteColorSubstData", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
  public class deleteColorSubstDataRequest
  {
    [XmlElement(IsNullable = true)]
    [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 0)]
    public PropDict dict;

    public deleteColorSubstDataRequest()
    {
    }

    public deleteColorSubstDataRequest(PropDict dict)
    {
      this.dict = dict;
    }
  }

  [GeneratedCode("System.ServiceModel", "4.0.0.0")]
  [DebuggerStepThrough]
  [EditorBrowsable(EditorBrowsableState.Advanced)]
  [MessageContract(WrapperName = "copyColorSubstData", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
  public class copyColorSubstDataRequest
  {
    [XmlElement(IsNullable = true)]
    [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 0)]
    public PropDict dict;

    public copyColorSubstDataRequest()
    {
    }

    public copyColorSubstDataRequest(PropDict dict)
    {
      this.dict = dict;
    }
  }

  [DebuggerStepThrough]
  [GeneratedCode("System.ServiceModel", "4.0.0.0")]
  [MessageContract(WrapperName = "exportColorSubstProfile", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
  [EditorBrowsable(EditorBrowsableState.Advanced)]
  public class exportColorSubstProfileRequest
  {
    [XmlElement(IsNullable = true)]
    [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 0)]
    public PropDict props;

    public exportColorSubstProfileRequest()
    {
    }

    public exportColorSubstProfileRequest(PropDict props)
    {
      this.props = props;
    }
  }

  [GeneratedCode("System.ServiceModel", "4.0.0.0")]
  [DebuggerStepThrough]
  [EditorBrowsable(EditorBrowsableState.Advanced)]
  [MessageContract(WrapperName = "createColorSubstData", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
  public class createColorSubstDataRequest
  {
    [XmlElement(IsNullable = true)]
    [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 0)]
    public PropDict dict;

    public createColorSubstDataRequest()
    {
    }

    public createColorSubstDataRequest(PropDict dict)
    {
      this.dict = dict;
    }
  }

  [DebuggerStepThrough]
  [GeneratedCode("System.ServiceModel", "4.0.0.0")]
  [EditorBrowsable(EditorBrowsableState.Advanced)]
  [MessageContract(WrapperName = "createColorSubstDataResponse", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
  public class createColorSubstDataResponse
  {
    [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 0)]
    public ResourceResult result;

    public createColorSubstDataResponse()
    {
    }

    public createColorSubstDataResponse(ResourceResult result)
    {
      this.result = result;
    }
  }

  [GeneratedCode("System.ServiceModel", "4.0.0.0")]
  [DebuggerStepThrough]
  [EditorBrowsable(EditorBrowsableState.Advanced)]
  [MessageContract(WrapperName = "getColorSubstLoadDataResponse", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
  public class getColorSubstLoadDataResponse
  {
    [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 0)]
    public PropArray resInfo;

    [MessageBodyMember(Namespace = "talvitec:ppsp", Order = 1)]
    public ResourceResult status;

    public getColorSubstLoadDataResponse()
    {
    }

    public getColorSubstLoadDataResponse(PropArray resInfo, ResourceResult status)
    {
      this.resInfo = resInfo;
      this.status = status;
    }
  }
}
