namespace TalviTec.PPSP.PrintService
{
    using System.ServiceModel;
    
    
    
    
    
    
    
    
    
    
    
    
    
    
    
    
    
    
    
    
    
    
    
    
    
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckDBCSLeadByteEx", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class CheckDBCSLeadByteExRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint nCodePage;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public string name;
        
        public CheckDBCSLeadByteExRequest()
        {
        }
        
        public CheckDBCSLeadByteExRequest(uint nCodePage, string name)
        {
            this.nCodePage = nCodePage;
            this.name = name;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckDBCSLeadByteExResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class CheckDBCSLeadByteExResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public ServiceResult result;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public bool isDBCS;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        public bool noSuport;
        
        public CheckDBCSLeadByteExResponse()
        {
        }
        
        public CheckDBCSLeadByteExResponse(ServiceResult result, bool isDBCS, bool noSuport)
        {
            this.result = result;
            this.isDBCS = isDBCS;
            this.noSuport = noSuport;
        }
    }
    
    
    
    
    
}
