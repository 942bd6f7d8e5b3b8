namespace TalviTec.PPSP.PrintService
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "getQueuePropsResponse", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public class getQueuePropsResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 0)]
        public PropDict props;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 1)]
        public ServiceResult status;
    
        public getQueuePropsResponse()
        {
        }
    
        public getQueuePropsResponse(PropDict props, ServiceResult status)
        {
            this.props = props;
            this.status = status;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "setQueuePropsOptions", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public class setQueuePropsOptionsRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public PropDict props;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public PropDict options;
    
        public setQueuePropsOptionsRequest()
        {
        }
    
        public setQueuePropsOptionsRequest(PropDict props, PropDict options)
        {
            this.props = props;
            this.options = options;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "setQueuePropsOptionsResponse", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public class setQueuePropsOptionsResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 0)]
        public PropDict props;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 1)]
        public ResourceResult status;
    
        public setQueuePropsOptionsResponse()
        {
        }
    
        public setQueuePropsOptionsResponse(PropDict props, ResourceResult status)
        {
            this.props = props;
            this.status = status;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "assignTemplateQueues", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public class assignTemplateQueuesRequest
    {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 0)]
        public string templateName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 1)]
        public PropArray queues;
        
        public assignTemplateQueuesRequest()
        {
        }
        
        public assignTemplateQueuesRequest(string templateName, PropArray queues)
        {
            this.templateName = templateName;
            this.queues = queues;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "assignTemplateQueuesResponse", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public class assignTemplateQueuesResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 0)]
        public PropArray ary;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 1)]
        public ResourceResult status;
        
        public assignTemplateQueuesResponse()
        {
        }
        
        public assignTemplateQueuesResponse(PropArray ary, ResourceResult status)
        {
            this.ary = ary;
            this.status = status;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "getTemplateOptions", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public class getTemplateOptionsRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 0)]
        public bool isEdit;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 1)]
        public string templateName;
        
        public getTemplateOptionsRequest()
        {
        }
        
        public getTemplateOptionsRequest(bool isEdit, string templateName)
        {
            this.isEdit = isEdit;
            this.templateName = templateName;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "getTemplateOptionsResponse", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public class getTemplateOptionsResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 0)]
        public PropDict props;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 1)]
        public ServiceResult status;
        
        public getTemplateOptionsResponse()
        {
        }
        
        public getTemplateOptionsResponse(PropDict props, ServiceResult status)
        {
            this.props = props;
            this.status = status;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "getTemplateJobProps", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public class getTemplateJobPropsRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public PropDict props;
        
        public getTemplateJobPropsRequest()
        {
        }
        
        public getTemplateJobPropsRequest(PropDict props)
        {
            this.props = props;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "getTemplateJobPropsResponse", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public class getTemplateJobPropsResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 0)]
        public PropDict props;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 1)]
        public ServiceResult status;
        
        public getTemplateJobPropsResponse()
        {
        }
        
        public getTemplateJobPropsResponse(PropDict props, ServiceResult status)
        {
            this.props = props;
            this.status = status;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "getAssignedQueueList", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public class getAssignedQueueListRequest
    {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 0)]
        public string templateName;
        
        public getAssignedQueueListRequest()
        {
        }
        
        public getAssignedQueueListRequest(string templateName)
        {
            this.templateName = templateName;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "getAssignedQueueListResponse", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public class getAssignedQueueListResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 0)]
        public PropArray ar;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 1)]
        public ResourceResult status;
        
        public getAssignedQueueListResponse()
        {
        }
        
        public getAssignedQueueListResponse(PropArray ar, ResourceResult status)
        {
            this.ar = ar;
            this.status = status;
        }
    }
}
