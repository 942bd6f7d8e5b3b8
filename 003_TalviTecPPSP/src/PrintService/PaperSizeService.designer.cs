namespace TalviTec.PPSP.PrintService
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "EditPaperSizeList", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public class EditPaperSizeListRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 0)]
        public uint type;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 1)]
        [System.Xml.Serialization.XmlElementAttribute("list-src")]
        public PropDict listsrc;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 2)]
        [System.Xml.Serialization.XmlElementAttribute("list-dist")]
        public PropDict listdist;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 3)]
        public bool bForce;
    
        public EditPaperSizeListRequest()
        {
        }
    
        public EditPaperSizeListRequest(uint type, PropDict listsrc, PropDict listdist, bool bForce)
        {
            this.type = type;
            this.listsrc = listsrc;
            this.listdist = listdist;
            this.bForce = bForce;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "EditPaperSizeListResponse", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public class EditPaperSizeListResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 0)]
        public PropDict props;
    
        public EditPaperSizeListResponse()
        {
        }
    
        public EditPaperSizeListResponse(PropDict props)
        {
            this.props = props;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "PaperSizeListDelete", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public class PaperSizeListDeleteRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 0)]
        public uint type;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string select;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 2)]
        public bool bForce;
    
        public PaperSizeListDeleteRequest()
        {
        }
    
        public PaperSizeListDeleteRequest(uint type, string select, bool bForce)
        {
            this.type = type;
            this.select = select;
            this.bForce = bForce;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "PaperSizeListDeleteResponse", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public class PaperSizeListDeleteResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 0)]
        public PropDict props;
    
        public PaperSizeListDeleteResponse()
        {
        }
    
        public PaperSizeListDeleteResponse(PropDict props)
        {
            this.props = props;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "PaperSizeListCopy", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public class PaperSizeListCopyRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 0)]
        public uint type;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string strSrcList;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string strDistList;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 3)]
        public bool bForce;
    
        public PaperSizeListCopyRequest()
        {
        }
    
        public PaperSizeListCopyRequest(uint type, string strSrcList, string strDistList, bool bForce)
        {
            this.type = type;
            this.strSrcList = strSrcList;
            this.strDistList = strDistList;
            this.bForce = bForce;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "PaperSizeListExport", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public class PaperSizeListExportRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 0)]
        public uint type;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string select;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 2)]
        public int nMode;
    
        public PaperSizeListExportRequest()
        {
        }
    
        public PaperSizeListExportRequest(uint type, string select, int nMode)
        {
            this.type = type;
            this.select = select;
            this.nMode = nMode;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "PaperSizeListExportResponse", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public class PaperSizeListExportResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 0)]
        public PropDict props;
    
        public PaperSizeListExportResponse()
        {
        }
    
        public PaperSizeListExportResponse(PropDict props)
        {
            this.props = props;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "PaperSizeListImport", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public class PaperSizeListImportRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 0)]
        public uint type;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string select;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string comment;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string recPath;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 4)]
        public bool bForce;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 5)]
        public int nMode;
    
        public PaperSizeListImportRequest()
        {
        }
    
        public PaperSizeListImportRequest(uint type, string select, string comment, string recPath, bool bForce, int nMode)
        {
            this.type = type;
            this.select = select;
            this.comment = comment;
            this.recPath = recPath;
            this.bForce = bForce;
            this.nMode = nMode;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "PaperSizeMoveFile", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public class PaperSizeMoveFileRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string strSrcList;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string strDistList;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 2)]
        public bool bForce;
    
        public PaperSizeMoveFileRequest()
        {
        }
    
        public PaperSizeMoveFileRequest(string strSrcList, string strDistList, bool bForce)
        {
            this.strSrcList = strSrcList;
            this.strDistList = strDistList;
            this.bForce = bForce;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "PaperSizeMoveFileResponse", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public class PaperSizeMoveFileResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 0)]
        public ResourceResult result;
    
        public PaperSizeMoveFileResponse()
        {
        }
    
        public PaperSizeMoveFileResponse(ResourceResult result)
        {
            this.result = result;
        }
    }
}
