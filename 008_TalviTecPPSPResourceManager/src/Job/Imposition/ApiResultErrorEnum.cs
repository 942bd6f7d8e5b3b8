using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition {
    public class ApiResultErrorEnum {
        /// <summary>
        /// Numeric values are API result codes and must stay fixed; 38-40 and 46-49 are unused, and
        /// 41-45 follow the message numbers in their comments.
        /// </summary>
        public enum IMPOSITION {
            // 正常終了
            SUCCESS            = 0,
            // 内部エラー
            INFO_ERR           = 31,
            // 用紙サイズオーバーエラー
            PAPERSIZE_OVER_ERR = 32,
            // 印刷可能領域オーバーエラー
            PRINTABLAREA_OVER_ERR = 33,
            // トータルページ数エラー
            TOTAL_PAGE_NUMBER_ERR = 34,
            // LPサイズオーバーエラー
            LP_SIZE_OVER_ERR = 35,
            // トレイなしエラー
            NO_TRAY_ERR = 36,
            // フィニッシングポジションエラー
            FINISHING_POSITION_ERR   = 37,
            // 01-00-041=処理対象カタログに2枚未満のページがあります。
            CATALOG_PAGE_NOTCORRECT = 41,
            // 01-00-042=論理用紙が見つかりません。
            NO_LOGICAL_FORM_ERR = 42,
            // 01-00-043=物理用紙が見つかりません。
            NO_PHYSICAL_FORM_ERR = 43,
            // 01-00-044=論理用紙マッピングの指定がサポートされていません。
            LOGICAL_FORM_MAPPING_UNSUPPORT = 44,
            // 01-00-045=物理用紙マッピングの指定がサポートされていません。
            PHYSICAL_FORM_MAPPING_UNSUPPORT = 45,
            // 内部エラー
            IMPOSITION_ERR     =   50,
            // トータルページ数=0エラー
            TOTAL_PAGE_ZERO_ERR = 1001,
            // ページファイルエラー
            PAGE_FILE_ERROR,
            // 裁ち位置オーバーエラー
            CUTTING_OVER_ERROR,
            // カットラインオーバーエラー
            CUTLINE_OVER_ERROR,
            // フォームマッピング（製本）エラー
            FORMMAPPING_BOOK_ERROR,
            // フォームマッピング（カタログ）エラー
            FORMMAPPING_BOOK_CAT_ERROR,
        }

        /// <summary>
        /// Values run 1 to 8 in declaration order, so inserting a member shifts every code after
        /// it.
        /// </summary>
        public enum PAGE_ORDER {
            NOT_INITIALIZED = 1,
            INTERNAL_ERROR,
            PARAM_ERROR,
            ALREADY_CREATE_ERROR,
            NO_MEMBER_ERROR,
            NO_PAGE_ERROR,
            NO_THUMBNAIL_EDIT_ERROR,
            PAGE_PROP_ERROR
        }

        /// <summary>
        /// Negative, unlike the positive codes above, and set explicitly.
        /// </summary>
        public enum SPECIAL_PAGE {
            // 01-01-012=パラメーターが不正です。（ページ挿入間隔不正）
            SPECIALPAGE_RET_ERR_PAGERANGE = -1003
        }
    }
}
