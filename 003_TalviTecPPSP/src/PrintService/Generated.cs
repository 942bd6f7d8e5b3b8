namespace TalviTec.PPSP.PrintService
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="talvitec:ppsp")]
    public enum CalibCalcMismatchType {
        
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="talvitec:ppsp")]
    public enum ClientType {
        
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="talvitec:ppsp")]
    public enum CmsResDlpAdjustResult {
        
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
        
        /// <remarks/>
        RecsetNotExist,
        
        /// <remarks/>
        RscModifyNG,
        
        /// <remarks/>
        Locked,
        
        /// <remarks/>
        RscMaxEntry,
        
        /// <remarks/>
        DiskFull,
        OUT_OF_RANGE,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="talvitec:ppsp")]
    public enum CmsResResult {
        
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
        
        /// <remarks/>
        RscSetNotExist,
        
        /// <remarks/>
        TimeOut,
        
        /// <remarks/>
        CalibPrtPapsizeTooLarge,
        NgtMemoryFull,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="talvitec:ppsp")]
    public enum JobLoadDestinationType {
        
        /// <remarks/>
        Receive,
        
        /// <remarks/>
        Rip,
        
        /// <remarks/>
        Print,

        /// <remarks/>
        None,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="talvitec:ppsp")]
    public enum JobLoadSaveType {
        
        /// <remarks/>
        Save,
        
        /// <remarks/>
        Delete,
        
        /// <remarks/>
        None,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="talvitec:ppsp")]
    public enum JobPropServiceResult {
        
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
        
        /// <remarks/>
        InvalidAutoStartTime,
        Error_SettingOfJobAttributeValueIsNotEstablished,
        Cancel,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="talvitec:ppsp")]
    public enum JobStatus {
        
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
        
        /// <remarks/>
        Transferred,
        
        /// <remarks/>
        FrontTransferred,
        
        /// <remarks/>
        Paused,
        
        /// <remarks/>
        Printed,
        Processing,
        ABORTED,
        CANCELED,
        CompletedWithWarning,
        PartiallyCompleted,
        TimedOut,
        PENDING,
        PENDINGHELD,
        POOLED,
    }
}
