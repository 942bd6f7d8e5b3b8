namespace TalviTec.PPSP.PrintService {
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Xml.Serialization;


    [MessageContract(WrapperName="undoDeviceLinkProfileModifiedResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    [DebuggerStepThrough()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class undoDeviceLinkProfileModifiedResponse {
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=0)]
        public PropDict props;
        
        [MessageBodyMember(Namespace="talvitec:ppsp", Order=1)]
        public CmsResDlpAdjustResult status;
        
        public undoDeviceLinkProfileModifiedResponse() {
        }
        
        public undoDeviceLinkProfileModifiedResponse(PropDict props, CmsResDlpAdjustResult status) {
            this.props = props;
            this.status = status;
        }
    }
}
