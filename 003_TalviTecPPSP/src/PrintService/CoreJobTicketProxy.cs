namespace TalviTec.PPSP.PrintService {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Xml;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(WrapperName="getCmsSpotSingleData", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class getCmsSpotSingleDataRequest {
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public uint iotId;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=1)]
        [XmlElement(IsNullable=true)]
        public PropDict dict;
        
        public getCmsSpotSingleDataRequest() {
        }
        
        public getCmsSpotSingleDataRequest(uint iotId, PropDict dict) {
            this.iotId = iotId;
            this.dict = dict;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(WrapperName = "getCmsSpotSingleDataResponse", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public partial class getCmsSpotSingleDataResponse {
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public PropDict resInfo;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=1)]
        public ServiceResult status;
        
        public getCmsSpotSingleDataResponse() {
        }
        
        public getCmsSpotSingleDataResponse(PropDict resInfo, ServiceResult status) {
            this.resInfo = resInfo;
            this.status = status;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(WrapperName = "updateCmsSpotData", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public partial class updateCmsSpotDataRequest {
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public uint iotId;

        [MessageBodyMember(Namespace="talvitec:ppsp", Order=1)]
        [XmlElement(IsNullable=true)]
        public PropDict dict;

        public updateCmsSpotDataRequest() {
        }

        public updateCmsSpotDataRequest(uint iotId, PropDict dict) {
            this.iotId = iotId;
            this.dict = dict;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(WrapperName = "updateCmsSpotDataResponse", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public partial class updateCmsSpotDataResponse {
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public CmsResResult result;

        public updateCmsSpotDataResponse() {
        }

        public updateCmsSpotDataResponse(CmsResResult result) {
            this.result = result;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(WrapperName = "getSpotColorUserTintListData", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public partial class getSpotColorUserTintListDataRequest {
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        [XmlElement(IsNullable=true)]
        public PropDict dict;
        
        public getSpotColorUserTintListDataRequest() {
        }
        
        public getSpotColorUserTintListDataRequest(PropDict dict) {
            this.dict = dict;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(WrapperName = "getSpotColorUserTintListDataResponse", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public partial class getSpotColorUserTintListDataResponse {
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public PropArray resInfo;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=1)]
        public ResourceResult status;
        
        public getSpotColorUserTintListDataResponse() {
        }
        
        public getSpotColorUserTintListDataResponse(PropArray resInfo, ResourceResult status) {
            this.resInfo = resInfo;
            this.status = status;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(WrapperName = "getSpotColorAllInfoListData", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public partial class getSpotColorAllInfoListDataRequest {
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        [XmlElement(IsNullable=true)]
        public PropDict dict;
        
        public getSpotColorAllInfoListDataRequest() {
        }
        
        public getSpotColorAllInfoListDataRequest(PropDict dict) {
            this.dict = dict;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(WrapperName = "getSpotColorAllInfoListDataResponse", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public partial class getSpotColorAllInfoListDataResponse {
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public PropArray resInfo;

        [MessageBodyMember(Namespace="talvitec:ppsp", Order=1)]
        public ResourceResult status;

        public getSpotColorAllInfoListDataResponse() {
        }

        public getSpotColorAllInfoListDataResponse(PropArray resInfo, ResourceResult status) {
            this.resInfo = resInfo;
            this.status = status;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(WrapperName = "getCmsSpotGetAllListData", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public partial class getCmsSpotGetAllListDataRequest {
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        [XmlElement(IsNullable=true)]
        public PropDict dict;
        
        public getCmsSpotGetAllListDataRequest() {
        }
        
        public getCmsSpotGetAllListDataRequest(PropDict dict) {
            this.dict = dict;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(WrapperName = "getCmsSpotGetAllListDataResponse", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public partial class getCmsSpotGetAllListDataResponse {
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public PropArray resInfo;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=1)]
        public ServiceResult status;
        
        public getCmsSpotGetAllListDataResponse() {
        }
        
        public getCmsSpotGetAllListDataResponse(PropArray resInfo, ServiceResult status) {
            this.resInfo = resInfo;
            this.status = status;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(WrapperName = "restoreCmsSpotData", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public partial class restoreCmsSpotDataRequest {
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        [XmlElement(IsNullable=true)]
        public PropDict dict;
        
        public restoreCmsSpotDataRequest() {
        }
        
        public restoreCmsSpotDataRequest(PropDict dict) {
            this.dict = dict;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(WrapperName = "restoreCmsSpotDataResponse", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public partial class restoreCmsSpotDataResponse {
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public CmsResResult result;
        
        public restoreCmsSpotDataResponse() {
        }
        
        public restoreCmsSpotDataResponse(CmsResResult result) {
            this.result = result;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(WrapperName = "spotPrintValiationChart", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public partial class spotPrintValiationChartRequest {
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        [XmlElement(IsNullable=true)]
        public PropDict dict;
        
        public spotPrintValiationChartRequest() {
        }
        
        public spotPrintValiationChartRequest(PropDict dict) {
            this.dict = dict;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(WrapperName = "spotPrintValiationChartResponse", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public partial class spotPrintValiationChartResponse {
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public PropArray resInfo;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=1)]
        public ServiceResult status;
        
        public spotPrintValiationChartResponse() {
        }
        
        public spotPrintValiationChartResponse(PropArray resInfo, ServiceResult status) {
            this.resInfo = resInfo;
            this.status = status;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(WrapperName = "createPaletteData", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public partial class createPaletteDataRequest {
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        [XmlElement(IsNullable=true)]
        public PropDict dict;
        
        public createPaletteDataRequest() {
        }
        
        public createPaletteDataRequest(PropDict dict) {
            this.dict = dict;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(WrapperName = "createPaletteDataResponse", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public partial class createPaletteDataResponse {
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public CmsResResult result;
        
        public createPaletteDataResponse() {
        }
        
        public createPaletteDataResponse(CmsResResult result) {
            this.result = result;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(WrapperName = "updatePaletteData", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public partial class updatePaletteDataRequest {
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        [XmlElement(IsNullable=true)]
        public PropDict dict;
        
        public updatePaletteDataRequest() {
        }
        
        public updatePaletteDataRequest(PropDict dict) {
            this.dict = dict;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(WrapperName = "updatePaletteDataResponse", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public partial class updatePaletteDataResponse {
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public CmsResResult result;

        public updatePaletteDataResponse() {
        }

        public updatePaletteDataResponse(CmsResResult result) {
            this.result = result;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(WrapperName = "spotPrintColorChart", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public partial class spotPrintColorChartRequest {
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        [XmlElement(IsNullable=true)]
        public PropDict dict;
        
        public spotPrintColorChartRequest() {
        }
        
        public spotPrintColorChartRequest(PropDict dict) {
            this.dict = dict;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(WrapperName = "spotPrintColorChartResponse", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public partial class spotPrintColorChartResponse {
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public CmsResResult result;
        
        public spotPrintColorChartResponse() {
        }
        
        public spotPrintColorChartResponse(CmsResResult result) {
            this.result = result;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(WrapperName = "readColorimetryInfo", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public partial class readColorimetryInfoRequest {
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        [XmlElement(IsNullable=true)]
        public PropDict dict;
        
        public readColorimetryInfoRequest() {
        }
        
        public readColorimetryInfoRequest(PropDict dict) {
            this.dict = dict;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(WrapperName = "readColorimetryInfoResponse", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public partial class readColorimetryInfoResponse {
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public PropDict props;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=1)]
        public ResourceResult status;
        
        public readColorimetryInfoResponse() {
        }
        
        public readColorimetryInfoResponse(PropDict props, ResourceResult status) {
            this.props = props;
            this.status = status;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(WrapperName = "getColorSubstListData", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public partial class getColorSubstListDataRequest {
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        [XmlElement(IsNullable=true)]
        public PropDict dict;
        
        public getColorSubstListDataRequest() {
        }
        
        public getColorSubstListDataRequest(PropDict dict) {
            this.dict = dict;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(WrapperName = "getColorSubstListDataResponse", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public partial class getColorSubstListDataResponse {
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public PropArray resInfo;

        [MessageBodyMember(Namespace="talvitec:ppsp", Order=1)]
        public ResourceResult status;

        public getColorSubstListDataResponse() {
        }

        public getColorSubstListDataResponse(PropArray resInfo, ResourceResult status) {
            this.resInfo = resInfo;
            this.status = status;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(WrapperName = "deleteColorSubstData", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public partial class deleteColorSubstDataRequest {
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        [XmlElement(IsNullable=true)]
        public PropDict dict;
        
        public deleteColorSubstDataRequest() {
        }
        
        public deleteColorSubstDataRequest(PropDict dict) {
            this.dict = dict;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(WrapperName = "deleteColorSubstDataResponse", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public partial class deleteColorSubstDataResponse {
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public ResourceResult result;
        
        public deleteColorSubstDataResponse() {
        }
        
        public deleteColorSubstDataResponse(ResourceResult result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(WrapperName = "copyColorSubstData", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public partial class copyColorSubstDataRequest {
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        [XmlElement(IsNullable=true)]
        public PropDict dict;
        
        public copyColorSubstDataRequest() {
        }
        
        public copyColorSubstDataRequest(PropDict dict) {
            this.dict = dict;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(WrapperName = "copyColorSubstDataResponse", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public partial class copyColorSubstDataResponse {
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public ResourceResult result;
        
        public copyColorSubstDataResponse() {
        }
        
        public copyColorSubstDataResponse(ResourceResult result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(WrapperName = "importColorSubstProfile", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public partial class importColorSubstProfileRequest {
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        [XmlElement(IsNullable=true)]
        public PropDict props;
        
        public importColorSubstProfileRequest() {
        }
        
        public importColorSubstProfileRequest(PropDict props) {
            this.props = props;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(WrapperName = "importColorSubstProfileResponse", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public partial class importColorSubstProfileResponse {
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public ResourceResult result;
        
        public importColorSubstProfileResponse() {
        }
        
        public importColorSubstProfileResponse(ResourceResult result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(WrapperName = "exportColorSubstProfile", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public partial class exportColorSubstProfileRequest {
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        [XmlElement(IsNullable=true)]
        public PropDict props;
        
        public exportColorSubstProfileRequest() {
        }
        
        public exportColorSubstProfileRequest(PropDict props) {
            this.props = props;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(WrapperName = "exportColorSubstProfileResponse", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public partial class exportColorSubstProfileResponse {
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public ResourceResult result;
        
        public exportColorSubstProfileResponse() {
        }
        
        public exportColorSubstProfileResponse(ResourceResult result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(WrapperName = "createColorSubstData", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public partial class createColorSubstDataRequest {
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        [XmlElement(IsNullable=true)]
        public PropDict dict;
        
        public createColorSubstDataRequest() {
        }
        
        public createColorSubstDataRequest(PropDict dict) {
            this.dict = dict;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(WrapperName = "createColorSubstDataResponse", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public partial class createColorSubstDataResponse {
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public ResourceResult result;
        
        public createColorSubstDataResponse() {
        }
        
        public createColorSubstDataResponse(ResourceResult result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(WrapperName = "getColorSubstLoadData", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public partial class getColorSubstLoadDataRequest {
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        [XmlElement(IsNullable=true)]
        public PropDict dict;
        
        public getColorSubstLoadDataRequest() {
        }
        
        public getColorSubstLoadDataRequest(PropDict dict) {
            this.dict = dict;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(WrapperName = "getColorSubstLoadDataResponse", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public partial class getColorSubstLoadDataResponse {
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public PropArray resInfo;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=1)]
        public ResourceResult status;
        
        public getColorSubstLoadDataResponse() {
        }
        
        public getColorSubstLoadDataResponse(PropArray resInfo, ResourceResult status) {
            this.resInfo = resInfo;
            this.status = status;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(WrapperName = "createCMYKDeviceLinkProfile", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public partial class createCMYKDeviceLinkProfileRequest {
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        [XmlElement(IsNullable=true)]
        public PropDict paramDict;
        
        public createCMYKDeviceLinkProfileRequest() {
        }
        
        public createCMYKDeviceLinkProfileRequest(PropDict paramDict) {
            this.paramDict = paramDict;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(WrapperName = "createCMYKDeviceLinkProfileResponse", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public partial class createCMYKDeviceLinkProfileResponse {
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public PropDict result;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=1)]
        public ResourceResult status;
        
        public createCMYKDeviceLinkProfileResponse() {
        }
        
        public createCMYKDeviceLinkProfileResponse(PropDict result, ResourceResult status) {
            this.result = result;
            this.status = status;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(WrapperName = "saveCMYKDeviceLinkProfileAsTxtFile", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public partial class saveCMYKDeviceLinkProfileAsTxtFileRequest {
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        [XmlElement(IsNullable=true)]
        public PropDict paramDict;
        
        public saveCMYKDeviceLinkProfileAsTxtFileRequest() {
        }
        
        public saveCMYKDeviceLinkProfileAsTxtFileRequest(PropDict paramDict) {
            this.paramDict = paramDict;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(WrapperName = "saveCMYKDeviceLinkProfileAsTxtFileResponse", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public partial class saveCMYKDeviceLinkProfileAsTxtFileResponse {
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public ResourceResult status;
        
        public saveCMYKDeviceLinkProfileAsTxtFileResponse() {
        }
        
        public saveCMYKDeviceLinkProfileAsTxtFileResponse(ResourceResult status) {
            this.status = status;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(WrapperName = "makeCMYKDeviceLinkProfileFB", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public partial class makeCMYKDeviceLinkProfileFBRequest {
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        [XmlElement(IsNullable=true)]
        public PropDict paramDict;
        
        public makeCMYKDeviceLinkProfileFBRequest() {
        }
        
        public makeCMYKDeviceLinkProfileFBRequest(PropDict paramDict) {
            this.paramDict = paramDict;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(WrapperName = "makeCMYKDeviceLinkProfileFBResponse", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public partial class makeCMYKDeviceLinkProfileFBResponse {
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public PropDict result;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=1)]
        public ResourceResult status;
        
        public makeCMYKDeviceLinkProfileFBResponse() {
        }
        
        public makeCMYKDeviceLinkProfileFBResponse(PropDict result, ResourceResult status) {
            this.result = result;
            this.status = status;
        }
    }
}
