namespace TalviTec.PPSP.PrintService
{
    
    
    
    
    
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setTemplateOptions", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class setTemplateOptionsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public bool isEdit;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string templateName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public setTemplateOptionsRequest() {
        }
        
        public setTemplateOptionsRequest(bool isEdit, string templateName, PropDict props) {
            this.isEdit = isEdit;
            this.templateName = templateName;
            this.props = props;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setTemplateOptionsResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class setTemplateOptionsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ResourceResult result;
        
        public setTemplateOptionsResponse() {
        }
        
        public setTemplateOptionsResponse(ResourceResult result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="copyTemplate", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class copyTemplateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public copyTemplateRequest() {
        }
        
        public copyTemplateRequest(PropDict props) {
            this.props = props;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="copyTemplateResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class copyTemplateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ResourceResult result;
        
        public copyTemplateResponse() {
        }
        
        public copyTemplateResponse(ResourceResult result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteTemplates", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class deleteTemplatesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropArray templates;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public bool force;
        
        public deleteTemplatesRequest() {
        }
        
        public deleteTemplatesRequest(PropArray templates, bool force) {
            this.templates = templates;
            this.force = force;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteTemplatesResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class deleteTemplatesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public PropArray ar;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public ResourceResult status;
        
        public deleteTemplatesResponse() {
        }
        
        public deleteTemplatesResponse(PropArray ar, ResourceResult status) {
            this.ar = ar;
            this.status = status;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="importTemplate", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class importTemplateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public importTemplateRequest() {
        }
        
        public importTemplateRequest(PropDict props) {
            this.props = props;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="importTemplateResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class importTemplateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ResourceResult result;
        
        public importTemplateResponse() {
        }
        
        public importTemplateResponse(ResourceResult result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="exportTemplate", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class exportTemplateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public exportTemplateRequest() {
        }
        
        public exportTemplateRequest(PropDict props) {
            this.props = props;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="exportTemplateResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class exportTemplateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ResourceResult result;
        
        public exportTemplateResponse() {
        }
        
        public exportTemplateResponse(ResourceResult result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveErrorInfo", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class saveErrorInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public int requestID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dirPath;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        public bool isLocal;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        public System.DateTime startDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=4)]
        public System.DateTime endDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=5)]
        public uint jobHistoryId;
        
        public saveErrorInfoRequest() {
        }
        
        public saveErrorInfoRequest(int requestID, string dirPath, bool isLocal) {
            this.requestID = requestID;
            this.dirPath = dirPath;
            this.isLocal = isLocal;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveErrorInfoResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class saveErrorInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public saveErrorInfoResponse() {
        }
        
        public saveErrorInfoResponse(ServiceResult result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setComLogsSetting", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class setComLogsSettingRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict setting;
        
        public setComLogsSettingRequest() {
        }
        
        public setComLogsSettingRequest(PropDict setting) {
            this.setting = setting;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="setComLogsSettingResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class setComLogsSettingResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public setComLogsSettingResponse() {
        }
        
        public setComLogsSettingResponse(ServiceResult result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveComLogs", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class saveComLogsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public int requestID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public uint type;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string folderPath;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string fileName;
        
        public saveComLogsRequest() {
        }
        
        public saveComLogsRequest(int requestID, uint type, string folderPath, string fileName) {
            this.requestID = requestID;
            this.type = type;
            this.folderPath = folderPath;
            this.fileName = fileName;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveComLogsResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class saveComLogsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public saveComLogsResponse() {
        }
        
        public saveComLogsResponse(ServiceResult result) {
            this.result = result;
        }
    }
}
