namespace TalviTec.PPSP.PrintService {
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PrinterStatus", Namespace="talvitec:ppsp")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    public enum PrinterStatus {
        
        Unknown,
        
        Initializing,
        
        Idle,
        
        Printing,
        
        Forwarding,
        
        Paused,
        
        Sleep,
        
        PowerOff,
        
        Error,
        
        DiagIdle,
        
        DiagInitializing,
        
        DiagForwarding,
        
        DiagError,

        PrintStop,

        PrintStart,
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ReceiveLogResult", Namespace="talvitec:ppsp")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    public enum ReceiveLogResult {
        
        Unknown,
        
        Receiving,
        
        Received,
        
        Printing,
        
        Printed,
        
        PrintError,
        
        RcvError,
        
        PrintCanceled,
        
        RcvCanceled,
        
        MailReceived,
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ResourceResult", Namespace="talvitec:ppsp")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    public enum ResourceResult {
        
        OK,
        
        Error,
        
        RscSetMaxEntry,
        
        RscMaxEntry,
        
        RscSetNotExist,
        
        RscExist,
        
        RscNotExist,
        
        RscModifyNG,
        
        RscUsing,
        
        RscVersion,
        
        DiskFull,
        
        IllegalData,
        
        RscLocked,
        
        PatternNotExist,
        
        UnmatchPatch,
        
        UnknError,
        
        Unsupperted,
        
        Aborted,
        
        AllocateError,
        
        InifileError,
        
        PressCovNonR,
        
        PressCovNonG,
        
        PressCovNonB,
        
        PressCovNonW,
        
        PressCovNonC,
        
        PressCovNonM,
        
        PressCovNonY,
        
        PressCovNonK,
        
        PrinterCovNonW,
        
        PrinterCovNonC,
        
        PrinterCovNonM,
        
        PrinterCovNonY,
        
        PrinterCovNonK,
        
        PressNumberDifferent,
        
        PrinterNumberDifferent,
        
        IllegalParam,
        
        IllegalProfile,
        
        ReadError,
        
        WriteError,
        
        DataError,
        
        IllegalDataFormat,
        
        AdditionalCMYK,
        
        InndevDataError,
        
        OutdevDataError,
        
        RetryError,
        
        RetryErrorDetail,
        
        IccMwpError,
        
        FileCannotFeedBack,
        
        MesfileError,
        
        FbdeltaeToomuch,
        
        FbprofFormatError,
        
        IccVersionError,
        
        CalibResReadTagetFile,
        
        CalibCalcIotInfoInvalid,
        
        CalibCalcMesdeviceInvalid,
        
        CalibResReadScanAdjustFile,
        
        CalibPrtInvalidPaper,
        
        PressXYZError,
        
        PrinterXYZError,
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SendLogResult", Namespace="talvitec:ppsp")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    public enum SendLogResult {
        
        Unknown,
        
        WaitToSend,
        
        Sending,
        
        Sent,
        
        SendCanceled,
        
        SendError,
        
        SentAndPrinted,
        
        SentAndPrintError,
        
        SentAndPrintCanceled,
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServerEventLevel", Namespace="talvitec:ppsp")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    public enum ServerEventLevel {
        
        Error,
        
        Warning,
        
        Info,
        
        Operation,
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServerEventStatus", Namespace="talvitec:ppsp")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    public enum ServerEventStatus {
        
        OK,
        
        Empty,
        
        ServerProblem,
        
        LostEvent,
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServerEventType", Namespace="talvitec:ppsp")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    public enum ServerEventType {
        
        Printer,
        
        Job,
        
        Queue,
        
        Console,
        
        Platform,
        
        Resource,
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServerLoggingLevel", Namespace="talvitec:ppsp")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    public enum ServerLoggingLevel {
        
        Unknown,
        
        Trace,
        
        Debug,
        
        Info,
        
        Notice,
        
        Warn,
        
        Error,
        
        Fatal,
        
        None,
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceResult", Namespace="talvitec:ppsp")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    public enum ServiceResult {
        
        OK,
        
        InitializeError,
        
        OutOfMemory,
        
        ExceedClientCount,
        
        DuplicateClientUniqueId,
        
        HostNotAllowed,
        
        JobNotFound,
        
        JobOperationNotAllowed,
        
        AlreadyRipped,
        
        InvalidJobStatus,
        
        JobLockError,
        
        ThumbnailProcessing,
        
        ScheduleOperationError,
        
        ScheduleColorManagementError,
        
        ScheduleFontDownloadError,
        
        FileNotFound,
        
        FileLockError,
        
        IniFileError,
        
        DiskFull,
        
        UnknownUserName,
        
        UserAlreadyExist,
        
        BadUserName,
        
        BadPassword,
        
        PasswordMismatch,
        
        ExceedUserCount,
        
        TooLongUserName,
        
        TooLongPassword,
        
        BadUserComment,
        
        PasswordPermission,
        
        PatliteDefAccess,
        
        UnknownPatlite,
        
        PatliteAlreadyExist,
        
        PatliteBadHost,
        
        StopScheduling,
        
        CategoryExisted,
        
        CategorySelected,
        
        AppleTalkNeedRebootAfp,
        
        AppleTalkNeedRebootDriver,
        
        CollectLogDuplicated,
        
        JobProcError,
        
        LimitOverError,
        
        TagAlreadyExist,
        
        ExceedTagCount,
        
        RequestDuplicated,
        
        InvalidVersion,
        
        Error,
        
        CommunicationError,
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SystemStatus", Namespace="talvitec:ppsp")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    public enum SystemStatus {
        
        Unknown,
        
        Initialize,
        
        ScedStop,
        
        BackupRestore,
        
        FontDownload,
        
        Emergency,
        
        IotPowerOff,
        
        IotReady,
        
        IotPause,
        
        SysDiag,
        
        SysDown,
        
        PrintStop,
        
        IotOPC,
        
        IotSVC,
        
        IotSRR,
        
        IotDown,
        
        IotPrint,
        
        IotWait,
        
        IotForward,
        
        IotSleep,
        
        PrintStart,
        
        Calibration,
        
        SysError,
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TransferLogResult", Namespace="talvitec:ppsp")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    public enum TransferLogResult {
        
        Unknown,
        
        WaitToUpload,
        
        Uploaded,
        
        UploadError,
        
        Uploading,
        
        UploadCanceled,
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="transferJobProtocol", Namespace="talvitec:ppsp")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    public enum transferJobProtocol {
        
        FTP,
        
        Windows,
    }
}
