namespace TalviTec.PPSP.ResourceManager.Job.Imposition
{
    /// <summary>
    /// Imposition 項目を表す定数的クラスです。
    /// </summary>
    public class CommonImpositionEnum
    {
        /// <summary>
        /// bindテンプレートの値を表す列挙型メンバを定義します。
        /// </summary>
        public enum BIND_TEMPLATE
        {
            /// <summary>
            ///  0 2x1ページ
            /// </summary>
            LAYOUT_2X1,

            /// <summary>
            /// 1 2x2ページ
            /// </summary>
            LAYOUT_2X2,

            /// <summary>
            /// 2 4x2ページ
            /// </summary>
            LAYOUT_4X2,

            /// <summary>
            /// 3 上下重ね2面付け
            /// </summary>
            LAYOUT_2UP_UD,

            /// <summary>
            /// 4 左右並べ2面付け
            /// </summary>
            LAYOUT_2UP_LR,

            /// <summary>
            /// 5 N上げ合紙ﾚｲｱｳﾄ
            /// </summary>
            LAYOUT_4UP_N,

            /// <summary>
            /// 6 Z上げ合紙ﾚｲｱｳﾄ
            /// </summary>
            LAYOUT_4UP_Z,
        };

        /// <summary>
        /// 1面付け設定画面で扱うコンテキストヘルプコードの定義値を表す列挙型メンバを定義します。
        /// サービス定義ファイルと比較すると'CONTEXTHELP_'接頭辞がないのは、
        /// '_'が見栄え悪いので名称を変更した為です。
        /// </summary>
        public enum CONTEXT_HELP
        {
            /// <summary>
            /// ブックレット 利用不可 0
            /// </summary>
            BOOKBIND_NOSETTING,

            /// <summary>
            /// 通常設定 1
            /// </summary>
            BOOKBIND_NORMAL,

            /// <summary>
            /// ブックレット設定 2
            /// </summary>
            BOOKBIND_BOOKLET,

            /// <summary>
            /// 合紙付き設定 3
            /// </summary>
            BOOKBIND_GANGUP,

            /// <summary>
            /// 特殊合紙 4
            /// </summary>
            BOOKBIND_SPECIAL,

            /// <summary>
            /// カスタム設定 5 (リソースには存在しない。"合紙付き設定", "特殊合紙"を統合したもの)
            /// </summary>
            BOOKBIND_CUSTOM,

            /// <summary>
            /// 当該項目のヘルプトピック 6
            /// </summary>
            BIND_ORIENTATION,

            /// <summary>
            /// 同上 7
            /// </summary>
            DUPLEX,

            /// <summary>
            /// 8
            /// </summary>
            EVEN_ROTATE,

            /// <summary>
            /// 9
            /// </summary>
            STITCHING,

            /// <summary>
            /// 10
            /// </summary>
            REPEAT_COUNT,

            /// <summary>
            /// 11
            /// </summary>
            PLACEMENT_PAGE_COUNT,

            /// <summary>
            /// 12
            /// </summary>
            WITHIN_PRINTABLE_AREA_REPEAT,

            /// <summary>
            /// 13
            /// </summary>
            WITHIN_PRINTABLE_AREA_PLACEMENT_PAGE,

            /// <summary>
            /// 14
            /// </summary>
            PRINTING_DIRECTION,

            /// <summary>
            /// 15
            /// </summary>
            FLIP_HALF,

            /// <summary>
            /// 16
            /// </summary>
            AUTO_CALC_REPEAT_COUNT,

            /// <summary>
            /// 17
            /// </summary>
            ALLOW_ROTATE_IMAGE,

            /// <summary>
            /// 18
            /// </summary>
            LAYOUT_MARGIN_EVENLY,

            /// <summary>
            /// 19
            /// </summary>
            MARGIN,

            /// <summary>
            /// 20
            /// </summary>
            NUMBER_OF_RELATIVE_PAGE,

            /// <summary>
            /// 21
            /// </summary>
            OUTPUT_PAPER_SIZE,

            /// <summary>
            /// 22
            /// </summary>
            OUTPUT_PAPER_SIZE_CUSTOM,

            /// <summary>
            /// 23
            /// </summary>
            NUMBER_OF_CUSTOM_SHEET,

            /// <summary>
            /// 24
            /// </summary>
            PREVIEW_ORIENTATION,

            /// <summary>
            /// 25
            /// </summary>
            TRIM_SETTING_PAPER_SIZE,

            /// <summary>
            /// 26
            /// </summary>
            TRIM_SETTING_PAPER_SIZE_CUSTOM,

            /// <summary>
            /// 27
            /// </summary>
            TRIM_ORIENTATION,

            /// <summary>
            /// 28
            /// </summary>
            TRIM_SETTING_ROTATE_DOCUMENT,

            /// <summary>
            /// 29
            /// </summary>
            TRIM_SETTING_SCALE_TO_FIT,

            /// <summary>
            /// 30
            /// </summary>
            TRIM_SETTING_ROTATE_IMAGE,

