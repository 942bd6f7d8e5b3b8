namespace TalviTec.PPSP.Services.Mocks
{
    // The values that the mock services put into their sample data. Their definitions are not in
    // the project: only the mocks use them, and the numbers run in the order of the names.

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
        KNORMALIZER,
        KIMPOSITION,
        KPAGENUMBER,
        KVERIFY,
        KTRAPPING,
        KCUSTOMNOTE,
        KNOTE,
        KCOLORPATCH,
        KWATERMARK,
        KFORM,
        KCLEARPATTERN,
        KLCDS,
    }

    public class PrintMgr
    {
        public enum RSTTYPE
        {
            PDFPREFLIGHT,
            WATERMARK,
            FORM,
            CLEARPATTERN,
            NORMALIZER,
            IMPOSITION,
            PAGENUMBER,
            TRAPPING,
            CUSTOMNOTE,
            NOTE,
            COLORPATCH,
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
