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
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="saveJobAnalysisData", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class saveJobAnalysisDataRequest {
        
        /// <summary>
        /// Order=0 puts requestID first inside the saveJobAnalysisData wrapper. As an int it has no
        /// null form, so a request built with the empty constructor carries 0 unless the field is
        /// set.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public int requestID;
        
        /// <summary>
        /// With IsNullable=true, a null dirPath is written as an empty element marked xsi:nil
        /// instead of being left out. The server therefore still finds an element at position 1.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dirPath;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string fileName;
        
        /// <summary>
        /// A bool has no unset state. isLocal goes out as false unless a caller sets it.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        public bool isLocal;
        
        /// <summary>
        /// Declared uint, so it serializes as an unsigned integer and cannot hold a negative id. A
        /// caller holding an int id has to convert it before assigning.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=4)]
        public uint jobId;
        
        /// <summary>
        /// No range is applied to mode here, so whatever int is assigned is sent unchanged.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=5)]
        public int mode;
        
        /// <summary>
        /// Order=6 makes saveServerLog the last element of the wrapper. Its element name is the
        /// field name, so renaming the field changes the message the server receives.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=6)]
        public bool saveServerLog;
        
        /// <summary>
        /// Every field is left at its default: 0 for the numbers, false for the bools and null for
        /// the strings. Each then goes out as that value, with the null strings sent as nil.
        /// </summary>
        public saveJobAnalysisDataRequest() {
        }
        
        /// <summary>
        /// Copies each argument into the field of the same name with no checks. The parameters run
        /// in the same order as Order 0 to 6, so new saveJobAnalysisDataRequest(1, dir, name, true,
        /// 42u, 0, false) sets requestID to 1, jobId to 42 and saveServerLog to false.
        /// </summary>
        public saveJobAnalysisDataRequest(int requestID, string dirPath, string fileName, bool isLocal, uint jobId, int mode, bool saveServerLog) {
            this.requestID = requestID;
            this.dirPath = dirPath;
            this.fileName = fileName;
            this.isLocal = isLocal;
            this.jobId = jobId;
            this.mode = mode;
            this.saveServerLog = saveServerLog;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="saveJobAnalysisDataResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class saveJobAnalysisDataResponse {
        
        /// <summary>
        /// The reply carries only this ServiceResult, read from the first element inside the
        /// saveJobAnalysisDataResponse wrapper.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.ServiceResult result;
        
        public saveJobAnalysisDataResponse() {
        }
        
        /// <summary>
        /// Only stores the given result. Most reply types here follow this same shape.
        /// </summary>
        public saveJobAnalysisDataResponse(TalviTec.PPSP.PrintService.ServiceResult result) {
            this.result = result;
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="transferJob", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class transferJobRequest {
        
        /// <summary>
        /// Unlike the strings, jobs and to have no XmlElement IsNullable setting. Under
        /// XmlSerializer a null PropArray here is therefore dropped from the body instead of being
        /// sent as nil.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.PropArray jobs;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string folder;
        
        /// <summary>
        /// protocol sits at Order 2, between folder and dest. Its type is written without the
        /// namespace prefix that the other member types use.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        public transferJobProtocol protocol;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dest;
        
        /// <summary>
        /// sendMail is written as a separate bool. to, subject and mailContents are written
        /// whatever its value, since nothing in this class ties them to it.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=4)]
        public bool sendMail;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=5)]
        public TalviTec.PPSP.PrintService.PropArray to;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=6)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string subject;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=7)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string mailContents;
        
        /// <summary>
        /// compress and del are the last two elements, at Orders 8 and 9. Both default to false
        /// when left unset.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=8)]
        public bool compress;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=9)]
        public bool del;
        
        /// <summary>
        /// Leaves jobs and to null, which drops them from the body. It also leaves the four strings
        /// null, which sends them as nil elements.
        /// </summary>
        public transferJobRequest() {
        }
        
        /// <summary>
        /// Takes ten arguments in wire order and stores each one as given. Swapping the two
        /// PropArray arguments, jobs and to, still compiles, because both have the same type.
        /// </summary>
        public transferJobRequest(TalviTec.PPSP.PrintService.PropArray jobs, string folder, transferJobProtocol protocol, string dest, bool sendMail, TalviTec.PPSP.PrintService.PropArray to, string subject, string mailContents, bool compress, bool del) {
            this.jobs = jobs;
            this.folder = folder;
            this.protocol = protocol;
            this.dest = dest;
            this.sendMail = sendMail;
            this.to = to;
            this.subject = subject;
            this.mailContents = mailContents;
            this.compress = compress;
            this.del = del;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="transferJobResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class transferJobResponse {
        
        /// <summary>
        /// Reply body is a single ServiceResult inside the transferJobResponse wrapper.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.ServiceResult result;
        
        public transferJobResponse() {
        }
        
        public transferJobResponse(TalviTec.PPSP.PrintService.ServiceResult result) {
            this.result = result;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="sendMailJob", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class sendMailJobRequest {
        
        /// <summary>
        /// jobs and to are both PropArray and have no IsNullable setting. A null value for either
        /// is left out of the sendMailJob body rather than sent as nil.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.PropArray jobs;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public TalviTec.PPSP.PrintService.PropArray to;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string subject;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string mailContents;
        
        /// <summary>
        /// timer is written as a bool on its own. hour and minute are still sent when it is false.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=4)]
        public bool timer;
        
        /// <summary>
        /// Plain int with no range check in this class. A value such as 25 or -1 is sent exactly as
        /// given.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=5)]
        public int hour;
        
        /// <summary>
        /// minute, like hour, is passed through unchecked. With the empty constructor both go out
        /// as 0.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=6)]
        public int minute;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=7)]
        public bool notify;
        
        /// <summary>
        /// del at Order 8 closes the sendMailJob wrapper.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=8)]
        public bool del;
        
        public sendMailJobRequest() {
        }
        
        /// <summary>
        /// Stores nine arguments in the same order as the wire elements. Because hour and minute
        /// are adjacent ints, swapping them still compiles.
        /// </summary>
        public sendMailJobRequest(TalviTec.PPSP.PrintService.PropArray jobs, TalviTec.PPSP.PrintService.PropArray to, string subject, string mailContents, bool timer, int hour, int minute, bool notify, bool del) {
            this.jobs = jobs;
            this.to = to;
            this.subject = subject;
            this.mailContents = mailContents;
            this.timer = timer;
            this.hour = hour;
            this.minute = minute;
            this.notify = notify;
            this.del = del;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="sendMailJobResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class sendMailJobResponse {
        
        /// <summary>
        /// Reply holds only a ServiceResult, read from the sendMailJobResponse wrapper.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.ServiceResult result;
        
        public sendMailJobResponse() {
        }
        
        public sendMailJobResponse(TalviTec.PPSP.PrintService.ServiceResult result) {
            this.result = result;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="printJobHistory", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class printJobHistoryRequest {
        
        /// <summary>
        /// requestID opens the printJobHistory wrapper at Order 0, as it does in the two save
        /// requests.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public int requestID;
        
        /// <summary>
        /// tray is unsigned and so cannot carry a negative number.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public uint tray;
        
        /// <summary>
        /// mode and sort are unchecked ints placed at Orders 2 and 3.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        public int mode;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        public int sort;
        
        /// <summary>
        /// DateTime is a value type, so startDate is sent even when unset. With the empty
        /// constructor it carries DateTime.MinValue. XmlSerializer writes the offset according to
        /// the value's Kind: a Utc value gets Z, a Local value gets the machine offset, and an
        /// Unspecified value gets none. Two dates with the same clock time can therefore reach the
        /// server as different instants.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=4)]
        public System.DateTime startDate;
        
        /// <summary>
        /// Nothing in this class checks that endDate falls on or after startDate.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=5)]
        public System.DateTime endDate;
        
        /// <summary>
        /// authMode precedes user and pass at Order 6.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=6)]
        public int authMode;
        
        /// <summary>
        /// user and pass take Orders 7 and 8. A null value for either is sent as a nil element.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=7)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string user;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=8)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string pass;
        
        public printJobHistoryRequest() {
        }
        
        /// <summary>
        /// Copies the nine arguments in wire order. startDate and endDate share a type, so passing
        /// them in the wrong order still compiles.
        /// </summary>
        public printJobHistoryRequest(int requestID, uint tray, int mode, int sort, System.DateTime startDate, System.DateTime endDate, int authMode, string user, string pass) {
            this.requestID = requestID;
            this.tray = tray;
            this.mode = mode;
            this.sort = sort;
            this.startDate = startDate;
            this.endDate = endDate;
            this.authMode = authMode;
            this.user = user;
            this.pass = pass;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="printJobHistoryResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class printJobHistoryResponse {
        
        /// <summary>
        /// The printJobHistory reply carries only a ServiceResult.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.ServiceResult result;
        
        public printJobHistoryResponse() {
        }
        
        public printJobHistoryResponse(TalviTec.PPSP.PrintService.ServiceResult result) {
            this.result = result;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="saveJobHistory", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class saveJobHistoryRequest {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public int requestID;
        
        /// <summary>
        /// folderPath and fileName take the place of tray in printJobHistoryRequest. This moves
        /// mode through pass one position later, to Orders 3 to 9 instead of 2 to 8, so the two
        /// classes cannot share an element layout.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string folderPath;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string fileName;
        
        /// <summary>
        /// mode and sort have no range applied here.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        public int mode;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=4)]
        public int sort;
        
        /// <summary>
        /// Both dates are value types and are serialized with their Kind, as in
        /// printJobHistoryRequest.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=5)]
        public System.DateTime startDate;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=6)]
        public System.DateTime endDate;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=7)]
        public int authMode;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=8)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string user;
        
        /// <summary>
        /// pass is the tenth and last element of the saveJobHistory wrapper.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=9)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string pass;
        
        /// <summary>
        /// An empty instance sends zeros, DateTime.MinValue for both dates, and nil for each of the
        /// four strings.
        /// </summary>
        public saveJobHistoryRequest() {
        }
        
        /// <summary>
        /// Takes ten arguments in wire order. folderPath and fileName are adjacent strings, so
        /// swapping them still compiles.
        /// </summary>
        public saveJobHistoryRequest(int requestID, string folderPath, string fileName, int mode, int sort, System.DateTime startDate, System.DateTime endDate, int authMode, string user, string pass) {
            this.requestID = requestID;
            this.folderPath = folderPath;
            this.fileName = fileName;
            this.mode = mode;
            this.sort = sort;
            this.startDate = startDate;
            this.endDate = endDate;
            this.authMode = authMode;
            this.user = user;
            this.pass = pass;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="saveJobHistoryResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class saveJobHistoryResponse {
        
        /// <summary>
        /// The saveJobHistory reply carries only a ServiceResult.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.ServiceResult result;
        
        public saveJobHistoryResponse() {
        }
        
        public saveJobHistoryResponse(TalviTec.PPSP.PrintService.ServiceResult result) {
            this.result = result;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="getJobHistoryProps", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class getJobHistoryPropsRequest {
        
        /// <summary>
        /// jobHistoryId is the only body member and is unsigned.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint jobHistoryId;
        
        public getJobHistoryPropsRequest() {
        }
        
        public getJobHistoryPropsRequest(uint jobHistoryId) {
            this.jobHistoryId = jobHistoryId;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="getJobPropsHistoryResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class getJobHistoryPropsResponse {
        
        /// <summary>
        /// The reply is read from a wrapper named getJobPropsHistoryResponse, which does not follow
        /// the class name. The WrapperName string, not the class name, is what must agree with the
        /// server. props is the first element inside it.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.PropDict props;
        
        /// <summary>
        /// The outcome arrives as a second element after props.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public TalviTec.PPSP.PrintService.ServiceResult status;
        
        public getJobHistoryPropsResponse() {
        }
        
        /// <summary>
        /// Stores props and status in that order, matching Orders 0 and 1.
        /// </summary>
        public getJobHistoryPropsResponse(TalviTec.PPSP.PrintService.PropDict props, TalviTec.PPSP.PrintService.ServiceResult status) {
            this.props = props;
            this.status = status;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="setJobProps", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class setJobPropsRequest {
        
        /// <summary>
        /// clientID is an int, while jobId and memberId are uint. Callers therefore need different
        /// conversions for the id values.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public int clientID;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public uint jobId;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        public uint memberId;
        
        /// <summary>
        /// A null props is sent as a nil element, because IsNullable is set.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TalviTec.PPSP.PrintService.PropDict props;
        
        /// <summary>
        /// setOption is an unchecked int sent last.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=4)]
        public int setOption;
        
        public setJobPropsRequest() {
        }
        
        /// <summary>
        /// Takes the five arguments in wire order. jobId and memberId are adjacent uints, so
        /// swapping them still compiles.
        /// </summary>
        public setJobPropsRequest(int clientID, uint jobId, uint memberId, TalviTec.PPSP.PrintService.PropDict props, int setOption) {
            this.clientID = clientID;
            this.jobId = jobId;
            this.memberId = memberId;
            this.props = props;
            this.setOption = setOption;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="setJobPropsResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class setJobPropsResponse {
        
        /// <summary>
        /// This reply's outcome is a JobPropServiceResult, not the ServiceResult used by the
        /// neighbouring replies.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.JobPropServiceResult result;
        
        public setJobPropsResponse() {
        }
        
        public setJobPropsResponse(TalviTec.PPSP.PrintService.JobPropServiceResult result) {
            this.result = result;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="setSpecialPagesProps", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class setSpecialPagesPropsRequest {
        
        /// <summary>
        /// This request has no clientID, unlike setJobPropsRequest. It opens directly with jobId
        /// and memberId.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint jobId;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public uint memberId;
        
        /// <summary>
        /// props here is a PropArray, not the PropDict used by setJobPropsRequest. A null value is
        /// sent as nil.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TalviTec.PPSP.PrintService.PropArray props;
        
        public setSpecialPagesPropsRequest() {
        }
        
        /// <summary>
        /// Stores the three arguments in wire order without checks.
        /// </summary>
        public setSpecialPagesPropsRequest(uint jobId, uint memberId, TalviTec.PPSP.PrintService.PropArray props) {
            this.jobId = jobId;
            this.memberId = memberId;
            this.props = props;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="setSpecialPagesPropsResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class setSpecialPagesPropsResponse {
        
        /// <summary>
        /// Reply carries only a ServiceResult.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.ServiceResult result;
        
        public setSpecialPagesPropsResponse() {
        }
        
        public setSpecialPagesPropsResponse(TalviTec.PPSP.PrintService.ServiceResult result) {
            this.result = result;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="getMySettingsInfo", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class getMySettingsInfoRequest {
        
        /// <summary>
        /// engineType is the only body member, and a null value is sent as nil.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string engineType;
        
        public getMySettingsInfoRequest() {
        }
        
        public getMySettingsInfoRequest(string engineType) {
            this.engineType = engineType;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="getMySettingsInfoResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class getMySettingsInfoResponse {
        
        /// <summary>
        /// The settings come back as a PropDict, followed by a ServiceResult at Order 1.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.PropDict props;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public TalviTec.PPSP.PrintService.ServiceResult status;
        
        public getMySettingsInfoResponse() {
        }
        
        /// <summary>
        /// Stores props, then status, matching their Orders.
        /// </summary>
        public getMySettingsInfoResponse(TalviTec.PPSP.PrintService.PropDict props, TalviTec.PPSP.PrintService.ServiceResult status) {
            this.props = props;
            this.status = status;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="getJobTagList", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class getJobTagListRequest {
        
        /// <summary>
        /// This class has no body members, so the request is an empty getJobTagList wrapper
        /// element.
        /// </summary>
        public getJobTagListRequest() {
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetJobTagListResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class getJobTagListResponse {
        
        /// <summary>
        /// The reply wrapper is GetJobTagListResponse, with a capital G. XML names are
        /// case-sensitive, so that exact spelling is what the reply has to use. The tags arrive as
        /// a PropArray named ary.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.PropArray ary;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public TalviTec.PPSP.PrintService.ServiceResult status;
        
        public getJobTagListResponse() {
        }
        
        /// <summary>
        /// Stores ary, then status, in wire order.
        /// </summary>
        public getJobTagListResponse(TalviTec.PPSP.PrintService.PropArray ary, TalviTec.PPSP.PrintService.ServiceResult status) {
            this.ary = ary;
            this.status = status;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="addJobTag", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class addJobTagRequest {
        
        /// <summary>
        /// tagName is the only member, and a null value is sent as nil.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string tagName;
        
        public addJobTagRequest() {
        }
        
        public addJobTagRequest(string tagName) {
            this.tagName = tagName;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="addJobTagResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public partial class addJobTagResponse {
        
        /// <summary>
        /// Reply carries only a ServiceResult.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.ServiceResult result;
        
        public addJobTagResponse() {
        }
        
        public addJobTagResponse(TalviTec.PPSP.PrintService.ServiceResult result) {
            this.result = result;
        }
    }
    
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
