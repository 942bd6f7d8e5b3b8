namespace TalviTec.PPSP.PrintService
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "removeForce", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public class removeForceRequest
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string filePath;

        public removeForceRequest()
        {
        }

        public removeForceRequest(string filePath)
        {
            this.filePath = filePath;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "removeForceResponse", WrapperNamespace = "talvitec:ppsp", IsWrapped = true)]
    public class removeForceResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "talvitec:ppsp", Order = 0)]
        public TalviTec.PPSP.PrintService.ServiceResult result;

        public removeForceResponse()
        {
        }

        public removeForceResponse(TalviTec.PPSP.PrintService.ServiceResult result)
        {
            this.result = result;
        }
    }
}
