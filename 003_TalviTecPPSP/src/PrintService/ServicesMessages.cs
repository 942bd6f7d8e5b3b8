namespace TalviTec.PPSP.PrintService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="calibFWAPrintChartStart", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class calibFWAPrintChartStartRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict inData;
        
        public calibFWAPrintChartStartRequest() {
        }
        
        public calibFWAPrintChartStartRequest(PropDict inData) {
            this.inData = inData;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="calibFWAPrintChartStartResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class calibFWAPrintChartStartResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropDict props;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public CmsResResult status;
        
        public calibFWAPrintChartStartResponse() {
        }
        
        public calibFWAPrintChartStartResponse(PropDict props, CmsResResult status) {
            this.props = props;
            this.status = status;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="cancelCalibILS", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class cancelCalibILSRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict inData;
        
        public cancelCalibILSRequest() {
        }
        
        public cancelCalibILSRequest(PropDict inData) {
            this.inData = inData;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="cancelCalibILSResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class cancelCalibILSResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public CmsResResult result;
        
        public cancelCalibILSResponse() {
        }
        
        public cancelCalibILSResponse(CmsResResult result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="endCalibILS", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class endCalibILSRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict inData;
        
        public endCalibILSRequest() {
        }
        
        public endCalibILSRequest(PropDict inData) {
            this.inData = inData;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="endCalibILSResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class endCalibILSResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public CmsResResult result;
        
        public endCalibILSResponse() {
        }
        
        public endCalibILSResponse(CmsResResult result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getUICalibScanAdjustFileList", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getUICalibScanAdjustFileListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict inData;
        
        public getUICalibScanAdjustFileListRequest() {
        }
        
        public getUICalibScanAdjustFileListRequest(PropDict inData) {
            this.inData = inData;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getUICalibScanAdjustFileListResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getUICalibScanAdjustFileListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropDict props;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public CmsResResult status;
        
        public getUICalibScanAdjustFileListResponse() {
        }
        
        public getUICalibScanAdjustFileListResponse(PropDict props, CmsResResult status) {
            this.props = props;
            this.status = status;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="calibPlatenPrintChartStart", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class calibPlatenPrintChartStartRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict inData;
        
        public calibPlatenPrintChartStartRequest() {
        }
        
        public calibPlatenPrintChartStartRequest(PropDict inData) {
            this.inData = inData;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="calibPlatenPrintChartStartResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class calibPlatenPrintChartStartResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropDict props;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public CmsResResult status;
        
        public calibPlatenPrintChartStartResponse() {
        }
        
        public calibPlatenPrintChartStartResponse(PropDict props, CmsResResult status) {
            this.props = props;
            this.status = status;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="cancelCalibPlaten", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class cancelCalibPlatenRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict inData;
        
        public cancelCalibPlatenRequest() {
        }
        
        public cancelCalibPlatenRequest(PropDict inData) {
            this.inData = inData;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="cancelCalibPlatenResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class cancelCalibPlatenResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public CmsResResult result;
        
        public cancelCalibPlatenResponse() {
        }
        
        public cancelCalibPlatenResponse(CmsResResult result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="endCalibPlaten", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class endCalibPlatenRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict inData;
        
        public endCalibPlatenRequest() {
        }
        
        public endCalibPlatenRequest(PropDict inData) {
            this.inData = inData;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="endCalibPlatenResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class endCalibPlatenResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public CmsResResult result;
        
        public endCalibPlatenResponse() {
        }
        
        public endCalibPlatenResponse(CmsResResult result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveUICalibScanAdjustFile", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class saveUICalibScanAdjustFileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict inData;
        
        public saveUICalibScanAdjustFileRequest() {
        }
        
        public saveUICalibScanAdjustFileRequest(PropDict inData) {
            this.inData = inData;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveUICalibScanAdjustFileResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class saveUICalibScanAdjustFileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public CmsResResult result;
        
        public saveUICalibScanAdjustFileResponse() {
        }
        
        public saveUICalibScanAdjustFileResponse(CmsResResult result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="calcUIScanAdjustParam", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class calcUIScanAdjustParamRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict inData;
        
        public calcUIScanAdjustParamRequest() {
        }
        
        public calcUIScanAdjustParamRequest(PropDict inData) {
            this.inData = inData;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="calcUIScanAdjustParamResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class calcUIScanAdjustParamResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public CmsResResult result;
        
        public calcUIScanAdjustParamResponse() {
        }
        
        public calcUIScanAdjustParamResponse(CmsResResult result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getCalibScanAttribute", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getCalibScanAttributeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict inData;
        
        public getCalibScanAttributeRequest() {
        }
        
        public getCalibScanAttributeRequest(PropDict inData) {
            this.inData = inData;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getCalibScanAttributeResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getCalibScanAttributeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropDict props;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public ResourceResult status;
        
        public getCalibScanAttributeResponse() {
        }
        
        public getCalibScanAttributeResponse(PropDict props, ResourceResult status) {
            this.props = props;
            this.status = status;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setCalScanAdjustAttribute", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class setCalScanAdjustAttributeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict inData;
        
        public setCalScanAdjustAttributeRequest() {
        }
        
        public setCalScanAdjustAttributeRequest(PropDict inData) {
            this.inData = inData;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setCalScanAdjustAttributeResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class setCalScanAdjustAttributeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ResourceResult result;
        
        public setCalScanAdjustAttributeResponse() {
        }
        
        public setCalScanAdjustAttributeResponse(ResourceResult result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getCalTargetAttribute", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getCalTargetAttributeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict inData;
        
        public getCalTargetAttributeRequest() {
        }
        
        public getCalTargetAttributeRequest(PropDict inData) {
            this.inData = inData;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getCalTargetAttributeResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getCalTargetAttributeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropDict props;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public ResourceResult status;
        
        public getCalTargetAttributeResponse() {
        }
        
        public getCalTargetAttributeResponse(PropDict props, ResourceResult status) {
            this.props = props;
            this.status = status;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getUIChartType", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getUIChartTypeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict inData;
        
        public getUIChartTypeRequest() {
        }
        
        public getUIChartTypeRequest(PropDict inData) {
            this.inData = inData;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getUIChartTypeResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getUIChartTypeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropDict props;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public ResourceResult status;
        
        public getUIChartTypeResponse() {
        }
        
        public getUIChartTypeResponse(PropDict props, ResourceResult status) {
            this.props = props;
            this.status = status;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveCalibScannerAdjustFile", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class saveCalibScannerAdjustFileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public saveCalibScannerAdjustFileRequest() {
        }
        
        public saveCalibScannerAdjustFileRequest(PropDict props) {
            this.props = props;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveCalibScannerAdjustFileResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class saveCalibScannerAdjustFileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ResourceResult result;
        
        public saveCalibScannerAdjustFileResponse() {
        }
        
        public saveCalibScannerAdjustFileResponse(ResourceResult result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="calcUIScannerAdjustParam", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class calcUIScannerAdjustParamRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public calcUIScannerAdjustParamRequest() {
        }
        
        public calcUIScannerAdjustParamRequest(PropDict props) {
            this.props = props;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="calcUIScannerAdjustParamResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class calcUIScannerAdjustParamResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ResourceResult result;
        
        public calcUIScannerAdjustParamResponse() {
        }
        
        public calcUIScannerAdjustParamResponse(ResourceResult result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getCalScannerAdjustList", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getCalScannerAdjustListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public getCalScannerAdjustListRequest() {
        }
        
        public getCalScannerAdjustListRequest(PropDict props) {
            this.props = props;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getCalScannerAdjustListResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getCalScannerAdjustListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropArray arry;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public ResourceResult status;
        
        public getCalScannerAdjustListResponse() {
        }
        
        public getCalScannerAdjustListResponse(PropArray arry, ResourceResult status) {
            this.arry = arry;
            this.status = status;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="delCalScannerAdjust", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class delCalScannerAdjustRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public delCalScannerAdjustRequest() {
        }
        
        public delCalScannerAdjustRequest(PropDict props) {
            this.props = props;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="delCalScannerAdjustResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class delCalScannerAdjustResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ResourceResult result;
        
        public delCalScannerAdjustResponse() {
        }
        
        public delCalScannerAdjustResponse(ResourceResult result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getCalibScannerAttribute", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getCalibScannerAttributeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public getCalibScannerAttributeRequest() {
        }
        
        public getCalibScannerAttributeRequest(PropDict props) {
            this.props = props;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getCalibScannerAttributeResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getCalibScannerAttributeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropDict props;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public ResourceResult status;
        
        public getCalibScannerAttributeResponse() {
        }
        
        public getCalibScannerAttributeResponse(PropDict props, ResourceResult status) {
            this.props = props;
            this.status = status;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setCalScannerAttribute", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class setCalScannerAttributeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public setCalScannerAttributeRequest() {
        }
        
        public setCalScannerAttributeRequest(PropDict props) {
            this.props = props;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setCalScannerAttributeResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class setCalScannerAttributeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ResourceResult result;
        
        public setCalScannerAttributeResponse() {
        }
        
        public setCalScannerAttributeResponse(ResourceResult result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="stopCalibSchedule", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class stopCalibScheduleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public stopCalibScheduleRequest() {
        }
        
        public stopCalibScheduleRequest(PropDict props) {
            this.props = props;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="stopCalibScheduleResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class stopCalibScheduleResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public stopCalibScheduleResponse() {
        }
        
        public stopCalibScheduleResponse(ServiceResult result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="startCalibSchedule", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class startCalibScheduleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public startCalibScheduleRequest() {
        }
        
        public startCalibScheduleRequest(PropDict props) {
            this.props = props;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="startCalibScheduleResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class startCalibScheduleResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public startCalibScheduleResponse() {
        }
        
        public startCalibScheduleResponse(ServiceResult result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="importCalibTaget", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class importCalibTagetRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public importCalibTagetRequest() {
        }
        
        public importCalibTagetRequest(PropDict props) {
            this.props = props;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="importCalibTagetResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class importCalibTagetResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ResourceResult result;
        
        public importCalibTagetResponse() {
        }
        
        public importCalibTagetResponse(ResourceResult result) {
            this.result = result;
        }
    }
}
