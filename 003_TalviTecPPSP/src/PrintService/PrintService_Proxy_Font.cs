namespace TalviTec.PPSP.PrintService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="addFontDisk", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class addFontDiskRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string drive;
        
        public addFontDiskRequest()
        {
        }
        
        public addFontDiskRequest(string drive)
        {
            this.drive = drive;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="addFontDiskResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class addFontDiskResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public addFontDiskResponse()
        {
        }
        
        public addFontDiskResponse(ServiceResult result)
        {
            this.result = result;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="changeFontDisk", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class changeFontDiskRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public int diskNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string drive;
        
        public changeFontDiskRequest()
        {
        }
        
        public changeFontDiskRequest(int diskNumber, string drive)
        {
            this.diskNumber = diskNumber;
            this.drive = drive;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="changeFontDiskResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class changeFontDiskResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public changeFontDiskResponse()
        {
        }
        
        public changeFontDiskResponse(ServiceResult result)
        {
            this.result = result;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="installFromFile", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class installFromFileRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string path;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public bool isLocal;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        public string filename;
        
        public installFromFileRequest()
        {
        }
        
        public installFromFileRequest(string path)
        {
            this.path = path;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="installFromFileResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class installFromFileResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public installFromFileResponse()
        {
        }
        
        public installFromFileResponse(ServiceResult result)
        {
            this.result = result;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="installFromDirectInput", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class installFromDirectInputRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string package;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string key;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        public bool isDefinite;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        public int year;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=4)]
        public int month;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=5)]
        public int day;
        
        public installFromDirectInputRequest()
        {
        }
        
        public installFromDirectInputRequest(string package, string key, bool isDefinite, int year, int month, int day)
        {
            this.package = package;
            this.key = key;
            this.isDefinite = isDefinite;
            this.year = year;
            this.month = month;
            this.day = day;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="installFromDirectInputResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class installFromDirectInputResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public installFromDirectInputResponse()
        {
        }
        
        public installFromDirectInputResponse(ServiceResult result)
        {
            this.result = result;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="uninstall", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class uninstallRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string package;
        
        public uninstallRequest()
        {
        }
        
        public uninstallRequest(string package)
        {
            this.package = package;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="uninstallResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class uninstallResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        public uninstallResponse()
        {
        }
        
        public uninstallResponse(ServiceResult result)
        {
            this.result = result;
        }
    }
}
