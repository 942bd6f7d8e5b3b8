namespace TalviTec.PPSP.PrintService {
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Xml.Serialization;


    [MessageContract(WrapperName="calcInputOutputCMYKResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class calcInputOutputCMYKResponse {
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public PropDict props;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=1)]
        public CmsResDlpAdjustResult status;
        
        public calcInputOutputCMYKResponse() {
        }
        
        public calcInputOutputCMYKResponse(PropDict props, CmsResDlpAdjustResult status) {
            this.props = props;
            this.status = status;
        }
    }
}
