using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace TalviTec.PPSP.PrintService
{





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










}
