using TalviTec.PPSP.Framework.Printer.Models;

namespace TalviTec.PPSP.Framework.Printer
{
    /// <summary>
    /// Lazily created holder for shared PaperSizeListModel variants, each built on first access and
    /// then reused.
    /// </summary>
    public class PaperSizeInfo
    {
        private static PaperSizeInfo _instance;
        public static PaperSizeInfo Current
        {
            get
            {
                // Not locked, so two threads calling this at the same moment could each create
                // their own instance.
                var value = _instance ?? new PaperSizeInfo();
                return _instance = value;
            }
        }

        #region Enabled Working PaperSizeListModel (All non-empty items)
        private PaperSizeListModel _paperSizes;
        public PaperSizeListModel EnabledPaperSizes
        {
            get
            {
                uint CONFIG_IOT_ID = 1;

                // Every cached list is bound to IOT id 1; each stays live through the change
                // event, so callers share and observe the same instance.
                return _paperSizes = _paperSizes ?? new PaperSizeListModel(CONFIG_IOT_ID, bAddCustom:false, bListAll:false, bAddNotSpecified:false, bExtend:true);
            }
        }
        #endregion

        #region Enabled Working PaperSizeListModel (All non-empty items)
        private PaperSizeListModel _paperSizesAddExtendAddCustom;
        public PaperSizeListModel EnabledPaperSizesAddExtendAddCustom
        {
            get
            {
                uint CONFIG_IOT_ID = 1;

                return _paperSizesAddExtendAddCustom = _paperSizesAddExtendAddCustom ?? new PaperSizeListModel(CONFIG_IOT_ID, bAddCustom:true, bListAll:false, bAddNotSpecified:false, bExtend:true, bRemoveParingSize:true);
            }
        }
        #endregion

        #region Enabled Working PaperSizeListModel (All non-empty items)
        private PaperSizeListModel _finishedPaperSizes;
        public PaperSizeListModel EnabledFinishedPaperSizes
        {
            get
            {
                uint CONFIG_IOT_ID = 1;

                // The finished sizes are added before the pairing-size removal runs, so they are
                // filtered by it too.
                return _finishedPaperSizes = _finishedPaperSizes ?? new PaperSizeListModel(CONFIG_IOT_ID, bFinished:true, bAddCustom:true, bListAll:false, bAddNotSpecified:false, bExtend:false, bRemoveParingSize:true);
            }
        }
        #endregion

        #region Enabled Working PaperSizeListModel + Extended Paper List (All non-empty items)
        private PaperSizeListModel _paperSizesEx;
        public PaperSizeListModel EnabledPaperSizesEx
        {
            get
            {
                uint CONFIG_IOT_ID = 1;

                return _paperSizesEx = _paperSizesEx ?? new PaperSizeListModel(CONFIG_IOT_ID, bListAll:false, bExtend:false, bAddNotSpecified:false);
            }
        }
        #endregion

        #region Enabled Working PaperSizeListModel + Undefined (Unspecified) Paper List (All non-empty items)
        private PaperSizeListModel _paperSizesExWithNotSpecifiedCustom;
        public PaperSizeListModel EnabledPaperSizesExWithNotSpecifiedCustom
        {
            get
            {
                uint CONFIG_IOT_ID = 1;

                return _paperSizesExWithNotSpecifiedCustom = _paperSizesExWithNotSpecifiedCustom ?? new PaperSizeListModel(CONFIG_IOT_ID, bAddCustom:true, bAddNotSpecified:true, bListAll:false, bExtend:true);
            }
        }
        #endregion

        #region Enabled Working PaperSizeListModel + Stock Paper List (All non-empty items)
        private PaperSizeListModel _paperSizesStock;
        public PaperSizeListModel EnabledPaperSizesStock
        {
            get
            {
                uint CONFIG_IOT_ID = 1;

                return _paperSizesStock = _paperSizesStock ?? new PaperSizeListModel(CONFIG_IOT_ID, bAddCustom:true, bAddNotSpecified:false, bListAll:false, bExtend:false);
            }
        }
        #endregion

        #region All Working PaperSizeListModel + Undefined (Unspecified) Paper List (All non-empty items)
        private PaperSizeListModel _paperSizesWithCustom;
        public PaperSizeListModel AllPaperSizesWithCustom
        {
            get
            {
                uint CONFIG_IOT_ID = 1;

                return _paperSizesWithCustom = _paperSizesWithCustom ?? new PaperSizeListModel(CONFIG_IOT_ID, bAddCustom:true, bAddNotSpecified:false, bListAll:true, bExtend:true);
            }
        }
        #endregion

        #region All Working PaperSizeListModel ((All items)
        private PaperSizeListModel _paperSizesAll;
        public PaperSizeListModel AllPaperSizes
        {
            get
            {
                uint CONFIG_IOT_ID = 1;

                // This is the only variant combining every extra entry: not specified, the
                // finished sizes and custom, added on top of the unfiltered list.
                return _paperSizesAll = _paperSizesAll ?? new PaperSizeListModel(CONFIG_IOT_ID, bAddCustom:true, bAddNotSpecified:true, bListAll:true, bExtend:true, bFinished:true);
            }
        }
        #endregion


    }
}
