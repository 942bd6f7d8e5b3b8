namespace TalviTec.PPSP.PrintService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="updateCMYKInputProfile", WrapperNamespace="talvitec:ppsp")]
    public class updateCMYKInputProfileRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public bool bForce;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public bool updateFlag;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string rscName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public updateCMYKInputProfileRequest()
        {
        }
        
        public updateCMYKInputProfileRequest(bool bForce, bool updateFlag, string rscName, PropDict props)
        {
            this.bForce = bForce;
            this.updateFlag = updateFlag;
            this.rscName = rscName;
            this.props = props;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="updateCMYKInputProfileResponse", WrapperNamespace="talvitec:ppsp")]
    public class updateCMYKInputProfileResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ResourceResult result;
        
        public updateCMYKInputProfileResponse()
        {
        }
        
        public updateCMYKInputProfileResponse(ResourceResult result)
        {
            this.result = result;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="getCMYKInputProperties", WrapperNamespace="talvitec:ppsp")]
    public class getCMYKInputPropertiesRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public getCMYKInputPropertiesRequest()
        {
        }
        
        public getCMYKInputPropertiesRequest(PropDict props)
        {
            this.props = props;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="getCMYKInputPropertiesResponse", WrapperNamespace="talvitec:ppsp")]
    public class getCMYKInputPropertiesResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropDict resInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public ResourceResult status;
        
        public getCMYKInputPropertiesResponse()
        {
        }
        
        public getCMYKInputPropertiesResponse(PropDict resInfo, ResourceResult status)
        {
            this.resInfo = resInfo;
            this.status = status;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="getCMYKInputMesPatternList", WrapperNamespace="talvitec:ppsp")]
    public class getCMYKInputMesPatternListRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public getCMYKInputMesPatternListRequest()
        {
        }
        
        public getCMYKInputMesPatternListRequest(PropDict props)
        {
            this.props = props;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="getCMYKInputMesPatternListResponse", WrapperNamespace="talvitec:ppsp")]
    public class getCMYKInputMesPatternListResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropDict resInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public ResourceResult status;
        
        public getCMYKInputMesPatternListResponse()
        {
        }
        
        public getCMYKInputMesPatternListResponse(PropDict resInfo, ResourceResult status)
        {
            this.resInfo = resInfo;
            this.status = status;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="importCMYKInputICCProfile", WrapperNamespace="talvitec:ppsp")]
    public class importCMYKInputICCProfileRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public importCMYKInputICCProfileRequest()
        {
        }
        
        public importCMYKInputICCProfileRequest(PropDict props)
        {
            this.props = props;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="importCMYKInputICCProfileResponse", WrapperNamespace="talvitec:ppsp")]
    public class importCMYKInputICCProfileResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ResourceResult result;
        
        public importCMYKInputICCProfileResponse()
        {
        }
        
        public importCMYKInputICCProfileResponse(ResourceResult result)
        {
            this.result = result;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="importCMYKInputMesProfile", WrapperNamespace="talvitec:ppsp")]
    public class importCMYKInputMesProfileRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public importCMYKInputMesProfileRequest()
        {
        }
        
        public importCMYKInputMesProfileRequest(PropDict props)
        {
            this.props = props;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="importCMYKInputMesProfileResponse", WrapperNamespace="talvitec:ppsp")]
    public class importCMYKInputMesProfileResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ResourceResult result;
        
        public importCMYKInputMesProfileResponse()
        {
        }
        
        public importCMYKInputMesProfileResponse(ResourceResult result)
        {
            this.result = result;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="getCMYKInputProfilePath", WrapperNamespace="talvitec:ppsp")]
    public class getCMYKInputProfilePathRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public getCMYKInputProfilePathRequest()
        {
        }
        
        public getCMYKInputProfilePathRequest(PropDict props)
        {
            this.props = props;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="getCMYKInputProfilePathResponse", WrapperNamespace="talvitec:ppsp")]
    public class getCMYKInputProfilePathResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropDict resInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public ResourceResult status;
        
        public getCMYKInputProfilePathResponse()
        {
        }
        
        public getCMYKInputProfilePathResponse(PropDict resInfo, ResourceResult status)
        {
            this.resInfo = resInfo;
            this.status = status;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="getRGBInputProfileAttribute", WrapperNamespace="talvitec:ppsp")]
    public class getRGBInputProfileAttributeRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public getRGBInputProfileAttributeRequest()
        {
        }
        
        public getRGBInputProfileAttributeRequest(PropDict props)
        {
            this.props = props;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="getRGBInputProfileAttributeResponse", WrapperNamespace="talvitec:ppsp")]
    public class getRGBInputProfileAttributeResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropDict resInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public ResourceResult status;
        
        public getRGBInputProfileAttributeResponse()
        {
        }
        
        public getRGBInputProfileAttributeResponse(PropDict resInfo, ResourceResult status)
        {
            this.resInfo = resInfo;
            this.status = status;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="updateRGBInputProfile", WrapperNamespace="talvitec:ppsp")]
    public class updateRGBInputProfileRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public bool bForce;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public bool updateFlag;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string rscName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public updateRGBInputProfileRequest()
        {
        }
        
        public updateRGBInputProfileRequest(bool bForce, bool updateFlag, string rscName, PropDict props)
        {
            this.bForce = bForce;
            this.updateFlag = updateFlag;
            this.rscName = rscName;
            this.props = props;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="updateRGBInputProfileResponse", WrapperNamespace="talvitec:ppsp")]
    public class updateRGBInputProfileResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ResourceResult result;
        
        public updateRGBInputProfileResponse()
        {
        }
        
        public updateRGBInputProfileResponse(ResourceResult result)
        {
            this.result = result;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="getRGBInputProperties", WrapperNamespace="talvitec:ppsp")]
    public class getRGBInputPropertiesRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public getRGBInputPropertiesRequest()
        {
        }
        
        public getRGBInputPropertiesRequest(PropDict props)
        {
            this.props = props;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="getRGBInputPropertiesResponse", WrapperNamespace="talvitec:ppsp")]
    public class getRGBInputPropertiesResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropDict resInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public ResourceResult status;
        
        public getRGBInputPropertiesResponse()
        {
        }
        
        public getRGBInputPropertiesResponse(PropDict resInfo, ResourceResult status)
        {
            this.resInfo = resInfo;
            this.status = status;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="getOutputProfileAttribute", WrapperNamespace="talvitec:ppsp")]
    public class getOutputProfileAttributeRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint iotId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public getOutputProfileAttributeRequest()
        {
        }
        
        public getOutputProfileAttributeRequest(uint iotId, PropDict props)
        {
            this.iotId = iotId;
            this.props = props;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="getOutputProfileAttributeResponse", WrapperNamespace="talvitec:ppsp")]
    public class getOutputProfileAttributeResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropDict resInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public ResourceResult status;
        
        public getOutputProfileAttributeResponse()
        {
        }
        
        public getOutputProfileAttributeResponse(PropDict resInfo, ResourceResult status)
        {
            this.resInfo = resInfo;
            this.status = status;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="updateOutputProfile", WrapperNamespace="talvitec:ppsp")]
    public class updateOutputProfileRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint iotId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public bool bForce;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        public bool updateFlag;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string rscName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public updateOutputProfileRequest()
        {
        }
        
        public updateOutputProfileRequest(uint iotId, bool bForce, bool updateFlag, string rscName, PropDict props)
        {
            this.iotId = iotId;
            this.bForce = bForce;
            this.updateFlag = updateFlag;
            this.rscName = rscName;
            this.props = props;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="updateOutputProfileResponse", WrapperNamespace="talvitec:ppsp")]
    public class updateOutputProfileResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ResourceResult result;
        
        public updateOutputProfileResponse()
        {
        }
        
        public updateOutputProfileResponse(ResourceResult result)
        {
            this.result = result;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="getOutputProperties", WrapperNamespace="talvitec:ppsp")]
    public class getOutputPropertiesRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public getOutputPropertiesRequest()
        {
        }
        
        public getOutputPropertiesRequest(PropDict props)
        {
            this.props = props;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="getOutputPropertiesResponse", WrapperNamespace="talvitec:ppsp")]
    public class getOutputPropertiesResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropDict resInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public ResourceResult status;
        
        public getOutputPropertiesResponse()
        {
        }
        
        public getOutputPropertiesResponse(PropDict resInfo, ResourceResult status)
        {
            this.resInfo = resInfo;
            this.status = status;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="importOutputICCProfile", WrapperNamespace="talvitec:ppsp")]
    public class importOutputICCProfileRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public importOutputICCProfileRequest()
        {
        }
        
        public importOutputICCProfileRequest(PropDict props)
        {
            this.props = props;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="importOutputICCProfileResponse", WrapperNamespace="talvitec:ppsp")]
    public class importOutputICCProfileResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ResourceResult result;
        
        public importOutputICCProfileResponse()
        {
        }
        
        public importOutputICCProfileResponse(ResourceResult result)
        {
            this.result = result;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="getOutputProfCreationParam", WrapperNamespace="talvitec:ppsp")]
    public class getOutputProfCreationParamRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public getOutputProfCreationParamRequest()
        {
        }
        
        public getOutputProfCreationParamRequest(PropDict props)
        {
            this.props = props;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="getOutputProfCreationParamResponse", WrapperNamespace="talvitec:ppsp")]
    public class getOutputProfCreationParamResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropDict resInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public ResourceResult status;
        
        public getOutputProfCreationParamResponse()
        {
        }
        
        public getOutputProfCreationParamResponse(PropDict resInfo, ResourceResult status)
        {
            this.resInfo = resInfo;
            this.status = status;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="getCreationSettingInfo", WrapperNamespace="talvitec:ppsp")]
    public class getCreationSettingInfoRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public getCreationSettingInfoRequest()
        {
        }
        
        public getCreationSettingInfoRequest(PropDict props)
        {
            this.props = props;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="getCreationSettingInfoResponse", WrapperNamespace="talvitec:ppsp")]
    public class getCreationSettingInfoResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropDict resInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public ResourceResult status;
        
        public getCreationSettingInfoResponse()
        {
        }
        
        public getCreationSettingInfoResponse(PropDict resInfo, ResourceResult status)
        {
            this.resInfo = resInfo;
            this.status = status;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="getOutputProfilePath", WrapperNamespace="talvitec:ppsp")]
    public class getOutputProfilePathRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public getOutputProfilePathRequest()
        {
        }
        
        public getOutputProfilePathRequest(PropDict props)
        {
            this.props = props;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="getOutputProfilePathResponse", WrapperNamespace="talvitec:ppsp")]
    public class getOutputProfilePathResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropDict resInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public ResourceResult status;
        
        public getOutputProfilePathResponse()
        {
        }
        
        public getOutputProfilePathResponse(PropDict resInfo, ResourceResult status)
        {
            this.resInfo = resInfo;
            this.status = status;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="printOutputProfileChart", WrapperNamespace="talvitec:ppsp")]
    public class printOutputProfileChartRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public printOutputProfileChartRequest()
        {
        }
        
        public printOutputProfileChartRequest(PropDict props)
        {
            this.props = props;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="printOutputProfileChartResponse", WrapperNamespace="talvitec:ppsp")]
    public class printOutputProfileChartResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropDict props;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public ResourceResult status;
        
        public printOutputProfileChartResponse()
        {
        }
        
        public printOutputProfileChartResponse(PropDict props, ResourceResult status)
        {
            this.props = props;
            this.status = status;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="getCalibFileList", WrapperNamespace="talvitec:ppsp")]
    public class getCalibFileListRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict initDict;
        
        public getCalibFileListRequest()
        {
        }
        
        public getCalibFileListRequest(PropDict initDict)
        {
            this.initDict = initDict;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="getCalibFileListResponse", WrapperNamespace="talvitec:ppsp")]
    public class getCalibFileListResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropArray arry;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public ResourceResult status;
        
        public getCalibFileListResponse()
        {
        }
        
        public getCalibFileListResponse(PropArray arry, ResourceResult status)
        {
            this.arry = arry;
            this.status = status;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="getUICalibLutInfo", WrapperNamespace="talvitec:ppsp")]
    public class getUICalibLutInfoRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict dict;
        
        public getUICalibLutInfoRequest()
        {
        }
        
        public getUICalibLutInfoRequest(PropDict dict)
        {
            this.dict = dict;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="getUICalibLutInfoResponse", WrapperNamespace="talvitec:ppsp")]
    public class getUICalibLutInfoResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropDict props;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public ResourceResult status;
        
        public getUICalibLutInfoResponse()
        {
        }
        
        public getUICalibLutInfoResponse(PropDict props, ResourceResult status)
        {
            this.props = props;
            this.status = status;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="getCalibInitData", WrapperNamespace="talvitec:ppsp")]
    public class getCalibInitDataRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict initDict;
        
        public getCalibInitDataRequest()
        {
        }
        
        public getCalibInitDataRequest(PropDict initDict)
        {
            this.initDict = initDict;
        }
    }
}
