/*
 * Holds one shared instance that hands out six paper size lists. Each list is built on first read
 * with its own set of constructor flags and then reused. Every getter follows the same pattern:
 * return the cached field, or create the list, store it and return it. So all callers of a
 * property see the same list object. The first constructor argument is 0x1 in every list; the
 * lists differ only in the five boolean flags that follow.
 */
namespace TalviTec.PPSP.Framework.Printer
{
    /// <summary>
    /// 用途別の用紙サイズリストを保持するシングルトンです。
    /// </summary>
    public class PaperSizeInfo
    {
        /// <summary>
        /// シングルトンの入れ物
        /// </summary>
        private static PaperSizeInfo _instance;
        /// <summary>
        /// シングルトンのインスタンスを取得する。
        /// </summary>
        public static PaperSizeInfo Current
        {
            get
            {
                // The first read creates the instance and stores it; later reads return that same
                // object, so each list below is built once and shared by all callers.
                var result = _instance ?? new PaperSizeInfo();
                _instance = result;
                return result;
            }
        }

        /// <summary>
        /// 使用用紙サイズ
        /// </summary>
        private Models.PaperSizeListModel _paperSizes;
        /// <summary>
        /// 使用用紙サイズ
        /// </summary>
        public Models.PaperSizeListModel EnabledPaperSizes
        {
            get
            {
                // The flags here are false, true, false, false, false;
                // EnabledPaperSizesAddExtendAddCustom differs from this list only in the fourth
                // boolean.
                var result = _paperSizes ??
                    new Models.PaperSizeListModel(0x1, false, true, false, false, false);
                _paperSizes = result;
                return result;
            }
        }
        /// <summary>
        /// 使用用紙サイズ
        /// </summary>
        private Models.PaperSizeListModel _paperSizesAddExtendAddCustom;
        /// <summary>
        /// 使用用紙サイズ
        /// </summary>
        public Models.PaperSizeListModel EnabledPaperSizesAddExtendAddCustom
        {
            get
            {
                var result = _paperSizesAddExtendAddCustom ??
                    new Models.PaperSizeListModel( 0x1, false, true, false, true, false);
                _paperSizesAddExtendAddCustom = result;
                return result;
            }
        }
        /// <summary>
        /// 使用用紙サイズ
        /// </summary>
        private Models.PaperSizeListModel _finishedPaperSizes;
        /// <summary>
        /// 使用用紙サイズ
        /// </summary>
        public Models.PaperSizeListModel EnabledFinishedPaperSizes
        {
            get
            {
                // This is the only list with the last flag set to true; its first three booleans
                // are false.
                var result = _finishedPaperSizes ??
                    new Models.PaperSizeListModel(0x1, false, false, false, true, true);
                _finishedPaperSizes = result;
                return result;
            }
        }
        /// <summary>
        /// 使用用紙サイズ(拡張付き)
        /// </summary>
        private Models.PaperSizeListModel _paperSizesEx;
        /// <summary>
        /// 使用用紙サイズ(拡張付き)
        /// </summary>
        public Models.PaperSizeListModel EnabledPaperSizesEx
        {
            get
            {
                // All five flags are false here, the only list built that way.
                var result = _paperSizesEx ??
                    new Models.PaperSizeListModel( 0x1, false, false, false, false, false);
                _paperSizesEx = result;
                return result;
            }
        }
        /// <summary>
        /// 使用用紙サイズ(拡張付き「未指定」でカスタム)
        /// </summary>
        private Models.PaperSizeListModel _paperSizesExWithNotSpecifiedCustom;
        /// <summary>
        /// 使用用紙サイズ(拡張付き「未指定」でカスタム)
        /// </summary>
        public Models.PaperSizeListModel EnabledPaperSizesExWithNotSpecifiedCustom
        {
            get
            {
                // This is the only list with the third flag true; otherwise it matches
                // EnabledPaperSizesAddExtendAddCustom.
                var result = _paperSizesExWithNotSpecifiedCustom ??
                    new Models.PaperSizeListModel(0x1, false, true, true, true, false);
                _paperSizesExWithNotSpecifiedCustom = result;
                return result;
            }
        }
        /// <summary>
        /// 全ての用紙サイズ
        /// </summary>
        private Models.PaperSizeListModel _paperSizesWithCustom;
        /// <summary>
        /// 全ての用紙サイズ
        /// </summary>
        public Models.PaperSizeListModel AllPaperSizesWithCustom
        {
            get
            {
                // This is the only list with the first flag true; otherwise it matches
                // EnabledPaperSizesAddExtendAddCustom.
                var result = _paperSizesWithCustom ??
                    new Models.PaperSizeListModel(0x1, true, true, false, true, false);
                _paperSizesWithCustom = result;
                return result;
            }
        }
    }
}