            /// <summary>
            /// 31
            /// </summary>
            BACK_MARK,

            /// <summary>
            /// 32
            /// </summary>
            BACK_SIGNATURE,

            /// <summary>
            /// 33
            /// </summary>
            FONT_SIZE_BACK_SIGNATURE,

            /// <summary>
            /// 34
            /// </summary>
            ALL_CROP_MARK_SIGNATURE,

            /// <summary>
            /// 35
            /// </summary>
            CROP_MARK,

            /// <summary>
            /// 36
            /// </summary>
            CROP_MARK_TYPE,

            /// <summary>
            /// 37
            /// </summary>
            FOLD_CROP_MARK,

            /// <summary>
            /// 38
            /// </summary>
            POSITIONING_CROP_MARK,

            /// <summary>
            /// 39
            /// </summary>
            REPEAT_CROP_MARK,

            /// <summary>
            /// 40
            /// </summary>
            JOB_INFORMATION,

            /// <summary>
            /// 41
            /// </summary>
            FONT_SIZE_JOB_INFORMATION,

            /// <summary>
            /// 42
            /// </summary>
            COLOR_STRIP,

            /// <summary>
            /// 43
            /// </summary>
            PRINT_PAGE_NO_OUTSIDE_TRIM,

            /// <summary>
            /// 44
            /// </summary>
            USER_MARK,

            /// <summary>
            /// 45
            /// </summary>
            USER_MARK_ADDITION,

            /// <summary>
            /// 46
            /// </summary>
            USER_MARK_FILE,

            /// <summary>
            /// 47
            /// </summary>
            USER_MARK_POSITION_X,

            /// <summary>
            /// 48
            /// </summary>
            USER_MARK_POSITION_Y,

            /// <summary>
            /// 49
            /// </summary>
            BLEED,

            /// <summary>
            /// 50
            /// </summary>
            SPINE,

            /// <summary>
            /// 51
            /// </summary>
            BLEEDOUT_TO_SPINE_AREA,

            /// <summary>
            /// 52
            /// </summary>
            GROOVE,

            /// <summary>
            /// 53
            /// </summary>
            GAP,

            /// <summary>
            /// 54
            /// </summary>
            CREEP_ADJUSTMENT,

            /// <summary>
            /// 55
            /// </summary>
            CREEP_ADJUSTMENT_TOTAL,

            /// <summary>
            /// 56
            /// </summary>
            IMAGE_SHIFT,

            /// <summary>
            /// 57
            /// </summary>
            LOWEST_MARGIN,

            /// <summary>
            /// 58
            /// </summary>
            LAYOUT_ORIENTATION,

            /// <summary>
            /// 59
            /// </summary>
            LAYOUT_ADJUST_OFFSET_FRONT,

            /// <summary>
            /// 60
            /// </summary>
            LAYOUT_ADJUST_OFFSET_BACK,

            /// <summary>
            /// 61
            /// </summary>
            SUBSET,

            /// <summary>
            /// 62
            /// </summary>
            SUBSET_MAXIMUN_SHEET_COUNT,

            /// <summary>
            /// 63
            /// </summary>
            SUBSET_SHEET_COUNT,

            /// <summary>
            /// 64
            /// </summary>
            AUTO_INSERT_BLANK_PAGE,

            /// <summary>
            /// 65
            /// </summary>
            AUTO_INSERT_BLANK_PAGE_POSITION,

            /// <summary>
            /// 66
            /// </summary>
            PRINT_BORDER,

            /// <summary>
            /// 67
            /// </summary>
            SIZE_OVER_ERROR,
        };

        /// <summary>
        /// 1面設定クラスが扱う設定の項目を表す列挙型メンバを定義します。
        /// </summary>
        public enum SETTINGS
        {
            /// <summary>
            /// ﾌﾞｯｸﾌﾞｲﾝﾄﾞ設定
            /// </summary>
            BOOK_BIND,
            
            /// <summary>
            /// 面付けﾚｲｱｳﾄ設定
            /// </summary>
            LAYOUT,
            
            /// <summary>
            /// ｼｰﾄ設定
            /// </summary>
            SHEET,
            
            /// <summary>
            /// ﾄﾝﾎﾞ設定
            /// </summary>
            MARK,
            
            /// <summary>
            /// 白紙挿入設定
            /// </summary>
            BLANK,
            
            /// <summary>
            /// その他設定
            /// </summary>
            OTHERS,
            
            /// <summary>
            /// ﾌﾞｯｸﾌﾞｲﾝﾄﾞｻｲｽﾞ一覧
            /// </summary>
            SETTING_LIST,
        };

        /// <summary>
        /// テンプレートの種類を表す列挙型メンバを定義します。
        /// </summary>
        public enum TEMPLATE
        {
            /// <summary>
            /// カスタム設定
            /// </summary>
            CUSTOM,

            /// <summary>
            /// 合紙付き設定
            /// </summary>
            OTHERS,
        };
    }
}
