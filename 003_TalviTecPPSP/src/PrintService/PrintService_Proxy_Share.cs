namespace TalviTec.PPSP.PrintService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="addFtpServer", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class addFtpServerRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict setting;
        
        public addFtpServerRequest()
        {
        }
        
        public addFtpServerRequest(PropDict setting)
        {
            this.setting = setting;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="addFtpServerResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class addFtpServerResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public addFtpServerResponse()
        {
        }
        
        public addFtpServerResponse(ServiceResult result)
        {
            this.result = result;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="addWinShareFolder", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class addWinShareFolderRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict setting;
        
        public addWinShareFolderRequest()
        {
        }
        
        public addWinShareFolderRequest(PropDict setting)
        {
            this.setting = setting;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="addWinShareFolderResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class addWinShareFolderResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public addWinShareFolderResponse()
        {
        }
        
        public addWinShareFolderResponse(ServiceResult result)
        {
            this.result = result;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="editFtpServer", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class editFtpServerRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict setting;
        
        public editFtpServerRequest()
        {
        }
        
        public editFtpServerRequest(PropDict setting)
        {
            this.setting = setting;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="editFtpServerResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class editFtpServerResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public editFtpServerResponse()
        {
        }
        
        public editFtpServerResponse(ServiceResult result)
        {
            this.result = result;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="editWinShareFolder", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class editWinShareFolderRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict setting;
        
        public editWinShareFolderRequest()
        {
        }
        
        public editWinShareFolderRequest(PropDict setting)
        {
            this.setting = setting;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="editWinShareFolderResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class editWinShareFolderResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public editWinShareFolderResponse()
        {
        }
        
        public editWinShareFolderResponse(ServiceResult result)
        {
            this.result = result;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteFtpServer", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class deleteFtpServerRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string destName;
        
        public deleteFtpServerRequest()
        {
        }
        
        public deleteFtpServerRequest(string destName)
        {
            this.destName = destName;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteFtpServerResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class deleteFtpServerResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public deleteFtpServerResponse()
        {
        }
        
        public deleteFtpServerResponse(ServiceResult result)
        {
            this.result = result;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteWinShareFolder", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class deleteWinShareFolderRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string destName;
        
        public deleteWinShareFolderRequest()
        {
        }
        
        public deleteWinShareFolderRequest(string destName)
        {
            this.destName = destName;
        }
    }
}
