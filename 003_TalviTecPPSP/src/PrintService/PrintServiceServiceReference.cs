/*
 * Request and response data contracts for the print service's wrapped paper-size-list operations.
 * The client in PrintServicePort.cs builds a request from its flat arguments and sends it through
 * the channel; for example, EditPaperSizeList copies type, listsrc, listdist and bForce into an
 * EditPaperSizeListRequest. It then hands back only the props of the matching response. Each class
 * pairs private backing fields with public properties whose DataMember Order fixes the XML element
 * order, plus an ExtensionData slot that keeps unknown elements. No member checks or converts a
 * value: setters store whatever they are given, null included.
 */
namespace TalviTec.PPSP.PrintService {
    using System.Runtime.Serialization;
    using System;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="EditPaperSizeListRequest", Namespace="http://schemas.talvitec.co.jp/fx2/ppsp/types/service/")]
    [global::System.SerializableAttribute()]
    public partial class EditPaperSizeListRequest : object, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// NonSerialized keeps this out of [Serializable] formatter output. Only the data contract
        /// serializer fills or writes it, and it is not one of the ordered data members.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// OptionalField lets a [Serializable] stream that lacks this field deserialize without
        /// error, leaving the field at its default (null here). The same attribute sits on every
        /// data field in this file.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private PropDict listdistField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private PropDict listsrcField;
        
        /// <summary>
        /// A value type: when the incoming message has no type element it stays 0, which cannot be
        /// told apart from an explicit 0.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint typeField;
        
        /// <summary>
        /// Defaults to false when absent from the message. Both flat EditPaperSizeList overloads in
        /// the client set it from their bForce argument.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool bForceField;
        
        /// <summary>
        /// Implements IExtensibleDataObject. On deserialization the serializer parks here any
        /// element it does not map to a data member. It writes that content back out if this same
        /// object is serialized again, so extra fields from a newer peer survive a round trip;
        /// clearing it drops them.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                // Returns the same ExtensionDataObject reference that was set or deserialized; no
                // copy is made.
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Order values decide wire position, not declaration or argument order. This request is
        /// written as listdist (0), listsrc (1), type (2), bForce (3), while the client's
        /// EditPaperSizeList takes type, listsrc, listdist, bForce. No Name is given, so the
        /// property name is the element name. Changing an Order value or renaming a property
        /// therefore changes the message the service receives.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public PropDict listdist {
            get {
                return this.listdistField;
            }
            set {
                this.listdistField = value;
            }
        }
        
        /// <summary>
        /// Receives the client's listsrc parameter unchanged, null included.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public PropDict listsrc {
            get {
                return this.listsrcField;
            }
            set {
                this.listsrcField = value;
            }
        }
        
        /// <summary>
        /// Holds the client's type argument; no range is checked on this side.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public uint type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public bool bForce {
            get {
                return this.bForceField;
            }
            set {
                this.bForceField = value;
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="EditPaperSizeListResponse", Namespace="http://schemas.talvitec.co.jp/fx2/ppsp/types/service/")]
    [global::System.SerializableAttribute()]
    public partial class EditPaperSizeListResponse : object, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// The only payload of the reply. The client's EditPaperSizeList and EndEditPaperSizeList
        /// return this value directly, so a reply without a props element reaches the caller as
        /// null rather than as an exception.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private PropDict propsField;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Single member at Order 0. EndEditPaperSizeList reads it after the channel's End call
        /// completes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public PropDict props {
            get {
                return this.propsField;
            }
            set {
                this.propsField = value;
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="PaperSizeListDeleteRequest", Namespace="http://schemas.talvitec.co.jp/fx2/ppsp/types/service/")]
    [global::System.SerializableAttribute()]
    public partial class PaperSizeListDeleteRequest : object, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// PaperSizeListMultiDelete sends a PropDict of selections as a bare operation parameter.
        /// This single delete instead carries one select string inside a request object.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string selectField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint typeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool bForceField;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Wire order is select, type, bForce. The client's PaperSizeListDelete fills these from
        /// its (type, select, bForce) arguments.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public string select {
            get {
                return this.selectField;
            }
            set {
                this.selectField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public uint type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool bForce {
            get {
                return this.bForceField;
            }
            set {
                this.bForceField = value;
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="PaperSizeListDeleteResponse", Namespace="http://schemas.talvitec.co.jp/fx2/ppsp/types/service/")]
    [global::System.SerializableAttribute()]
    public partial class PaperSizeListDeleteResponse : object, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Returned as the result of PaperSizeListDelete and its async counterparts.
        /// OnEndPaperSizeListDelete wraps it in a one-element array, and
        /// PaperSizeListDeleteCompletedEventArgs is built from that array via e.Results.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private PropDict propsField;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public PropDict props {
            get {
                return this.propsField;
            }
            set {
                this.propsField = value;
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="PaperSizeListCopyRequest", Namespace="http://schemas.talvitec.co.jp/fx2/ppsp/types/service/")]
    [global::System.SerializableAttribute()]
    public partial class PaperSizeListCopyRequest : object, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Destination list name as a string. The multi-copy operation instead sends SrcDict and
        /// DistDict as PropDict parameters with no request wrapper.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string strDistListField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string strSrcListField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint typeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool bForceField;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Destination is serialized first (Order 0) and source second (Order 1). This is the
        /// reverse of the client's PaperSizeListCopy(type, strSrcList, strDistList, bForce)
        /// argument order. Changing these values alters the element order the service receives.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public string strDistList {
            get {
                return this.strDistListField;
            }
            set {
                this.strDistListField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string strSrcList {
            get {
                return this.strSrcListField;
            }
            set {
                this.strSrcListField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public uint type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public bool bForce {
            get {
                return this.bForceField;
            }
            set {
                this.bForceField = value;
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="PaperSizeListCopyResponse", Namespace="http://schemas.talvitec.co.jp/fx2/ppsp/types/service/")]
    [global::System.SerializableAttribute()]
    public partial class PaperSizeListCopyResponse : object, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// The copy result that PaperSizeListCopy, EndPaperSizeListCopy and the
        /// PaperSizeListCopyCompleted event pass on.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private PropDict propsField;
        
        /// <summary>
        /// Unknown elements in the copy reply land here when the client deserializes it. The client
        /// itself reads only props and ignores this slot.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public PropDict props {
            get {
                return this.propsField;
            }
            set {
                this.propsField = value;
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="PaperSizeListExportRequest", Namespace="http://schemas.talvitec.co.jp/fx2/ppsp/types/service/")]
    [global::System.SerializableAttribute()]
    public partial class PaperSizeListExportRequest : object, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Integer mode copied straight from the client's nMode argument. No set of allowed values
        /// is defined here, and when absent it reads back as 0.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int nModeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string selectField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint typeField;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Export writes nMode, select, type in that order, exactly the reverse of the client's
        /// PaperSizeListExport(type, select, nMode).
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int nMode {
            get {
                return this.nModeField;
            }
            set {
                this.nModeField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string select {
            get {
                return this.selectField;
            }
            set {
                this.selectField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public uint type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="PaperSizeListExportResponse", Namespace="http://schemas.talvitec.co.jp/fx2/ppsp/types/service/")]
    [global::System.SerializableAttribute()]
    public partial class PaperSizeListExportResponse : object, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Export result; PaperSizeListExportAsync delivers it through
        /// PaperSizeListExportCompletedEventArgs built from e.Results.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private PropDict propsField;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public PropDict props {
            get {
                return this.propsField;
            }
            set {
                this.propsField = value;
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="PaperSizeListImportRequest", Namespace="http://schemas.talvitec.co.jp/fx2/ppsp/types/service/")]
    [global::System.SerializableAttribute()]
    public partial class PaperSizeListImportRequest : object, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Free text forwarded from the client's comment argument; null stays null.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string commentField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool bForceField;
        
        /// <summary>
        /// Path string forwarded as is; nothing on this side checks that it exists or is well
        /// formed.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string recPathField;
        
        /// <summary>
        /// Like the export request's nMode, this defaults to 0 when absent.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int nModeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string selectField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint typeField;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Six members in wire order: comment, bForce, recPath, nMode, select, type.
        /// PaperSizeListImport takes (type, select, comment, recPath, bForce, nMode).
        /// OnBeginPaperSizeListImport unpacks its object array by that argument order, index 0 type
        /// through index 5 nMode, not by these Order values.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public string comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool bForce {
            get {
                return this.bForceField;
            }
            set {
                this.bForceField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string recPath {
            get {
                return this.recPathField;
            }
            set {
                this.recPathField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int nMode {
            get {
                return this.nModeField;
            }
            set {
                this.nModeField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string select {
            get {
                return this.selectField;
            }
            set {
                this.selectField = value;
            }
        }
        
        /// <summary>
        /// Last on the wire (Order 5), though first among the client's arguments.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public uint type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="PaperSizeListImportResponse", Namespace="http://schemas.talvitec.co.jp/fx2/ppsp/types/service/")]
    [global::System.SerializableAttribute()]
    public partial class PaperSizeListImportResponse : object, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// The import result handed back by PaperSizeListImport and EndPaperSizeListImport.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private PropDict propsField;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public PropDict props {
            get {
                return this.propsField;
            }
            set {
                this.propsField = value;
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="PaperSizeMoveFileRequest", Namespace="http://schemas.talvitec.co.jp/fx2/ppsp/types/service/")]
    [global::System.SerializableAttribute()]
    public partial class PaperSizeMoveFileRequest : object, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Like every string member here, left null when the message omits it.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ft_File_nameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ft_Source_filepathField;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Two members, written as ft_File_name then ft_Source_filepath. The client's
        /// PaperSizeMoveFile in PrintServicePort.cs is an explicit PrintServicePortType member that
        /// forwards this object unchanged, so a caller sets both properties and calls through the
        /// interface.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public string ft_File_name {
            get {
                return this.ft_File_nameField;
            }
            set {
                this.ft_File_nameField = value;
            }
        }
        
        /// <summary>
        /// Source path string, passed through with no check on this side.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string ft_Source_filepath {
            get {
                return this.ft_Source_filepathField;
            }
            set {
                this.ft_Source_filepathField = value;
            }
        }
    }
}
