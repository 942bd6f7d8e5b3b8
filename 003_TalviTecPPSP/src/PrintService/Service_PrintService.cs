namespace TalviTec.PPSP.PrintService
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=true, WrapperName="compositeUserAdjustmentCurveResponse", WrapperNamespace="talvitec:ppsp")]
    public class compositeUserAdjustmentCurveResponse {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropDict props;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public CmsResDlpAdjustResult status;
        
        public compositeUserAdjustmentCurveResponse() {
        }
        
        public compositeUserAdjustmentCurveResponse(PropDict props, CmsResDlpAdjustResult status) {
            this.props = props;
            this.status = status;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=true, WrapperName="setKeepPureColor", WrapperNamespace="talvitec:ppsp")]
    public class setKeepPureColorRequest {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint iotId;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public setKeepPureColorRequest() {
        }
        
        public setKeepPureColorRequest(uint iotId, PropDict props) {
            this.iotId = iotId;
            this.props = props;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=true, WrapperName="setKeepPureColorResponse", WrapperNamespace="talvitec:ppsp")]
    public class setKeepPureColorResponse {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropDict props;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public CmsResDlpAdjustResult status;
        
        public setKeepPureColorResponse() {
        }
        
        public setKeepPureColorResponse(PropDict props, CmsResDlpAdjustResult status) {
            this.props = props;
            this.status = status;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=true, WrapperName="reloadDeviceLinkProfile", WrapperNamespace="talvitec:ppsp")]
    public class reloadDeviceLinkProfileRequest {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint iotId;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public reloadDeviceLinkProfileRequest() {
        }
        
        public reloadDeviceLinkProfileRequest(uint iotId, PropDict props) {
            this.iotId = iotId;
            this.props = props;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=true, WrapperName="reloadDeviceLinkProfileResponse", WrapperNamespace="talvitec:ppsp")]
    public class reloadDeviceLinkProfileResponse {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropDict props;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public CmsResDlpAdjustResult status;
        
        public reloadDeviceLinkProfileResponse() {
        }
        
        public reloadDeviceLinkProfileResponse(PropDict props, CmsResDlpAdjustResult status) {
            this.props = props;
            this.status = status;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=true, WrapperName="undoDeviceLinkProfileModified", WrapperNamespace="talvitec:ppsp")]
    public class undoDeviceLinkProfileModifiedRequest {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint iotId;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public undoDeviceLinkProfileModifiedRequest() {
        }
        
        public undoDeviceLinkProfileModifiedRequest(uint iotId, PropDict props) {
            this.iotId = iotId;
            this.props = props;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=true, WrapperName="undoDeviceLinkProfileModifiedResponse", WrapperNamespace="talvitec:ppsp")]
    public class undoDeviceLinkProfileModifiedResponse {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropDict props;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public CmsResDlpAdjustResult status;
        
        public undoDeviceLinkProfileModifiedResponse() {
        }
        
        public undoDeviceLinkProfileModifiedResponse(PropDict props, CmsResDlpAdjustResult status) {
            this.props = props;
            this.status = status;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=true, WrapperName="redoDeviceLinkProfileModified", WrapperNamespace="talvitec:ppsp")]
    public class redoDeviceLinkProfileModifiedRequest {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint iotId;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public redoDeviceLinkProfileModifiedRequest() {
        }
        
        public redoDeviceLinkProfileModifiedRequest(uint iotId, PropDict props) {
            this.iotId = iotId;
            this.props = props;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=true, WrapperName="redoDeviceLinkProfileModifiedResponse", WrapperNamespace="talvitec:ppsp")]
    public class redoDeviceLinkProfileModifiedResponse {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropDict props;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public CmsResDlpAdjustResult status;
        
        public redoDeviceLinkProfileModifiedResponse() {
        }
        
        public redoDeviceLinkProfileModifiedResponse(PropDict props, CmsResDlpAdjustResult status) {
            this.props = props;
            this.status = status;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=true, WrapperName="endModifierDeviceLinkProfile", WrapperNamespace="talvitec:ppsp")]
    public class endModifierDeviceLinkProfileRequest {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint iotId;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public endModifierDeviceLinkProfileRequest() {
        }
        
        public endModifierDeviceLinkProfileRequest(uint iotId, PropDict props) {
            this.iotId = iotId;
            this.props = props;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=true, WrapperName="endModifierDeviceLinkProfileResponse", WrapperNamespace="talvitec:ppsp")]
    public class endModifierDeviceLinkProfileResponse {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropDict props;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public CmsResDlpAdjustResult status;
        
        public endModifierDeviceLinkProfileResponse() {
        }
        
        public endModifierDeviceLinkProfileResponse(PropDict props, CmsResDlpAdjustResult status) {
            this.props = props;
            this.status = status;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=true, WrapperName="getCMSChartFileName", WrapperNamespace="talvitec:ppsp")]
    public class getCMSChartFileNameRequest {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public getCMSChartFileNameRequest() {
        }
        
        public getCMSChartFileNameRequest(PropDict props) {
            this.props = props;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=true, WrapperName="getCMSChartFileNameResponse", WrapperNamespace="talvitec:ppsp")]
    public class getCMSChartFileNameResponse {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropDict props;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public ResourceResult status;
        
        public getCMSChartFileNameResponse() {
        }
        
        public getCMSChartFileNameResponse(PropDict props, ResourceResult status) {
            this.props = props;
            this.status = status;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=true, WrapperName="printDeviceLinkChart", WrapperNamespace="talvitec:ppsp")]
    public class printDeviceLinkChartRequest {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public printDeviceLinkChartRequest() {
        }
        
        public printDeviceLinkChartRequest(PropDict props) {
            this.props = props;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=true, WrapperName="printDeviceLinkChartResponse", WrapperNamespace="talvitec:ppsp")]
    public class printDeviceLinkChartResponse {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropDict props;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public ResourceResult status;
        
        public printDeviceLinkChartResponse() {
        }
        
        public printDeviceLinkChartResponse(PropDict props, ResourceResult status) {
            this.props = props;
            this.status = status;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=true, WrapperName="getSpotColorList", WrapperNamespace="talvitec:ppsp")]
    public class getSpotColorListRequest {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [XmlElementAttribute(IsNullable=true)]
        public PropDict initDict;
        
        public getSpotColorListRequest() {
        }
        
        public getSpotColorListRequest(PropDict initDict) {
            this.initDict = initDict;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=true, WrapperName="getSpotColorListResponse", WrapperNamespace="talvitec:ppsp")]
    public class getSpotColorListResponse {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropArray arry;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public CmsResResult status;
        
        public getSpotColorListResponse() {
        }
        
        public getSpotColorListResponse(PropArray arry, CmsResResult status) {
            this.arry = arry;
            this.status = status;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=true, WrapperName="getUserTrcProfileList", WrapperNamespace="talvitec:ppsp")]
    public class getUserTrcProfileListRequest {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint iotId;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [XmlElementAttribute(IsNullable=true)]
        public string resourceSet;
        
        public getUserTrcProfileListRequest() {
        }
        
        public getUserTrcProfileListRequest(uint iotId, string resourceSet) {
            this.iotId = iotId;
            this.resourceSet = resourceSet;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=true, WrapperName="getUserTrcProfileListResponse", WrapperNamespace="talvitec:ppsp")]
    public class getUserTrcProfileListResponse {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropArray resInfo;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public ResourceResult status;
        
        public getUserTrcProfileListResponse() {
        }
        
        public getUserTrcProfileListResponse(PropArray resInfo, ResourceResult status) {
            this.resInfo = resInfo;
            this.status = status;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=true, WrapperName="importUserTrcProfile", WrapperNamespace="talvitec:ppsp")]
    public class importUserTrcProfileRequest {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public importUserTrcProfileRequest() {
        }
        
        public importUserTrcProfileRequest(PropDict props) {
            this.props = props;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=true, WrapperName="importUserTrcProfileResponse", WrapperNamespace="talvitec:ppsp")]
    public class importUserTrcProfileResponse {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ResourceResult result;
        
        public importUserTrcProfileResponse() {
        }
        
        public importUserTrcProfileResponse(ResourceResult result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=true, WrapperName="deleteUserTrcProfile", WrapperNamespace="talvitec:ppsp")]
    public class deleteUserTrcProfileRequest {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public deleteUserTrcProfileRequest() {
        }
        
        public deleteUserTrcProfileRequest(PropDict props) {
            this.props = props;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=true, WrapperName="deleteUserTrcProfileResponse", WrapperNamespace="talvitec:ppsp")]
    public class deleteUserTrcProfileResponse {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ResourceResult result;
        
        public deleteUserTrcProfileResponse() {
        }
        
        public deleteUserTrcProfileResponse(ResourceResult result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=true, WrapperName="copyUserTrcProfile", WrapperNamespace="talvitec:ppsp")]
    public class copyUserTrcProfileRequest {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public copyUserTrcProfileRequest() {
        }
        
        public copyUserTrcProfileRequest(PropDict props) {
            this.props = props;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=true, WrapperName="copyUserTrcProfileResponse", WrapperNamespace="talvitec:ppsp")]
    public class copyUserTrcProfileResponse {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ResourceResult result;
        
        public copyUserTrcProfileResponse() {
        }
        
        public copyUserTrcProfileResponse(ResourceResult result) {
            this.result = result;
        }
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=true, WrapperName="exportUserTrcProfileResponse", WrapperNamespace="talvitec:ppsp")]
    public class exportUserTrcProfileResponse {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ResourceResult result;
        
        public exportUserTrcProfileResponse() {
        }
        
        public exportUserTrcProfileResponse(ResourceResult result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=true, WrapperName="getUserTrcProfile", WrapperNamespace="talvitec:ppsp")]
    public class getUserTrcProfileRequest {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public getUserTrcProfileRequest() {
        }
        
        public getUserTrcProfileRequest(PropDict props) {
            this.props = props;
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=true, WrapperName="updateUserTrcProfile", WrapperNamespace="talvitec:ppsp")]
    public class updateUserTrcProfileRequest {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public updateUserTrcProfileRequest() {
        }
        
        public updateUserTrcProfileRequest(PropDict props) {
            this.props = props;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=true, WrapperName="updateUserTrcProfileResponse", WrapperNamespace="talvitec:ppsp")]
    public class updateUserTrcProfileResponse {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ResourceResult result;
        
        public updateUserTrcProfileResponse() {
        }
        
        public updateUserTrcProfileResponse(ResourceResult result) {
            this.result = result;
        }
    }
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=true, WrapperName="getDensityAdjustProfileListResponse", WrapperNamespace="talvitec:ppsp")]
    public class getDensityAdjustProfileListResponse {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropArray resInfo;
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public ResourceResult status;
        
        public getDensityAdjustProfileListResponse() {
        }
        
        public getDensityAdjustProfileListResponse(PropArray resInfo, ResourceResult status) {
            this.resInfo = resInfo;
            this.status = status;
        }
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=true, WrapperName="deleteDensityAdjustProfileResponse", WrapperNamespace="talvitec:ppsp")]
    public class deleteDensityAdjustProfileResponse {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ResourceResult result;
        
        public deleteDensityAdjustProfileResponse() {
        }
        
        public deleteDensityAdjustProfileResponse(ResourceResult result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=true, WrapperName="copyDensityAdjustProfile", WrapperNamespace="talvitec:ppsp")]
    public class copyDensityAdjustProfileRequest {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [XmlElementAttribute(IsNullable=true)]
        public PropDict dict;
        
        public copyDensityAdjustProfileRequest() {
        }
        
        public copyDensityAdjustProfileRequest(PropDict dict) {
            this.dict = dict;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=true, WrapperName="copyDensityAdjustProfileResponse", WrapperNamespace="talvitec:ppsp")]
    public class copyDensityAdjustProfileResponse {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ResourceResult result;
        
        public copyDensityAdjustProfileResponse() {
        }
        
        public copyDensityAdjustProfileResponse(ResourceResult result) {
            this.result = result;
        }
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=true, WrapperName="importDensityAdjustProfileResponse", WrapperNamespace="talvitec:ppsp")]
    public class importDensityAdjustProfileResponse {
        
        [MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ResourceResult result;
        
        public importDensityAdjustProfileResponse() {
        }
        
        public importDensityAdjustProfileResponse(ResourceResult result) {
            this.result = result;
        }
    }
    
    
}
