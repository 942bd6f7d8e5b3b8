using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;

namespace TalviTec.PPSP.PrintService
{
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName = "StkCfResourceListCopy", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public class StkCfResourceListCopyRequest
    {

        [MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 0)]
        public uint type;

        [MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string strSrcSet;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        [MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 2)]
        public string strSrcList;

        [MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string strDistSet;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        [MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 4)]
        public string strDistList;

        [MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 5)]
        public bool bForce;
    
        public StkCfResourceListCopyRequest()
        {
        }
    
        public StkCfResourceListCopyRequest(uint type, string strSrcSet, string strSrcList, string strDistSet, string strDistList, bool bForce)
        {
            this.type = type;
            this.strSrcSet = strSrcSet;
            this.strSrcList = strSrcList;
            this.strDistSet = strDistSet;
            this.strDistList = strDistList;
            this.bForce = bForce;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName = "StkCfResourceListExport", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public class StkCfResourceListExportRequest
    {

        [MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 0)]
        public uint type;

        [MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string recSet;
        
        [MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string select;

        [MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string recExpPath;

        [MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 4)]
        public int nMode;

        [MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 5)]
        public bool bForce;
    
        public StkCfResourceListExportRequest()
        {
        }
    
        public StkCfResourceListExportRequest(uint type, string recSet, string select, string recExpPath, int nMode, bool bForce)
        {
            this.type = type;
            this.recSet = recSet;
            this.select = select;
            this.recExpPath = recExpPath;
            this.nMode = nMode;
            this.bForce = bForce;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName = "StkCfResourceListImport", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public class StkCfResourceListImportRequest
    {

        [MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 0)]
        public uint type;

        [MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string recSet;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        [MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 2)]
        public string select;

        [MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string comment;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        [MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 4)]
        public string recPath;

        [MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 5)]
        public bool bForce;

        [MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 6)]
        public int nMode;
    
        public StkCfResourceListImportRequest()
        {
        }
    
        public StkCfResourceListImportRequest(uint type, string recSet, string select, string comment, string recPath, bool bForce, int nMode)
        {
            this.type = type;
            this.recSet = recSet;
            this.select = select;
            this.comment = comment;
            this.recPath = recPath;
            this.bForce = bForce;
            this.nMode = nMode;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName = "StkCfResourceListImportResponse", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public class StkCfResourceListImportResponse
    {
        [MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 0)]
        public PropDict props;
    
        public StkCfResourceListImportResponse()
        {
        }
    
        public StkCfResourceListImportResponse(PropDict props)
        {
            this.props = props;
        }
    }
}
