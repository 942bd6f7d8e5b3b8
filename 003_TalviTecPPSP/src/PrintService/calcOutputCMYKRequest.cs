namespace TalviTec.PPSP.PrintService {
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Xml.Serialization;


    [MessageContract(WrapperName="calcOutputCMYK", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class calcOutputCMYKRequest {
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public uint iotId;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PropDict props;
        
        public calcOutputCMYKRequest() {
        }
        
        public calcOutputCMYKRequest(uint iotId, PropDict props) {
            this.iotId = iotId;
            this.props = props;
        }
    }
}
