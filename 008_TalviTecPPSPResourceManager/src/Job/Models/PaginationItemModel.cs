/*
 * Data for one pagination job resource: the page range and start number, prefix and suffix
 * strings, font and its CMYK color, background transparency and color, the print position for odd
 * and even pages, and margin offsets. Nested enums list the error codes, the color keys, the font
 * sizes and the print positions. The constructor copies values from a PropDict of key/value
 * entries by matching each key to a property. Keys that are missing leave the defaults (0, false
 * or null), and unknown keys are ignored.
 */
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
 
namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// ページネーションジョブ資源アイテム用データ構造定義
    /// </summary>
    public class PaginationItemModel : JobResourceItemModel
    {
        #region Defines
        /// <summary>
        /// ページネーションエラー識別CD
        /// </summary>
        public enum PAGINATION_ERROR_ID
        {
            /// <summary>
            /// Error codes for a resource name that already exists, a resource name left empty, and
            /// a font color equal to the background color.
            /// </summary>
            JOB_RESOURCE_ALREADY = 7080,    // 資源名が重複
            INPUT_JOB_RESOURCE_NAME = 7081,    // 資源名が未入力
            FONT_AND_BACK_COLOR_SAME = 7090,    // フォント色と背景色が同色
        };
        /// <summary>
        /// フォント色識別Key
        /// </summary>
        public enum PAGINATION_COLOR_ID
        {
            /// <summary>
            /// Only BLACK has an explicit value, so the rest count up from 0: WHITE is 1 and YELLOW
            /// is 7. FontColorId and BackColorId are plain ints, not this enum type.
            /// </summary>
            BLACK = 0,
            WHITE,
            RED,
            GREEN,
            BLUE,
            CYAN,
            MAGENTA,
            YELLOW,
        }
        /// <summary>
        /// フォントサイズ識別Key
        /// </summary>
        public enum PAGINATION_FONTSIZE_ID
        {
            /// <summary>
            /// Each member's value equals its point size, so casting 14 gives Point14. Values with
            /// no member, such as 13 or 15, still cast but match no name.
            /// </summary>
            Point6 = 6,
            Point7 = 7,
            Point8 = 8,
            Point9 = 9,
            Point10 = 10,
            Point11 = 11,
            Point12 = 12,
            Point14 = 14,
            Point16 = 16,
            Point18 = 18,
            Point20 = 20,
            Point24 = 24,
            Point28 = 28,
            Point32 = 32,
        }
        /// <summary>
        /// 印刷位置識別Key
        /// </summary>
        public enum PAGINATION_PRINT_POS
        {
            /// <summary>
            /// The values run from 0 to 5: the three bottom positions are 0 to 2 and the three top
            /// positions are 3 to 5, each group ordered left, center, right.
            /// </summary>
            LEFT_BOTTOM = 0,
            CENTER_BOTTOM,
            RIGHT_BOTTOM,
            LEFT_TOP,
            CENTER_TOP,
            RIGHT_TOP
        }

        /// <summary>
        /// 開始頁
        /// </summary>
        public int StartPage { get; set; }
        /// <summary>
        /// 終了頁
        /// </summary>
        public int EndPage { get; set; }
        /// <summary>
        /// 開始番号
        /// </summary>
        public int StartNumber { get; set; }
        /// <summary>
        /// すべての頁に適用がチェックされているかどうかを表します。
        /// true の場合、ジョブの全頁に適用されます。
        /// false の場合、StartPage から EndPage の範囲に適用されます。
        /// </summary>
        public bool IsAllPage { get; set; }

        /// <summary>
        /// 前置き文字列
        /// </summary>
        public string PresetString { get; set; }
        /// <summary>
        /// 後置き文字列
        /// </summary>
        public string PostsetString { get; set; }

        /// <summary>
        /// フォント名称
        /// </summary>
        public string FontName { get; set; }
        /// <summary>
        /// フォントサイズ識別Key
        /// </summary>
        public int FontSizeId { get; set; }
        /// <summary>
        /// フォント色識別Key
        /// </summary>
        public int FontColorId { get; set; }
        /// <summary>
        /// フォント色 シアン
        /// </summary>
        public int FontColor_C { get; set; }
        /// <summary>
        /// フォント色 マゼンタ
        /// </summary>
        public int FontColor_M { get; set; }
        /// <summary>
        /// フォント色 イエロー
        /// </summary>
        public int FontColor_Y { get; set; }
        /// <summary>
        /// フォント色 ブラック
        /// </summary>
        public int FontColor_K { get; set; }

        /// <summary>
        /// 背景透過色識別Key
        /// </summary>
        public int BackTransId { get; set; }
        /// <summary>
        /// 背景透過のチェックボックス状態
        /// </summary>
        public bool IsBackTrans { get; set; }
        /// <summary>
        /// 背景色指定のチェックボックス状態
        /// </summary>
        public bool IsBackColor { get; set; }

        /// <summary>
        /// 背景色識別Key
        /// </summary>
        public int BackColorId { get; set; }
        /// <summary>
        /// 背景色 シアン
        /// </summary>
        public int BackColor_C { get; set; }
        /// <summary>
        /// 背景色 マゼンタ
        /// </summary>
        public int BackColor_M { get; set; }
        /// <summary>
        /// 背景色 イエロー
        /// </summary>
        public int BackColor_Y { get; set; }
        /// <summary>
        /// 背景色 ブラック
        /// </summary>
        public int BackColor_K { get; set; }

        /// <summary>
        /// 印刷位置_奇数
        /// </summary>
        public int PrintPos_Side1 { get; set; }
        /// <summary>
        /// 印刷位置_偶数
        /// </summary>
        public int PrintPos_Side2 { get; set; }
        /// <summary>
        /// 余白オフセット_X方向
        /// </summary>
        public int PageOffset_X { get; set; }
        /// <summary>
        /// 余白オフセット_Y方向
        /// </summary>
        public int PageOffset_Y { get; set; }
        #endregion

        /// <summary>
        /// Fills the properties from the service's PropDict, one entry at a time.
        /// </summary>
        public PaginationItemModel(PropDict props)
        {
            // A null item array leaves every property at its default. The props argument itself
            // must not be null, because props.item is read here.
            if (props.item == null) return;

            // Entries are applied in array order, so when a key appears twice the later value
            // wins.
            for (int idx = 0; idx < props.item.Length; idx++)
            {
                // Every element must be a PropKeyValue; any other type makes this cast throw.
                var _item = (PropKeyValue)props.item[idx];
                // The key must match a case label exactly, including letter case, to be applied.
                switch (_item.key)
                {
                    case "JobRecListName":
                            // JobRecListName, JobRecListComment and JobRecListDateTimeValue are
                            // set on the inherited part; the other cases fill this class's own
                            // properties.
                            JobRecListName = (string)_item.val;
                            break;
                    case "JobRecListComment":
                            JobRecListComment = (string)_item.val;
                            break;
                    case "JobRecListDateTimeValue":
                            // Unboxing with (int) needs the stored value to be exactly an int; a
                            // long or a string throws InvalidCastException. The same holds for
                            // every (int) and (bool) case below.
                            JobRecListDateTimeValue = (int)_item.val;
                            break;
                    case "StartPage":
                            this.StartPage = (int)_item.val;
		                    break;
	                case "EndPage":
	                        this.EndPage = (int)_item.val;
		                    break;
	                case "StartNumber":
	                        this.StartNumber = (int)_item.val;
		                    break;
	                case "IsAllPage":
	                        // A bool value is required here; for example, the string "true" would
	                        // throw.
	                        this.IsAllPage = (bool)_item.val;
		                    break;
	                case "PresetString":
	                        this.PresetString = (string)_item.val;
		                    break;
	                case "PostsetString":
	                        this.PostsetString = (string)_item.val;
		                    break;
	                case "FontName":
	                        this.FontName = (string)_item.val;
		                    break;
	                case "FontSizeId":
	                        // The size is stored as a raw int; a value such as 14 corresponds to
	                        // PAGINATION_FONTSIZE_ID.Point14.
	                        this.FontSizeId = (int)_item.val;
		                    break;
	                case "FontColorId":
	                        this.FontColorId = (int)_item.val;
		                    break;
	                case "FontColor_C":
	                        // The four CMYK components are stored separately from FontColorId, and
	                        // nothing here derives one from the other.
	                        this.FontColor_C = (int)_item.val;
		                    break;
	                case "FontColor_M":
	                        this.FontColor_M = (int)_item.val;
		                    break;
	                case "FontColor_Y":
	                        this.FontColor_Y = (int)_item.val;
		                    break;
	                case "FontColor_K":
	                        this.FontColor_K = (int)_item.val;
		                    break;
	                case "BackTransId":
	                        this.BackTransId = (int)_item.val;
		                    break;
	                case "IsBackTrans":
	                        // IsBackTrans and IsBackColor are read independently, so both may end
	                        // up true if the service sends both as true.
	                        this.IsBackTrans = (bool)_item.val;
		                    break;
	                case "IsBackColor":
	                        this.IsBackColor = (bool)_item.val;
		                    break;
	                case "BackColorId":
	                        this.BackColorId = (int)_item.val;
		                    break;
	                case "BackColor_C":
	                        this.BackColor_C = (int)_item.val;
		                    break;
	                case "BackColor_M":
	                        this.BackColor_M = (int)_item.val;
		                    break;
	                case "BackColor_Y":
	                        this.BackColor_Y = (int)_item.val;
		                    break;
	                case "BackColor_K":
	                        this.BackColor_K = (int)_item.val;
		                    break;
	                case "PrintPos_Side1":
	                        // The odd-page and even-page positions are separate ints; their
	                        // numbering follows PAGINATION_PRINT_POS, where 0 is LEFT_BOTTOM.
	                        this.PrintPos_Side1 = (int)_item.val;
		                    break;
	                case "PrintPos_Side2":
	                        this.PrintPos_Side2 = (int)_item.val;
		                    break;
	                case "PageOffset_X":
	                        this.PageOffset_X = (int)_item.val;
		                    break;
	                case "PageOffset_Y":
	                        this.PageOffset_Y = (int)_item.val;
                            // There is no default case, so keys not listed above are skipped
                            // without error.
                            break;
                        
               }
            }
        }


    }
}
