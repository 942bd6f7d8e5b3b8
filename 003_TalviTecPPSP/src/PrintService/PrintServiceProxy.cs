namespace TalviTec.PPSP.PrintService {
    using System;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CalibCalcMismatchType", Namespace="talvitec:ppsp")]
    public enum CalibCalcMismatchType : int {
        
        /// <remarks/>
        MesIlluminationM0,
        
        /// <remarks/>
        MesIlluminationM2,
        
        /// <remarks/>
        Screen,
        
        /// <remarks/>
        PaperType,
        
        /// <remarks/>
        PaperColor,
        
        /// <remarks/>
        PaperCoat,
        
        /// <remarks/>
        PaperGloss,
        
        /// <remarks/>
        PaperWeight,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ClientType", Namespace="talvitec:ppsp")]
    public enum ClientType : int {
        
        /// <remarks/>
        Touch,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Mouse-Remote")]
        MouseRemote,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Mouse-Local")]
        MouseLocal,
        
        /// <remarks/>
        Other,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CmsResDlpAdjustResult", Namespace="talvitec:ppsp")]
    public enum CmsResDlpAdjustResult : int {
        
        /// <remarks/>
        OK,
        
        /// <remarks/>
        Error,
        
        /// <remarks/>
        DlpPath,
        
        /// <remarks/>
        CreateInstance,
        
        /// <remarks/>
        GetInstance,
        
        /// <remarks/>
        CopyProfile,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FileRead-Tag")]
        FileReadTag,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FileRead-InpCh")]
        FileReadInpCh,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FileRead-OutCh")]
        FileReadOutCh,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FileRead-DataRange")]
        FileReadDataRange,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FileRead-GridNum")]
        FileReadGridNum,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FileRead-InLutAdr")]
        FileReadInLutAdr,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FileRead-OutLutAdr")]
        FileReadOutLutAdr,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dpf-FileRead")]
        DpfFileRead,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dpf-TagCond")]
        DpfTagCond,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dpf-TagDeviceLink")]
        DpfTagDeviceLink,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dpf-Write")]
        DpfWrite,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Icc-Write")]
        IccWrite,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dpf-Tag1DLut")]
        DpfTag1DLut,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dpf-Tag1DLutFormat")]
        DpfTag1DLutFormat,
        
        /// <remarks/>
        IllegalParam,
        
        /// <remarks/>
        NearWhite,
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CmsResResult", Namespace="talvitec:ppsp")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    public enum CmsResResult : int {
        
        /// <remarks/>
        OK,
        
        /// <remarks/>
        Error,
        
        /// <remarks/>
        RscExist,
        
        /// <remarks/>
        CalibTrayAssignError,
        
        /// <remarks/>
        CalibStockAssignError,
        
        /// <remarks/>
        CalibPrtPapsizeTooSmall,
        
        /// <remarks/>
        RscMaxEntry,
        
        /// <remarks/>
        RscUsing,
        
        /// <remarks/>
        RscLocked,
        
        /// <remarks/>
        RscNotExist,
        
        /// <remarks/>
        CalibPrtInvalidPaper,
        
        /// <remarks/>
        RscModifyNG,
        
        /// <remarks/>
        DiskFull,
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="JobLoadDestinationType", Namespace="talvitec:ppsp")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    public enum JobLoadDestinationType : int {
        
        /// <remarks/>
        Receive,
        
        /// <remarks/>
        Rip,
        
        /// <remarks/>
        Print,
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="JobPropServiceResult", Namespace="talvitec:ppsp")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    public enum JobPropServiceResult : int {
        
        /// <remarks/>
        OK,
        
        /// <remarks/>
        Error,
        
        /// <remarks/>
        NeedRunDelete,
        
        /// <remarks/>
        NeedRasterDelete,
        
        /// <remarks/>
        NeedPageTrcDelete,
        
        /// <remarks/>
        NeedRunAndPageTrcDelete,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="JobStatus", Namespace="talvitec:ppsp")]
    public enum JobStatus : int {
        
        /// <remarks/>
        Unknown,
        
        /// <remarks/>
        ReceiveWait,
        
        /// <remarks/>
        Receiving,
        
        /// <remarks/>
        Received,
        
        /// <remarks/>
        PreRipWait,
        
        /// <remarks/>
        PreRipping,
        
        /// <remarks/>
        PreRipped,
        
        /// <remarks/>
        RipWait,
        
        /// <remarks/>
        Ripping,
        
        /// <remarks/>
        Ripped,
        
        /// <remarks/>
        PrintWait,
        
        /// <remarks/>
        Printing,
        
        /// <remarks/>
        Completed,
        
        /// <remarks/>
        Canceling,
        
        /// <remarks/>
        Deleting,
        
        /// <remarks/>
        Held,
        
        /// <remarks/>
        Error,
        
        /// <remarks/>
        PsPreflightWait,
        
        /// <remarks/>
        PsPreflightProcessing,
        
        /// <remarks/>
        PsPreflightCompleted,
        
        /// <remarks/>
        CompletedAndHeld,
        
        /// <remarks/>
        RasterWait,
        
        /// <remarks/>
        Rasterizing,
        
        /// <remarks/>
        Rasterized,
    }
}
