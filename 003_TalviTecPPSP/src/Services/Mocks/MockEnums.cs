namespace TalviTec.PPSP.Services.Mocks
{
    // The values that the mock services put into their sample data. Their definitions are not in
    // the project: only the mocks use them, and the numbers run in the order of the names, but for
    // ApplicationEnum and PrintMgr.RSTTYPE, the job-resource kinds that the job mock compares
    // against: they take the numbers that JobServiceMock.SetResourceList.cs's cases (CResourceInfo) and
    // JobServiceMock.EditAndDeleteResourceList.cs's region labels give each kind, as 008's JOB_RESOURCE_ID does. KVERIFY
    // works on the PDF preflight lists, so it is taken to be PDF preflight's 8.

    public enum ServerEventKind
    {
        Error,
        Note,
    }

    public enum ServerEventPopupType
    {
        PopupOk,
    }

    public enum MessageAction
    {
        MESSAGE_ACTION_CANCEL,
        MESSAGE_ACTION_OK,
        MESSAGE_ACTION_CLOSE,
        MESSAGE_ACTION_RESTART,
    }

    public class SystemSetting
    {
        public enum DestinationType
        {
            NetworkFolder,
        }
    }

    public enum FormAttribute
    {
        FormDocumentPaper,
        FormWatermarkImage,
    }

    public class Types
    {
        public enum BindingMethod
        {
            FoldingDouble,
        }
        public enum BindingSide
        {
            Long,
        }
        public enum Duplex
        {
            ON,
        }
        public enum EvenRotate
        {
            False,
        }
    }

    public enum ApplicationEnum
    {
        KNORMALIZER = 3,
        KIMPOSITION = 2,
        KPAGENUMBER = 14,
        KVERIFY = 8,
        KTRAPPING = 4,
        KCUSTOMNOTE = 15,
        KNOTE = 16,
        KCOLORPATCH = 17,
        KWATERMARK = 6,
        KFORM = 9,
        KCLEARPATTERN = 7,
        KLCDS = 18,
    }

    public class PrintMgr
    {
        public enum RSTTYPE
        {
            PDFPREFLIGHT = 8,
            WATERMARK = 6,
            FORM = 9,
            CLEARPATTERN = 7,
            NORMALIZER = 3,
            IMPOSITION = 2,
            PAGENUMBER = 14,
            TRAPPING = 4,
            CUSTOMNOTE = 15,
            NOTE = 16,
            COLORPATCH = 17,
        }
    }

    public enum PrintErr
    {
        NONE,
    }

    public enum JobFileType
    {
        PDF,
    }

    public enum ProtocolType
    {
        Web,
    }

    public enum VpType
    {
        Queue,
    }
}
