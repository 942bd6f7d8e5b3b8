/*
 * Describes one job resource set, filled from a property dictionary. It also holds the numeric
 * codes the resource models share: resource type IDs, error codes and set operation codes.
 */
using System;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class JobResourceSetItemModel : ItemModel
    {
        /// <summary>
        /// ジョブリソースセット名
        /// </summary>
        public String JobRecSetName { get; set; }

        /// <summary>
        /// ジョブリソースセットメモ
        /// </summary>
        public String JobRecSetMemo { get; set; }

        /// <summary>
        /// 登録日時（数値）
        /// </summary>
        public int JobRecSetDateTimeValue { get; set; }

        /// <summary>
        /// 登録日時
        /// </summary>
        public String JobRecSetDateTime { get; set; }

        /// <summary>
        /// 項目取得
        /// </summary>
        /// <param name="props">属性取得</param>
        public JobResourceSetItemModel(PropDict props)
        {
            // When the dictionary has no item list, the instance keeps its default values: null
            // strings and zero.
            if (props.item == null)
            {
                return;
            }

            // Unknown keys are skipped, and a key that appears twice keeps the later value. Each
            // cast must match the stored type exactly; JobRecSetDateTimeValue must arrive as a
            // boxed int, so a boxed long or a string there throws InvalidCastException.
            foreach (PropKeyValue p in props.item)
            {
                switch (p.key)
                {
                    case "JobRecSetName": //ジョブリソースセット名
                        this.JobRecSetName = (String)p.val;
                        break;
                    case "JobRecSetMemo": //備考
                        this.JobRecSetMemo = (String)p.val;
                        break;
                    case "JobRecSetDateTimeValue": //登録日時（数値）
                        this.JobRecSetDateTimeValue = (int)p.val;
                        break;
                    case "JobRecSetDateTime": //登録日時
                        this.JobRecSetDateTime = (String)p.val;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// These are the resource type IDs the models store as JobRecType. TrappingVM applies a set
        /// only when the type is TRAPPING (4), and PDFPreflightModel uses PDF_PREFLIGHT (8) both as
        /// its type and as the ID passed when deleting. The values are not consecutive.
        /// </summary>
        public enum JOB_RESOURCE_ID
        {
            IMPOSITION = 2,           // 面付け DIMPOSITION
            NORMALIZER = 3,           // ドキュメント前処理 DNORMALIZER
            TRAPPING = 4,             // Trapping DTRAPPING
            USER_REGISTMARK = 5,      // マーク(Registration, Cut, Trim)DREGISTMARK
            WATERMARK = 6,            // 透かし DWATERMARK
            CLEAR_PATTERN = 7,        // クリアパターン DCLEARPATTERN
            PDF_PREFLIGHT = 8,        // PDF プリフライト DPDFPREFLIGHT
            FORM = 9,                 // フォーム DFORM
            PAGINATION = 14,          // ページ付け DPAGINATION
            CUSTOM_NOTE = 15,         // カスタム印刷面消し DCUSTOMNOTE
            NOTE = 16,                // Note DNOTE
            COLOR_PATCH = 17          // カラーパッチ DCOLORPATCH
        }

        public enum JOB_RESOURCE_SET_ERROR_ID
        {
            JOB_RESOURCE_SET_ALREADY = 8080, //ジョブリソースセットが存在します
            INPUT_JOB_RESOURCE_SET_NAME = 8081, //ジョブリソース名を入力して下さい
            JOB_RESOURCE_SET_ALREADY_COPY = 8090  //同じ名称のジョブリソースセットが存在します
        }

        /// <summary>
        /// Each operation has an explicit number; 3 is not used.
        /// </summary>
        public enum JOB_RESOURCESET_OPERATE
        {
            NEW = 1,
            EDIT = 2,
            COPY = 4,
            BACKUP = 5,
            RESTORE = 6,
        }
    }
}
