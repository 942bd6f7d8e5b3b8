/*
 * Turns one stored pagination job resource into an item model. The constructor walks the key/value
 * rows of a PropDict and unboxes each recognized key into the property of the same name, including
 * the name, comment and date value held by JobResourceItemModel. After the loop it asks a
 * TemplateItemModel for the current-locale display name and comment, passing the name it just
 * parsed. The nested enums give names to the numeric codes carried in the integer properties and
 * to error codes; this constructor does not read them.
 */
using System.Windows;
using System.Windows.Controls;

using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework.ResourceManager;
using TalviTec.PPSP.Framework.Queue;
using TalviTec.PPSP.Framework.Queue.Models;
using TalviTec.PPSP.PrintSystem;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// ページ付けジョブ資源アイテムモデルクラス
    /// </summary>
    public class PaginationItemModel : JobResourceItemModel
    {

        //--------------------------------------------------
        // Public プロパティ
        //--------------------------------------------------

        /// <summary>ページ序数:開始ページ</summary>
        public int StartPage { get; set; }
        /// <summary>ページ序数:終了ページ</summary>
        public int EndPage { get; set; }
        /// <summary>ページ序数:番号付け開始</summary>
        public int StartNumber { get; set; }
        /// <summary>ページ序数:カスタム/すべてのページ</summary>
        public bool IsAllPage { get; set; }
        /// <summary>番号の前に</summary>
        public string PresetString { get; set; }
        /// <summary>番号の後に</summary>
        public string PostsetString { get; set; }
        /// <summary>文字の書体:書体名</summary>
        public string FontName { get; set; }
        /// <summary>文字の書体:サイズ</summary>
        public int FontSizeId { get; set; }
        /// <summary>文字の色</summary>
        public int FontColorId { get; set; }
        /// <summary>文字の色:C</summary>
        public int FontColor_C { get; set; }
        /// <summary>文字の色:M</summary>
        public int FontColor_M { get; set; }
        /// <summary>文字の色:Y</summary>
        public int FontColor_Y { get; set; }
        /// <summary>文字の色:K</summary>
        public int FontColor_K { get; set; }
        /// <summary>背景色:透明な背景</summary>
        public int BackTransId { get; set; }
        /// <summary>背景色:透明な背景フラグ</summary>
        public bool IsBackTrans { get; set; }
        /// <summary>背景色:ボタンフラグ</summary>
        public bool IsBackColor { get; set; }
        /// <summary>背景色:背景色</summary>
        public int BackColorId { get; set; }
        /// <summary>背景色:C</summary>
        public int BackColor_C { get; set; }
        /// <summary>背景色:M</summary>
        public int BackColor_M { get; set; }
        /// <summary>背景色:Y</summary>
        public int BackColor_Y { get; set; }
        /// <summary>背景色:K</summary>
        public int BackColor_K { get; set; }
        /// <summary>印字位置:1面/表面時の印字位置</summary>
        public int PrintPos_Side1 { get; set; }
        /// <summary>印字位置:2面/裏面時の印字位置</summary>
        public int PrintPos_Side2 { get; set; }
        /// <summary>ページ毎のオフセット:水平オフセット</summary>
        public int PageOffset_X { get; set; }
        /// <summary>ページ毎のオフセット:垂直オフセット</summary>
        public int PageOffset_Y { get; set; }


        /// <summary>
        /// Each member has an explicit value, so its code stays fixed if members are reordered or
        /// new ones are inserted.
        /// </summary>
        public enum PAGINATION_ERROR_ID                         //ページ付け設定のエラーコードインデックス
        {
            JOB_RESOURCE_ALREADY = 7080,                        //ジョブ記録リストの名称が重複している
            INPUT_JOB_RESOURCE_NAME = 7081,                     //ジョブ記録リスト名を入力してください

            FONT_AND_BACK_COLOR_SAME = 7090,                    //文字と背景の色が同色時（親ウィンドウにポップアップ表示させる）
        }
        /// <summary>
        /// Each member's value equals the point size in its name, so casting FontSizeId to this
        /// enum gives the size directly; for example, 14 gives Point14. An integer not listed, such
        /// as 13, still casts but matches no named member.
        /// </summary>
        public enum PAGINATION_FONTSIZE_ID                      //フォント：サイズのインデックス
        {
            Point6  = 6, Point7 = 7, Point8 = 8, Point9 = 9,
            Point10 = 10, Point11 = 11, Point12 = 12, Point14 = 14,
            Point16 = 16, Point18 = 18, Point20 = 20, Point24 = 24,
            Point28 = 28, Point32 = 32
        }
        /// <summary>
        /// The values run from 0 to 7 without gaps, so a valid color index falls in that range.
        /// </summary>
        public enum PAGINATION_COLOR_ID                         //フォント：文字色のインデックス
        {
            BLACK = 0,
            WHITE = 1,
            RED = 2,
            GREEN = 3,
            BLUE = 4,
            CYAN = 5,
            MAGENTA = 6,
            YELLOW = 7
        }
        /// <summary>
        /// Values 0 to 2 are bottom positions and 3 to 5 are top positions, each group ordered
        /// left, center, right; for example, 4 is CENTER_TOP.
        /// </summary>
        public enum PAGINATION_PRINT_POS                        //印字位置のインデックス
        {
            LEFT_BOTTOM = 0,
            CENTER_BOTTOM = 1,
            RIGHT_BOTTOM = 2,
            LEFT_TOP = 3,
            CENTER_TOP = 4,
            RIGHT_TOP = 5
        }

        //--------------------------------------------------
        // Constractors
        //--------------------------------------------------

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PaginationItemModel(PropDict props)
        {
            // With no rows the constructor returns at once. Every property keeps its default (0,
            // false or null), and DisplayName and DisplayComment are not set. A null props itself
            // would throw here.
            if (props.item == null)
            {
                return;
            }

            // Rows are applied in list order, so if a key appears twice, the later value
            // overwrites the earlier one.
            foreach (PropKeyValue row in props.item)
            {
                // Keys not listed fall through and are ignored. The casts are unboxing
                // conversions: a value boxed as a different type, such as a long for an int key,
                // throws InvalidCastException, and a null value for an int or bool key throws
                // NullReferenceException.
                switch (row.key)
                {
                    // These first three keys set the name, comment and date value defined on
                    // JobResourceItemModel, not on this class.
                    case "JobRecListName": JobRecListName = (string)row.val; break;
                    case "JobRecListComment": JobRecListComment = (string)row.val; break;
                    case "JobRecListDateTimeValue": JobRecListDateTimeValue = (int)row.val; break;
                    case "StartPage": StartPage = (int)row.val; break;
                    case "EndPage": EndPage = (int)row.val; break;
                    case "StartNumber": StartNumber = (int)row.val; break;
                    case "IsAllPage": IsAllPage = (bool)row.val; break;
                    case "PresetString": PresetString = (string)row.val; break;
                    case "PostsetString": PostsetString = (string)row.val; break;
                    case "FontName": FontName = (string)row.val; break;
                    case "FontSizeId": FontSizeId = (int)row.val; break;
                    case "FontColorId": FontColorId = (int)row.val; break;
                    case "FontColor_C": FontColor_C = (int)row.val; break;
                    case "FontColor_M": FontColor_M = (int)row.val; break;
                    case "FontColor_Y": FontColor_Y = (int)row.val; break;
                    case "FontColor_K": FontColor_K = (int)row.val; break;
                    case "BackTransId": BackTransId = (int)row.val; break;
                    case "IsBackTrans": IsBackTrans = (bool)row.val; break;
                    case "IsBackColor": IsBackColor = (bool)row.val; break;
                    case "BackColorId": BackColorId = (int)row.val; break;
                    case "BackColor_C": BackColor_C = (int)row.val; break;
                    case "BackColor_M": BackColor_M = (int)row.val; break;
                    case "BackColor_Y": BackColor_Y = (int)row.val; break;
                    case "BackColor_K": BackColor_K = (int)row.val; break;
                    case "PrintPos_Side1": PrintPos_Side1 = (int)row.val; break;
                    case "PrintPos_Side2": PrintPos_Side2 = (int)row.val; break;
                    case "PageOffset_X": PageOffset_X = (int)row.val; break;
                    case "PageOffset_Y": PageOffset_Y = (int)row.val; break;

                }

            }

            // Runs after the loop so JobRecListName already holds the parsed name, or null if the
            // key was missing; the whole props is passed as well for the locale lookup.
            var model = new TemplateItemModel();
            DisplayName = model.GetCurrentLocaleName(props, JobRecListName);
            DisplayComment = model.GetCurrentLocaleComment(props, JobRecListComment);


        }
    }
}
