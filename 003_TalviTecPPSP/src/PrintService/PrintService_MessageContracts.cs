namespace TalviTec.PPSP.PrintService {
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Diagnostics;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName="getCMSChartFileName", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getCMSChartFileNameRequest {
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public getCMSChartFileNameRequest() {
        }
        
        public getCMSChartFileNameRequest(PropDict props) {
            this.props = props;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName="getUserTrcProfileList", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getUserTrcProfileListRequest {
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public uint iotId;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string resourceSet;
        
        public getUserTrcProfileListRequest() {
        }
        
        public getUserTrcProfileListRequest(uint iotId, string resourceSet) {
            this.iotId = iotId;
            this.resourceSet = resourceSet;
        }
    }
}
