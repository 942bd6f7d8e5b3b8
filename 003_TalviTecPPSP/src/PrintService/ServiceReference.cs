/*
 * Defines the wrapped message contracts for each print-service call and its reply, with one
 * request class and one response class per operation. Each class only holds data. A caller fills
 * the public fields, either through the all-fields constructor or one by one after the empty
 * constructor. Windows Communication Foundation then writes those fields as child elements of a
 * single wrapper element in the talvitec:ppsp namespace, in ascending Order. Replies are read back
 * into the response classes the same way. Field names, Order values, wrapper names and namespaces
 * together make up the wire shape both ends must agree on, and no state is shared between the
 * classes.
 */
namespace TalviTec.PPSP.PrintService {
    
    /// <summary>
    /// The reply wrapper name is the request's wrapper name with Response appended. Its one member
    /// is a ResourceResult, the result type the density-profile and spot-colour-tint replies in
    /// this namespace use.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateDensityAdjustProfileResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class updateDensityAdjustProfileResponse {
        
        /// <summary>
        /// This member has no IsNullable setting, so a null here follows the serializer's default
        /// handling rather than the explicit nil element the request members get.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.ResourceResult result;
        
        public updateDensityAdjustProfileResponse() {
        }
        
        public updateDensityAdjustProfileResponse(TalviTec.PPSP.PrintService.ResourceResult result) {
            this.result = result;
        }
    }
    
    /// <summary>
    /// Carries one PropDict, like the update request, but the field here is named props, not dict.
    /// The two operations therefore expect different element names, and the fields cannot be
    /// renamed to match each other.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getDensityAdjustProfile", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getDensityAdjustProfileRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.PropDict props;
        
        public getDensityAdjustProfileRequest() {
        }
        
        public getDensityAdjustProfileRequest(TalviTec.PPSP.PrintService.PropDict props) {
            this.props = props;
        }
    }
    
    
    
    
    
    
    /// <summary>
    /// Sends one nullable path string inside a removeTempFolder wrapper.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="removeTempFolder", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class removeTempFolderRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public string path;
        
        public removeTempFolderRequest() {
        }
        
        public removeTempFolderRequest(string path) {
            this.path = path;
        }
    }
    
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="connectNetworkFolderResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class connectNetworkFolderResponse {
        
        /// <summary>
        /// Returns only a ServiceResult named status, with no other data.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.ServiceResult status;
        
        public connectNetworkFolderResponse() {
        }
        
        public connectNetworkFolderResponse(TalviTec.PPSP.PrintService.ServiceResult status) {
            this.status = status;
        }
    }
    
    
    /// <summary>
    /// Returns only a ServiceResult named status, like the connect reply.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="disconnectNetworkFolderResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class disconnectNetworkFolderResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.ServiceResult status;
        
        public disconnectNetworkFolderResponse() {
        }
        
        public disconnectNetworkFolderResponse(TalviTec.PPSP.PrintService.ServiceResult status) {
            this.status = status;
        }
    }
    
    /// <summary>
    /// Carries two plain int values and nothing nullable, so both are always present in the body.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getNextEvents", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getNextEventsRequest {
        
        /// <summary>
        /// As an int this cannot be null; a request built with the empty constructor sends 0 here
        /// as a real value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public int clientUniqueId;
        
        /// <summary>
        /// Order 1 writes lastEventId after clientUniqueId. For example, new
        /// getNextEventsRequest(7, 42) writes clientUniqueId 7 and then lastEventId 42.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public int lastEventId;
        
        public getNextEventsRequest() {
        }
        
        public getNextEventsRequest(int clientUniqueId, int lastEventId) {
            this.clientUniqueId = clientUniqueId;
            this.lastEventId = lastEventId;
        }
    }
    
    /// <summary>
    /// The reply carries a list of ServerEvent items followed by a ServerEventStatus, a status type
    /// used only by the event-polling replies in this namespace.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getNextEventsResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getNextEventsResponse {
        
        /// <summary>
        /// XmlElementAttribute with the name events on an array makes the XmlSerializer write each
        /// item as its own events element directly inside the wrapper, with no outer array element.
        /// For example, three events become three sibling events elements followed by status.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("events", IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.ServerEvent[] events;
        
        /// <summary>
        /// Written after all events elements because of Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public TalviTec.PPSP.PrintService.ServerEventStatus status;
        
        public getNextEventsResponse() {
        }
        
        public getNextEventsResponse(TalviTec.PPSP.PrintService.ServerEvent[] events, TalviTec.PPSP.PrintService.ServerEventStatus status) {
            this.events = events;
            this.status = status;
        }
    }
    
    /// <summary>
    /// Unlike getNextEventsRequest, this request carries no client id, only a single int.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getNextRemoteStatusEvents", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getNextRemoteStatusEventsRequest {
        
        /// <summary>
        /// Always sent, since it is an int; the empty constructor leaves it at 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public int lastEventId;
        
        public getNextRemoteStatusEventsRequest() {
        }
        
        public getNextRemoteStatusEventsRequest(int lastEventId) {
            this.lastEventId = lastEventId;
        }
    }
    
    /// <summary>
    /// Has the same member names, types and Order values as getNextEventsResponse, so the same flat
    /// events layout applies.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getNextRemoteStatusEventsResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getNextRemoteStatusEventsResponse {
        
        /// <summary>
        /// Each ServerEvent is written as its own events element, with no outer list element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("events", IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.ServerEvent[] events;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public TalviTec.PPSP.PrintService.ServerEventStatus status;
        
        public getNextRemoteStatusEventsResponse() {
        }
        
        public getNextRemoteStatusEventsResponse(TalviTec.PPSP.PrintService.ServerEvent[] events, TalviTec.PPSP.PrintService.ServerEventStatus status) {
            this.events = events;
            this.status = status;
        }
    }
    
    /// <summary>
    /// Sends one nullable PropDict named replyDict inside a sendReplyMessage wrapper.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="sendReplyMessage", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class sendReplyMessageRequest {
        
        /// <summary>
        /// A null replyDict is sent as a nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.PropDict replyDict;
        
        public sendReplyMessageRequest() {
        }
        
        public sendReplyMessageRequest(TalviTec.PPSP.PrintService.PropDict replyDict) {
            this.replyDict = replyDict;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="sendReplyMessageResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class sendReplyMessageResponse {
        
        /// <summary>
        /// Returns only a ServiceResult named result.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.ServiceResult result;
        
        public sendReplyMessageResponse() {
        }
        
        public sendReplyMessageResponse(TalviTec.PPSP.PrintService.ServiceResult result) {
            this.result = result;
        }
    }
    
    /// <summary>
    /// Has the same body shape as sendReplyMessageRequest: one nullable PropDict named replyDict.
    /// Only the wrapper name sendErrorReply tells the two apart, so choosing the wrong class sends
    /// the same data to the other operation.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="sendErrorReply", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class sendErrorReplyRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.PropDict replyDict;
        
        public sendErrorReplyRequest() {
        }
        
        public sendErrorReplyRequest(TalviTec.PPSP.PrintService.PropDict replyDict) {
            this.replyDict = replyDict;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="sendErrorReplyResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class sendErrorReplyResponse {
        
        /// <summary>
        /// Returns only a ServiceResult named result.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.ServiceResult result;
        
        public sendErrorReplyResponse() {
        }
        
        public sendErrorReplyResponse(TalviTec.PPSP.PrintService.ServiceResult result) {
            this.result = result;
        }
    }
    
    /// <summary>
    /// Has no body members, so the message body is just an empty getExistingConsoleLogEvents
    /// wrapper element.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getExistingConsoleLogEvents", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getExistingConsoleLogEventsRequest {
        
        /// <summary>
        /// The only constructor there is, because there are no fields to set.
        /// </summary>
        public getExistingConsoleLogEventsRequest() {
        }
    }
    
    /// <summary>
    /// Returns a flat list of logged ServerEvent items and a ServiceResult. This differs from the
    /// polling replies, which end with a ServerEventStatus.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getExistingConsoleLogEventsResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getExistingConsoleLogEventsResponse {
        
        /// <summary>
        /// Each item is written as its own logEvents element directly in the wrapper, named by the
        /// attribute rather than by a list element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("logEvents", IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.ServerEvent[] logEvents;
        
        /// <summary>
        /// Written after all logEvents elements because of Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public TalviTec.PPSP.PrintService.ServiceResult status;
        
        public getExistingConsoleLogEventsResponse() {
        }
        
        public getExistingConsoleLogEventsResponse(TalviTec.PPSP.PrintService.ServerEvent[] logEvents, TalviTec.PPSP.PrintService.ServiceResult status) {
            this.logEvents = logEvents;
            this.status = status;
        }
    }

    /// <summary>
    /// Sends a numeric iotId and then a PropArray named errAry inside a resetDeviceError wrapper.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="resetDeviceError", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class resetDeviceErrorRequest {
        
        /// <summary>
        /// As a uint, iotId ranges from 0 to 4294967295 and cannot be negative. It is always
        /// written, and the empty constructor leaves it at 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint iotId;
        
        /// <summary>
        /// A null errAry goes out as a nil element after iotId.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public TalviTec.PPSP.PrintService.PropArray errAry;
        
        public resetDeviceErrorRequest() {
        }
        
        public resetDeviceErrorRequest(uint iotId, TalviTec.PPSP.PrintService.PropArray errAry) {
            this.iotId = iotId;
            this.errAry = errAry;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="resetDeviceErrorResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class resetDeviceErrorResponse {
        
        /// <summary>
        /// Returns only a ServiceResult named result.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.ServiceResult result;
        
        public resetDeviceErrorResponse() {
        }
        
        public resetDeviceErrorResponse(TalviTec.PPSP.PrintService.ServiceResult result) {
            this.result = result;
        }
    }
    
    /// <summary>
    /// Has the same members, types and Order values as resetDeviceErrorRequest; only the wrapper
    /// name resetTaskError differs.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="resetTaskError", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class resetTaskErrorRequest {
        
        /// <summary>
        /// Always written, and 0 when the empty constructor is used.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint iotId;
        
        /// <summary>
        /// Nullable, so a null array is sent as a nil errAry element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public TalviTec.PPSP.PrintService.PropArray errAry;
        
        public resetTaskErrorRequest() {
        }
        
        public resetTaskErrorRequest(uint iotId, TalviTec.PPSP.PrintService.PropArray errAry) {
            this.iotId = iotId;
            this.errAry = errAry;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="resetTaskErrorResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class resetTaskErrorResponse {
        
        /// <summary>
        /// Returns only a ServiceResult named result.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.ServiceResult result;
        
        public resetTaskErrorResponse() {
        }
        
        public resetTaskErrorResponse(TalviTec.PPSP.PrintService.ServiceResult result) {
            this.result = result;
        }
    }
    
    /// <summary>
    /// Has the same body shape as the other two reset requests. It still carries an iotId and an
    /// errAry, which the caller must set like the others.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="resetAllError", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class resetAllErrorRequest {
        
        /// <summary>
        /// Always written, and 0 when the empty constructor is used.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint iotId;
        
        /// <summary>
        /// Nullable, so a null array is sent as a nil errAry element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public TalviTec.PPSP.PrintService.PropArray errAry;
        
        public resetAllErrorRequest() {
        }
        
        public resetAllErrorRequest(uint iotId, TalviTec.PPSP.PrintService.PropArray errAry) {
            this.iotId = iotId;
            this.errAry = errAry;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="resetAllErrorResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class resetAllErrorResponse {
        
        /// <summary>
        /// Returns only a ServiceResult named result.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.ServiceResult result;
        
        public resetAllErrorResponse() {
        }
        
        public resetAllErrorResponse(TalviTec.PPSP.PrintService.ServiceResult result) {
            this.result = result;
        }
    }
    
    /// <summary>
    /// Sends one nullable PropDict named props inside a getReadTintCurveList wrapper.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getReadTintCurveList", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getReadTintCurveListRequest {
        
        /// <summary>
        /// A null props goes out as a nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.PropDict props;
        
        public getReadTintCurveListRequest() {
        }
        
        public getReadTintCurveListRequest(TalviTec.PPSP.PrintService.PropDict props) {
            this.props = props;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getReadTintCurveListResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getReadTintCurveListResponse {

        /// <summary>
        /// Unlike resInfo in getDensityAdjustProfileResponse, this member has no IsNullable
        /// marking, so a null follows the serializer default.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.PropDict resInfo;
        
        /// <summary>
        /// Order 1 places the tint PropArray between resInfo and status, so the reply body has
        /// three elements in the order resInfo, resTintInfo, status.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public TalviTec.PPSP.PrintService.PropArray resTintInfo;
        
        /// <summary>
        /// Read last, after both property members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        public TalviTec.PPSP.PrintService.ResourceResult status;
        
        /// <summary>
        /// All three fields stay null or default until the reply is read into them.
        /// </summary>
        public getReadTintCurveListResponse() {
        }
        
        public getReadTintCurveListResponse(TalviTec.PPSP.PrintService.PropDict resInfo, TalviTec.PPSP.PrintService.PropArray resTintInfo, TalviTec.PPSP.PrintService.ResourceResult status) {
            this.resInfo = resInfo;
            this.resTintInfo = resTintInfo;
            this.status = status;
        }
    }
    
    /// <summary>
    /// Sends a bool and then a PropDict named dict inside a createSpotColorUserTint wrapper.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createSpotColorUserTint", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class createSpotColorUserTintRequest {
        
        /// <summary>
        /// A bool is always written; the empty constructor leaves it false, and false is then sent
        /// as a value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public bool bForce;
        
        /// <summary>
        /// Order 1 writes dict after bForce; a null dict is sent as a nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public TalviTec.PPSP.PrintService.PropDict dict;
        
        public createSpotColorUserTintRequest() {
        }
        
        public createSpotColorUserTintRequest(bool bForce, TalviTec.PPSP.PrintService.PropDict dict) {
            this.bForce = bForce;
            this.dict = dict;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createSpotColorUserTintResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class createSpotColorUserTintResponse {
        
        /// <summary>
        /// Returns a ResourceResult, like the density-profile replies, rather than a ServiceResult.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.ResourceResult result;
        
        public createSpotColorUserTintResponse() {
        }
        
        public createSpotColorUserTintResponse(TalviTec.PPSP.PrintService.ResourceResult result) {
            this.result = result;
        }
    }
    
    /// <summary>
    /// Has the same bool-then-PropDict layout as the create request, but the PropDict field is
    /// named props, not dict.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteSpotColorUserTint", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class deleteSpotColorUserTintRequest {
        
        /// <summary>
        /// Always written, and false after the empty constructor.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public bool bForce;
        
        /// <summary>
        /// The element is named props here; a null is sent as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public TalviTec.PPSP.PrintService.PropDict props;
        
        public deleteSpotColorUserTintRequest() {
        }
        
        public deleteSpotColorUserTintRequest(bool bForce, TalviTec.PPSP.PrintService.PropDict props) {
            this.bForce = bForce;
            this.props = props;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteSpotColorUserTintResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class deleteSpotColorUserTintResponse {
        
        /// <summary>
        /// Returns only a ResourceResult named result.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.ResourceResult result;
        
        public deleteSpotColorUserTintResponse() {
        }
        
        public deleteSpotColorUserTintResponse(TalviTec.PPSP.PrintService.ResourceResult result) {
            this.result = result;
        }
    }
    
    /// <summary>
    /// Has the same members and Order values as deleteSpotColorUserTintRequest; only the wrapper
    /// name copySpotColorUserTint differs.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="copySpotColorUserTint", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class copySpotColorUserTintRequest {
        
        /// <summary>
        /// Always written, and false after the empty constructor.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public bool bForce;
        
        /// <summary>
        /// A null props is sent as a nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public TalviTec.PPSP.PrintService.PropDict props;
        
        public copySpotColorUserTintRequest() {
        }
        
        public copySpotColorUserTintRequest(bool bForce, TalviTec.PPSP.PrintService.PropDict props) {
            this.bForce = bForce;
            this.props = props;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="copySpotColorUserTintResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class copySpotColorUserTintResponse {
        
        /// <summary>
        /// Returns only a ResourceResult named result.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.ResourceResult result;
        
        public copySpotColorUserTintResponse() {
        }
        
        public copySpotColorUserTintResponse(TalviTec.PPSP.PrintService.ResourceResult result) {
            this.result = result;
        }
    }
    
    /// <summary>
    /// Sends one nullable PropDict named dict inside a deleteCmsSpotData wrapper.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteCmsSpotData", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class deleteCmsSpotDataRequest {
        
        /// <summary>
        /// A null dict goes out as a nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.PropDict dict;
        
        public deleteCmsSpotDataRequest() {
        }
        
        public deleteCmsSpotDataRequest(TalviTec.PPSP.PrintService.PropDict dict) {
            this.dict = dict;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteCmsSpotDataResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class deleteCmsSpotDataResponse {
        
        /// <summary>
        /// The colour-management spot calls return a CmsResResult, a result type separate from both
        /// ServiceResult and ResourceResult.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.CmsResResult result;
        
        public deleteCmsSpotDataResponse() {
        }
        
        public deleteCmsSpotDataResponse(TalviTec.PPSP.PrintService.CmsResResult result) {
            this.result = result;
        }
    }
    
    /// <summary>
    /// Unlike the delete request, creation also carries a numeric iotId ahead of the PropDict.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createCmsSpotData", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class createCmsSpotDataRequest {
        
        /// <summary>
        /// Always written as a uint from 0 to 4294967295, and 0 after the empty constructor.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint iotId;
        
        /// <summary>
        /// Order 1 places dict after iotId; a null dict is sent as a nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public TalviTec.PPSP.PrintService.PropDict dict;
        
        public createCmsSpotDataRequest() {
        }
        
        public createCmsSpotDataRequest(uint iotId, TalviTec.PPSP.PrintService.PropDict dict) {
            this.iotId = iotId;
            this.dict = dict;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createCmsSpotDataResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class createCmsSpotDataResponse {
        
        /// <summary>
        /// Returns only a CmsResResult named result, like the delete reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.CmsResResult result;
        
        public createCmsSpotDataResponse() {
        }
        
        public createCmsSpotDataResponse(TalviTec.PPSP.PrintService.CmsResResult result) {
            this.result = result;
        }
    }
}
