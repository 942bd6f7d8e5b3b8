/*
 * Holds the wrapped SOAP message contracts for print-service operations: each request class is the
 * body of one call, and each response class receives the body of the reply. WCF writes the public
 * fields marked MessageBodyMember inside a wrapper element named by MessageContract's WrapperName,
 * in ascending Order, all in the same XML namespace. Replies are read back the same way, so field
 * order, field names and wrapper names must all match what the server uses. The classes share no
 * state and call nothing. Each pairs an empty constructor, which leaves every field at its
 * default, with a positional constructor whose parameters follow the wire order. The classes are
 * partial, so other declarations of the same types can add members.
 */
namespace TalviTec.PPSP.PrintService {
    

    
    
    
    
    
    
    
    
    
    
    
    
    
    
    
    
    
    
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="deleteJobTag", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class deleteJobTagRequest {
        
        /// <summary>
        /// This class has the same shape as addJobTagRequest. Only the deleteJobTag wrapper name
        /// separates the two messages on the wire.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string tagName;
        
        public deleteJobTagRequest() {
        }
        
        public deleteJobTagRequest(string tagName) {
            this.tagName = tagName;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="deleteJobTagResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class deleteJobTagResponse {
        
        /// <summary>
        /// Reply carries only a ServiceResult.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.ServiceResult result;
        
        public deleteJobTagResponse() {
        }
        
        public deleteJobTagResponse(TalviTec.PPSP.PrintService.ServiceResult result) {
            this.result = result;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="getJobConfirmSetting", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class getJobConfirmSettingRequest {
        
        /// <summary>
        /// Also has no body members, so the request is an empty getJobConfirmSetting wrapper.
        /// </summary>
        public getJobConfirmSettingRequest() {
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="jobConfirmSettingResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class getJobConfirmSettingResponse {
        
        /// <summary>
        /// The reply is read from a wrapper named jobConfirmSettingResponse, not one matching the
        /// class name. confirm is a bool and reads false when left unset.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public bool confirm;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public TalviTec.PPSP.PrintService.ServiceResult status;
        
        public getJobConfirmSettingResponse() {
        }
        
        /// <summary>
        /// Stores confirm, then status.
        /// </summary>
        public getJobConfirmSettingResponse(bool confirm, TalviTec.PPSP.PrintService.ServiceResult status) {
            this.confirm = confirm;
            this.status = status;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="lockMultiJobs", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class lockMultiJobsRequest {
        
        /// <summary>
        /// clientID is an int, as in setJobPropsRequest.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public int clientID;
        
        /// <summary>
        /// Unlike the PropArray members in transferJobRequest and sendMailJobRequest, jobs here
        /// sets IsNullable. A null list is therefore sent as nil rather than omitted.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TalviTec.PPSP.PrintService.PropArray jobs;
        
        public lockMultiJobsRequest() {
        }
        
        /// <summary>
        /// Stores clientID and jobs in wire order.
        /// </summary>
        public lockMultiJobsRequest(int clientID, TalviTec.PPSP.PrintService.PropArray jobs) {
            this.clientID = clientID;
            this.jobs = jobs;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="lockMultiJobsResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class lockMultiJobsResponse {
        
        /// <summary>
        /// The reply carries a single uint jobId alongside status, not one value per job in the
        /// request.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint jobId;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public TalviTec.PPSP.PrintService.ServiceResult status;
        
        public lockMultiJobsResponse() {
        }
        
        public lockMultiJobsResponse(uint jobId, TalviTec.PPSP.PrintService.ServiceResult status) {
            this.jobId = jobId;
            this.status = status;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="unlockMultiJobs", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class unlockMultiJobsRequest {
        
        /// <summary>
        /// This class matches lockMultiJobsRequest field for field. Only the unlockMultiJobs
        /// wrapper name tells the two apart on the wire.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public int clientID;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TalviTec.PPSP.PrintService.PropArray jobs;
        
        public unlockMultiJobsRequest() {
        }
        
        public unlockMultiJobsRequest(int clientID, TalviTec.PPSP.PrintService.PropArray jobs) {
            this.clientID = clientID;
            this.jobs = jobs;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="unlockMultiJobsResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class unlockMultiJobsResponse {
        
        /// <summary>
        /// Like the lock reply, this holds one jobId and a status.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint jobId;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public TalviTec.PPSP.PrintService.ServiceResult status;
        
        public unlockMultiJobsResponse() {
        }
        
        public unlockMultiJobsResponse(uint jobId, TalviTec.PPSP.PrintService.ServiceResult status) {
            this.jobId = jobId;
            this.status = status;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="SetJobResourceSet", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class SetJobResourceSetRequest {
        
        /// <summary>
        /// type is an unchecked int and is the first element of the SetJobResourceSet wrapper. This
        /// wrapper name and its reply's begin with a capital letter, unlike most operations here.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public int type;
        
        /// <summary>
        /// recSet and recSetComment are strings at Orders 1 and 2. Null values are sent as nil.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string recSet;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string recSetComment;
        
        /// <summary>
        /// bForce is sent as false unless set.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        public bool bForce;
        
        public SetJobResourceSetRequest() {
        }
        
        /// <summary>
        /// Stores the four arguments in wire order. recSet and recSetComment are adjacent strings,
        /// so swapping them still compiles.
        /// </summary>
        public SetJobResourceSetRequest(int type, string recSet, string recSetComment, bool bForce) {
            this.type = type;
            this.recSet = recSet;
            this.recSetComment = recSetComment;
            this.bForce = bForce;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="SetJobResourceSetResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class SetJobResourceSetResponse {
        
        /// <summary>
        /// This reply holds only a PropDict and has no ServiceResult member, unlike the other
        /// replies in this file.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.PropDict props;
        
        public SetJobResourceSetResponse() {
        }
        
        public SetJobResourceSetResponse(TalviTec.PPSP.PrintService.PropDict props) {
            this.props = props;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="JobResourceSetDelete", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class JobResourceSetDeleteRequest {
        
        /// <summary>
        /// type opens the JobResourceSetDelete wrapper as an unchecked int.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public int type;
        
        /// <summary>
        /// select is a string that is sent as nil when null.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string select;
        
        /// <summary>
        /// bForce at Order 2 is the last element and defaults to false.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        public bool bForce;
        
        public JobResourceSetDeleteRequest() {
        }
        
        /// <summary>
        /// Copies type, select and bForce in wire order without checks.
        /// </summary>
        public JobResourceSetDeleteRequest(int type, string select, bool bForce) {
            this.type = type;
            this.select = select;
            this.bForce = bForce;
        }
    }
}
