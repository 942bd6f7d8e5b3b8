using System;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition
{
    /// <summary>
    /// Contains Print layout specific Enum definition library which uses in many parts of Print Layout
    /// </summary>
    public class CommonImpositionEnum
    {
        /// <summary>
        /// バインディングパネル displayed setting.
        /// </summary>
        public enum BIND_TEMPLATE : int
        {
            /// <summary>
            /// 表示順序: 1
            /// </summary>
            LAYOUT_2X1,

            /// <summary>
            /// 表示順序: 2
            /// </summary>
            LAYOUT_2X2,

            /// <summary>
            /// 表示順序: 3
            /// </summary>
            LAYOUT_4X2,

            /// <summary>
            /// 表示順序: 4
            /// </summary>
            LAYOUT_2UP_UD,

            /// <summary>
            /// 表示順序: 5
            /// </summary>
            LAYOUT_2UP_LR,

            /// <summary>
            /// 表示順序: 6
            /// </summary>
            LAYOUT_4UP_N,

            /// <summary>
            /// 表示順序: 7
            /// </summary>
            LAYOUT_4UP_Z,
        }

        /// <summary>
        /// コンテキストヘルプのID
        /// </summary>
        public enum CONTEXT_HELP : int
        {
            /// <summary>
            /// Book Bindingコントロールパネルの「なし」を選択した場合
            /// </summary>
            BOOKBIND_NOSETTING,

            /// <summary>
            /// Book Bindingコントロールパネルの「ノーマル」を選択した場合
            /// </summary>
            BOOKBIND_NORMAL,

            /// <summary>
            /// Book Bindingコントロールパネルの「ブックレット」を選択した場合
            /// </summary>
            BOOKBIND_BOOKLET,

            /// <summary>
            /// Book Bindingコントロールパネルの「ギャングアップ」を選択した場合
            /// </summary>
            BOOKBIND_GANGUP,

            /// <summary>
            /// Book Bindingコントロールパネルの「スペシャル」を選択した場合
            /// </summary>
            BOOKBIND_SPECIAL,

            /// <summary>
            /// Book Bindingコントロールパネルの「カスタム」を選択した場合
            /// </summary>
            BOOKBIND_CUSTOM,

            /// <summary>
            /// Book Binding設定の「出力方向」コンボボックスを開いた場合
            /// </summary>
            BIND_ORIENTATION,

            /// <summary>
            /// 「」コンポへ y箇所「片面/両面」を開いた場合
            /// </summary>
            DUPLEX,

            /// <summary>
            /// 「」コンポへ y箇所「偶数ページ回転」を開いた場合
            /// </summary>
            EVEN_ROTATE,

            /// <summary>
            /// 「」コンポへ y箇所「中綴じ」を開いた場合
            /// </summary>
            STITCHING,

            /// <summary>
            /// 「」コンポへ y箇所「何面付け」を開いた場合
            /// </summary>
            REPEAT_COUNT,

            /// <summary>
            /// Book Bindingコントロールパネルの「指定枚数分画像を配置する」を選択した場合
            /// </summary>
            PLACEMENT_PAGE_COUNT,

            /// <summary>
            /// Book Bindingコントロールパネルの「画像配置を印刷可能領域内で行う」の「何面付け」を選択した場合
            /// </summary>
            WITHIN_PRINTABLE_AREA_REPEAT,

            /// <summary>
            /// Book Bindingコントロールパネルの「画像配置を印刷可能領域内で行う」の「版面指定」を選択した場合
            /// </summary>
            WITHIN_PRINTABLE_AREA_PLACEMENT_PAGE,

            /// <summary>
            /// Book Bindingコントロールパネルの「指定枚数分画像を配置する」を選択した場合
            /// </summary>
            PRINTING_DIRECTION,

            /// <summary>
            /// Book Binding設定の「±90度」選択された場合
            /// </summary>
            FLIP_HALF,

            /// <summary>
            /// Book Binding設定の「何面付け」を自動計算する　選択された場合
            /// </summary>
            AUTO_CALC_REPEAT_COUNT,

            /// <summary>
            /// Book Binding設定の「版面に合わせて画像を回転する」選択された場合
            /// </summary>
            ALLOW_ROTATE_IMAGE,

            /// <summary>
            /// Book Binding設定の「版面が均等になるように余白を分配する」選択された場合
            /// </summary>
            LAYOUT_MARGIN_EVENLY,

            /// <summary>
            /// Book Binding設定の「元の版面の端からの余白」選択された場合
            /// </summary>
            MARGIN,

            /// <summary>
            /// Paper Controlの「正の相対ページ」
            /// </summary>
            NUMBER_OF_RELATIVE_PAGE,

            /// <summary>
            /// Paper Controlの「出力用紙サイズ」
            /// </summary>
            OUTPUT_PAPER_SIZE,

            /// <summary>
            /// Paper Controlの「ユーザ定義サイズ」
            /// </summary>
            OUTPUT_PAPER_SIZE_CUSTOM,

            /// <summary>
            /// Paper Controlの「印刷枚数」
            /// </summary>
            NUMBER_OF_CUSTOM_SHEET,

            /// <summary>
            /// Paper Controlの「向き」
            /// </summary>
            PREVIEW_ORIENTATION,

            /// <summary>
            /// Trim Binding Paper Controlの「紙サイズ」
            /// </summary>
            TRIM_SETTING_PAPER_SIZE,

            /// <summary>
            /// Trim Binding Paper Controlの「ユーザ定義サイズ」
            /// </summary>
            TRIM_SETTING_PAPER_SIZE_CUSTOM,

            /// <summary>
            /// Trim Binding Paper Controlの「向き」
            /// </summary>
            TRIM_ORIENTATION,

            /// <summary>
            /// Trim Binding Paper Controlの「書類を回転する」
            /// </summary>
            TRIM_SETTING_ROTATE_DOCUMENT,

            /// <summary>
            /// Trim Binding Paper Controlの「出力用紙に合った拡大縮小」
            /// </summary>
            TRIM_SETTING_SCALE_TO_FIT,

            /// <summary>
            /// Trim Binding Paper Controlの「イメージを90度回転する」
            /// </summary>
            TRIM_SETTING_ROTATE_IMAGE,

            /// <summary>
            /// Book Binding設定の「背面印刷」
            /// </summary>
            BACK_MARK,

            /// <summary>
            /// Book Binding設定の「背面サインを印刷する」
            /// </summary>
            BACK_SIGNATURE,

            /// <summary>
            /// Book Binding設定の「背面サインのフォントサイズ」
            /// </summary>
            FONT_SIZE_BACK_SIGNATURE,

            /// <summary>
            /// Book Binding設定の「前面サインを背面印刷を設定する」
            /// </summary>
            ALL_CROP_MARK_SIGNATURE,

            /// <summary>
            /// Cropマーク  Printオーバービュー displayed
            /// </summary>
            CROP_MARK,

            /// <summary>
            /// Cropマークの種類Printオーバービュー displayed
            /// </summary>
            CROP_MARK_TYPE,

            /// <summary>
            /// 折りCropマーク Printオーバービュー displayed
            /// </summary>
            FOLD_CROP_MARK,

            /// <summary>
            /// 穴位置調整Cropマーク Printオーバービュー displayed
            /// </summary>
            POSITIONING_CROP_MARK,

            /// <summary>
            /// 繰り返し印刷Cropマーク Printオーバービュー displayed
            /// </summary>
            REPEAT_CROP_MARK,

            /// <summary>
            /// ジョブ情報 Printオーバービュー displayed
            /// </summary>
            JOB_INFORMATION,

            /// <summary>
            /// ジョブ情報のフォントサイズ Printオーバービュー displayed
            /// </summary>
            FONT_SIZE_JOB_INFORMATION,

            /// <summary>
            /// カラーストリップ Printオーバービュー displayed
            /// </summary>
            COLOR_STRIP,

            /// <summary>
            /// トリムの外側にページ番号を印刷する Printオーバービュー displayed
            /// </summary>
            PRINT_PAGE_NO_OUTSIDE_TRIM,

            /// <summary>
            /// ユーザーマーク Printオーバービュー displayed
            /// </summary>
            USER_MARK,

            /// <summary>
            /// ユーザーマーク追加 Printオーバービュー displayed
            /// </summary>
            USER_MARK_ADDITION,

            /// <summary>
            /// ユーザーマークのファイル名 Printオーバービュー displayed
            /// </summary>
            USER_MARK_FILE,

            /// <summary>
            /// ユーザーマークの水平位置 Printオーバービュー displayed
            /// </summary>
            USER_MARK_POSITION_X,

            /// <summary>
            /// ユーザーマークの垂直位置 Printオーバービュー displayed
            /// </summary>
            USER_MARK_POSITION_Y,

            /// <summary>
            /// Book Binding設定の「断ち落とし」を選択された場合
            /// </summary>
            BLEED,

            /// <summary>
            /// Book Binding設定のSpine印刷」を選択された場合
            /// </summary>
            SPINE,

            /// <summary>
            /// Book Binding設定の「Spine領域まで断ち落とす」を選択された場合
            /// </summary>
            BLEEDOUT_TO_SPINE_AREA,

            /// <summary>
            /// Book Binding設定の「見開きマーカー印刷幅」を選択された場合
            /// </summary>
            GROOVE,

            /// <summary>
            /// Book Binding設定の「開き処理」を選択された場合
            /// </summary>
            GAP,

            /// <summary>
            /// Book Binding設定の「クリープ補正」を選択された場合
            /// </summary>
            CREEP_ADJUSTMENT,

            /// <summary>
            /// Book Binding設定の「クリープ補正総量」を選択された場合
            /// </summary>
            CREEP_ADJUSTMENT_TOTAL,

            /// <summary>
            /// Book Binding設定の「版面内の画像を分散する」を選択された場合
            /// </summary>
            IMAGE_SHIFT,

            /// <summary>
            /// Book Binding設定の「最低余白」を選択された場合
            /// </summary>
            LOWEST_MARGIN,

            /// <summary>
            /// Book Bindingの左を選択された場合
            /// </summary>
            LAYOUT_ORIENTATION,

            /// <summary>
            /// Book Binding設定の「オフセット量調整 - 表面」を選択された場合
            /// </summary>
            LAYOUT_ADJUST_OFFSET_FRONT,

            /// <summary>
            ///  Book Binding設定の「オフセット量調整 - 裏面」を選択された場合
            /// </summary>
            LAYOUT_ADJUST_OFFSET_BACK,

            /// <summary>
            ///  Book Binding設定の「面別出力」 displayed
            /// </summary>
            SUBSET,

            /// <summary>
            /// Book Binding設定の「面別枚数設定」の「最高積載」 displayed
            /// </summary>
            SUBSET_MAXIMUN_SHEET_COUNT,

            /// <summary>
            /// Book Binding設定の「面別枚数設定」の「印刷枚数」  displayed
            /// </summary>
            SUBSET_SHEET_COUNT,

            /// <summary>
            /// Book Binding設定の「ページを自動で空白ページにする」
            /// </summary>
            AUTO_INSERT_BLANK_PAGE,

            /// <summary>
            /// Book Binding設定の「ページを自動で空白ページにする」-「挿入する向き」
            /// </summary>
            AUTO_INSERT_BLANK_PAGE_POSITION,

            /// <summary>
            /// Book Binding設定の「Border印刷」
            /// </summary>
            PRINT_BORDER,
            /// <summary>
            /// Overflow for Pagemap data over 4MB
            /// </summary>
            SIZE_OVER_ERROR
        }

        /// <summary>
        /// Information corresponding to Tabs
        /// </summary>
        public enum SETTINGS : int
        {
            /// <summary>
            /// Book Binding set item list
            /// </summary>
            BOOK_BIND,

            /// <summary>
            /// Print layout set item list
            /// </summary>
            LAYOUT,

            /// <summary>
            /// Sheet set item list
            /// </summary>
            SHEET,

            /// <summary>
            /// Marks set item list
            /// </summary>
            MARK,

            /// <summary>
            /// Blank set item list
            /// </summary>
            BLANK,

            /// <summary>
            /// Other setting set item list
            /// </summary>
            OTHERS,

            /// <summary>
            /// Setting list tab
            /// </summary>
            SETTING_LIST
        }

        /// <summary>
        /// Other setting type
        /// </summary>
        public enum TEMPLATE : int
        {
            /// <summary>
            /// Custom template
            /// </summary>
            CUSTOM,
            /// <summary>
            /// Others
            /// </summary>
            OTHERS,
        }
    }
}
