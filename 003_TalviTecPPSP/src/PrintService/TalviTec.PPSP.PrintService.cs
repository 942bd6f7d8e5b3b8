namespace TalviTec.PPSP.PrintService
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="exportCalibTaget", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class exportCalibTagetRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TalviTec.PPSP.PrintService.PropDict props;

        public exportCalibTagetRequest() {
        }
        
        public exportCalibTagetRequest(TalviTec.PPSP.PrintService.PropDict props) {
            this.props = props;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="exportCalibTagetResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class exportCalibTagetResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.ResourceResult result;

        public exportCalibTagetResponse() {
        }
        
        public exportCalibTagetResponse(TalviTec.PPSP.PrintService.ResourceResult result) {
            this.result = result;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getDeviceLinkProfileInitData", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getDeviceLinkProfileInitDataRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TalviTec.PPSP.PrintService.PropDict inData;

        public getDeviceLinkProfileInitDataRequest() {
        }
        
        public getDeviceLinkProfileInitDataRequest(TalviTec.PPSP.PrintService.PropDict inData) {
            this.inData = inData;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getDeviceLinkProfileInitDataResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getDeviceLinkProfileInitDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.PropDict props;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public TalviTec.PPSP.PrintService.CmsResResult status;

        public getDeviceLinkProfileInitDataResponse() {
        }
        
        public getDeviceLinkProfileInitDataResponse(TalviTec.PPSP.PrintService.PropDict props, TalviTec.PPSP.PrintService.CmsResResult status) {
            this.props = props;
            this.status = status;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getPrintProfileData", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getPrintProfileDataRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TalviTec.PPSP.PrintService.PropDict inData;

        public getPrintProfileDataRequest() {
        }
        
        public getPrintProfileDataRequest(TalviTec.PPSP.PrintService.PropDict inData) {
            this.inData = inData;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getPrintProfileDataResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getPrintProfileDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.PropDict props;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public TalviTec.PPSP.PrintService.CmsResResult status;

        public getPrintProfileDataResponse() {
        }
        
        public getPrintProfileDataResponse(TalviTec.PPSP.PrintService.PropDict props, TalviTec.PPSP.PrintService.CmsResResult status) {
            this.props = props;
            this.status = status;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getOutputProfilePCFPath", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getOutputProfilePCFPathRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TalviTec.PPSP.PrintService.PropDict props;

        public getOutputProfilePCFPathRequest() {
        }
        
        public getOutputProfilePCFPathRequest(TalviTec.PPSP.PrintService.PropDict props) {
            this.props = props;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getOutputProfilePCFPathResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getOutputProfilePCFPathResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.PropDict props;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public TalviTec.PPSP.PrintService.ResourceResult status;

        public getOutputProfilePCFPathResponse() {
        }
        
        public getOutputProfilePCFPathResponse(TalviTec.PPSP.PrintService.PropDict props, TalviTec.PPSP.PrintService.ResourceResult status) {
            this.props = props;
            this.status = status;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getDeviceLinkProfileDefaultData", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getDeviceLinkProfileDefaultDataRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TalviTec.PPSP.PrintService.PropDict inData;

        public getDeviceLinkProfileDefaultDataRequest() {
        }
        
        public getDeviceLinkProfileDefaultDataRequest(TalviTec.PPSP.PrintService.PropDict inData) {
            this.inData = inData;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getDeviceLinkProfileDefaultDataResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getDeviceLinkProfileDefaultDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.PropDict props;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public TalviTec.PPSP.PrintService.ResourceResult status;

        public getDeviceLinkProfileDefaultDataResponse() {
        }
        
        public getDeviceLinkProfileDefaultDataResponse(TalviTec.PPSP.PrintService.PropDict props, TalviTec.PPSP.PrintService.ResourceResult status) {
            this.props = props;
            this.status = status;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setDeviceLinkProfileInitData", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class setDeviceLinkProfileInitDataRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TalviTec.PPSP.PrintService.PropDict initDict;

        public setDeviceLinkProfileInitDataRequest() {
        }
        
        public setDeviceLinkProfileInitDataRequest(TalviTec.PPSP.PrintService.PropDict initDict) {
            this.initDict = initDict;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setDeviceLinkProfileInitDataResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class setDeviceLinkProfileInitDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.CmsResResult result;

        public setDeviceLinkProfileInitDataResponse() {
        }
        
        public setDeviceLinkProfileInitDataResponse(TalviTec.PPSP.PrintService.CmsResResult result) {
            this.result = result;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getDeviceLinkFileList", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getDeviceLinkFileListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TalviTec.PPSP.PrintService.PropDict initDict;

        public getDeviceLinkFileListRequest() {
        }
        
        public getDeviceLinkFileListRequest(TalviTec.PPSP.PrintService.PropDict initDict) {
            this.initDict = initDict;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getDeviceLinkFileListResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getDeviceLinkFileListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.PropArray arry;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public TalviTec.PPSP.PrintService.CmsResResult status;

        public getDeviceLinkFileListResponse() {
        }
        
        public getDeviceLinkFileListResponse(TalviTec.PPSP.PrintService.PropArray arry, TalviTec.PPSP.PrintService.CmsResResult status) {
            this.arry = arry;
            this.status = status;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveDeviceLinkProfile", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class saveDeviceLinkProfileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TalviTec.PPSP.PrintService.PropDict props;

        public saveDeviceLinkProfileRequest() {
        }
        
        public saveDeviceLinkProfileRequest(TalviTec.PPSP.PrintService.PropDict props) {
            this.props = props;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveDeviceLinkProfileResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class saveDeviceLinkProfileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.ResourceResult result;

        public saveDeviceLinkProfileResponse() {
        }
        
        public saveDeviceLinkProfileResponse(TalviTec.PPSP.PrintService.ResourceResult result) {
            this.result = result;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="copyDeviceLinkProfile", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class copyDeviceLinkProfileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint iotId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public bool bForce;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TalviTec.PPSP.PrintService.PropDict props;

        public copyDeviceLinkProfileRequest() {
        }
        
        public copyDeviceLinkProfileRequest(uint iotId, bool bForce, TalviTec.PPSP.PrintService.PropDict props) {
            this.iotId = iotId;
            this.bForce = bForce;
            this.props = props;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="copyDeviceLinkProfileResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class copyDeviceLinkProfileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.CmsResResult result;

        public copyDeviceLinkProfileResponse() {
        }
        
        public copyDeviceLinkProfileResponse(TalviTec.PPSP.PrintService.CmsResResult result) {
            this.result = result;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateDeviceLinkProfile", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class updateDeviceLinkProfileRequest {
        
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
        public TalviTec.PPSP.PrintService.PropDict props;

        public updateDeviceLinkProfileRequest() {
        }
        
        public updateDeviceLinkProfileRequest(uint iotId, bool bForce, bool updateFlag, string rscName, TalviTec.PPSP.PrintService.PropDict props) {
            this.iotId = iotId;
            this.bForce = bForce;
            this.updateFlag = updateFlag;
            this.rscName = rscName;
            this.props = props;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateDeviceLinkProfileResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class updateDeviceLinkProfileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.CmsResResult result;

        public updateDeviceLinkProfileResponse() {
        }
        
        public updateDeviceLinkProfileResponse(TalviTec.PPSP.PrintService.CmsResResult result) {
            this.result = result;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getDeviceLinkProfileAttribute", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getDeviceLinkProfileAttributeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint iotId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TalviTec.PPSP.PrintService.PropDict props;

        public getDeviceLinkProfileAttributeRequest() {
        }
        
        public getDeviceLinkProfileAttributeRequest(uint iotId, TalviTec.PPSP.PrintService.PropDict props) {
            this.iotId = iotId;
            this.props = props;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getDeviceLinkProfileAttributeResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getDeviceLinkProfileAttributeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.PropDict resInfo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public TalviTec.PPSP.PrintService.ServiceResult status;

        public getDeviceLinkProfileAttributeResponse() {
        }
        
        public getDeviceLinkProfileAttributeResponse(TalviTec.PPSP.PrintService.PropDict resInfo, TalviTec.PPSP.PrintService.ServiceResult status) {
            this.resInfo = resInfo;
            this.status = status;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getDeviceLinkProfile", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getDeviceLinkProfileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint iotId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TalviTec.PPSP.PrintService.PropDict props;

        public getDeviceLinkProfileRequest() {
        }
        
        public getDeviceLinkProfileRequest(uint iotId, TalviTec.PPSP.PrintService.PropDict props) {
            this.iotId = iotId;
            this.props = props;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getDeviceLinkProfileResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getDeviceLinkProfileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.PropDict props;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public TalviTec.PPSP.PrintService.CmsResDlpAdjustResult status;

        public getDeviceLinkProfileResponse() {
        }
        
        public getDeviceLinkProfileResponse(TalviTec.PPSP.PrintService.PropDict props, TalviTec.PPSP.PrintService.CmsResDlpAdjustResult status) {
            this.props = props;
            this.status = status;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setDeviceLinkProfile", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class setDeviceLinkProfileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint iotId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TalviTec.PPSP.PrintService.PropDict props;

        public setDeviceLinkProfileRequest() {
        }
        
        public setDeviceLinkProfileRequest(uint iotId, TalviTec.PPSP.PrintService.PropDict props) {
            this.iotId = iotId;
            this.props = props;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setDeviceLinkProfileResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class setDeviceLinkProfileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.PropDict props;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public TalviTec.PPSP.PrintService.CmsResDlpAdjustResult status;

        public setDeviceLinkProfileResponse() {
        }
        
        public setDeviceLinkProfileResponse(TalviTec.PPSP.PrintService.PropDict props, TalviTec.PPSP.PrintService.CmsResDlpAdjustResult status) {
            this.props = props;
            this.status = status;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="calcInputOutputCMYK", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class calcInputOutputCMYKRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint iotId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TalviTec.PPSP.PrintService.PropDict props;

        public calcInputOutputCMYKRequest() {
        }
        
        public calcInputOutputCMYKRequest(uint iotId, TalviTec.PPSP.PrintService.PropDict props) {
            this.iotId = iotId;
            this.props = props;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="calcInputOutputCMYKResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class calcInputOutputCMYKResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.PropDict props;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public TalviTec.PPSP.PrintService.CmsResDlpAdjustResult status;

        public calcInputOutputCMYKResponse() {
        }
        
        public calcInputOutputCMYKResponse(TalviTec.PPSP.PrintService.PropDict props, TalviTec.PPSP.PrintService.CmsResDlpAdjustResult status) {
            this.props = props;
            this.status = status;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="calcOutputCMYK", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class calcOutputCMYKRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint iotId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TalviTec.PPSP.PrintService.PropDict props;

        public calcOutputCMYKRequest() {
        }
        
        public calcOutputCMYKRequest(uint iotId, TalviTec.PPSP.PrintService.PropDict props) {
            this.iotId = iotId;
            this.props = props;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="calcOutputCMYKResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class calcOutputCMYKResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.PropDict props;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public TalviTec.PPSP.PrintService.CmsResDlpAdjustResult status;

        public calcOutputCMYKResponse() {
        }
        
        public calcOutputCMYKResponse(TalviTec.PPSP.PrintService.PropDict props, TalviTec.PPSP.PrintService.CmsResDlpAdjustResult status) {
            this.props = props;
            this.status = status;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="adjustDeviceLinkProfileByGrid", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class adjustDeviceLinkProfileByGridRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint iotId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TalviTec.PPSP.PrintService.PropDict props;

        public adjustDeviceLinkProfileByGridRequest() {
        }
        
        public adjustDeviceLinkProfileByGridRequest(uint iotId, TalviTec.PPSP.PrintService.PropDict props) {
            this.iotId = iotId;
            this.props = props;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="adjustDeviceLinkProfileByGridResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class adjustDeviceLinkProfileByGridResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.PropDict props;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public TalviTec.PPSP.PrintService.CmsResDlpAdjustResult status;

        public adjustDeviceLinkProfileByGridResponse() {
        }
        
        public adjustDeviceLinkProfileByGridResponse(TalviTec.PPSP.PrintService.PropDict props, TalviTec.PPSP.PrintService.CmsResDlpAdjustResult status) {
            this.props = props;
            this.status = status;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="adjustDeviceLinkProfileByCMYK", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class adjustDeviceLinkProfileByCMYKRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint iotId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TalviTec.PPSP.PrintService.PropDict props;

        public adjustDeviceLinkProfileByCMYKRequest() {
        }
        
        public adjustDeviceLinkProfileByCMYKRequest(uint iotId, TalviTec.PPSP.PrintService.PropDict props) {
            this.iotId = iotId;
            this.props = props;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="adjustDeviceLinkProfileByCMYKResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class adjustDeviceLinkProfileByCMYKResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.PropDict props;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public TalviTec.PPSP.PrintService.CmsResDlpAdjustResult status;

        public adjustDeviceLinkProfileByCMYKResponse() {
        }
        
        public adjustDeviceLinkProfileByCMYKResponse(TalviTec.PPSP.PrintService.PropDict props, TalviTec.PPSP.PrintService.CmsResDlpAdjustResult status) {
            this.props = props;
            this.status = status;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getSelectUserAdjustmentCurve", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getSelectUserAdjustmentCurveRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint iotId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TalviTec.PPSP.PrintService.PropDict props;

        public getSelectUserAdjustmentCurveRequest() {
        }
        
        public getSelectUserAdjustmentCurveRequest(uint iotId, TalviTec.PPSP.PrintService.PropDict props) {
            this.iotId = iotId;
            this.props = props;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getSelectUserAdjustmentCurveResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getSelectUserAdjustmentCurveResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.PropDict props;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public TalviTec.PPSP.PrintService.CmsResDlpAdjustResult status;

        public getSelectUserAdjustmentCurveResponse() {
        }
        
        public getSelectUserAdjustmentCurveResponse(TalviTec.PPSP.PrintService.PropDict props, TalviTec.PPSP.PrintService.CmsResDlpAdjustResult status) {
            this.props = props;
            this.status = status;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="compositeUserAdjustmentCurve", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class compositeUserAdjustmentCurveRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint iotId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TalviTec.PPSP.PrintService.PropDict props;

        public compositeUserAdjustmentCurveRequest() {
        }
        
        public compositeUserAdjustmentCurveRequest(uint iotId, TalviTec.PPSP.PrintService.PropDict props) {
            this.iotId = iotId;
            this.props = props;
        }
    }
}
