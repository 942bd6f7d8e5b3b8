/*
 * Holds one row of the document-normalizer list: the resource name, comment and date value plus
 * normalizer option flags, page width, height and resolution. The constructor fills these from a
 * PropDict by matching each entry's key to a property name and unboxing its value. Keys it does
 * not know are skipped, and any setting without a key keeps its default of false or 0.
 */
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// ノーマライザ一覧の1行分モデルクラス
    /// </summary>
    public class NormalizerItemModel : JobResourceItemModel
    {
        /// <summary>
        /// NORMALIZER系のエラー
        /// </summary>
        public enum NORMALIZER_ERROR_ID : int
        {
            /// <summary>
            /// Neither error ID is read inside this class.
            /// </summary>
            JOB_RESOURCE_ALREADY = 7080,		// ジョブリソースは既に設定されています
            INPUT_JOB_RESOURCE_NAME = 7081,		// 正しいリソース名を入力してください
        }

        #region プロパティ
        /// <summary>
        /// 網点面積率の補正
        /// </summary>
        public bool Comp_TextGraphic { get; set; }
        /// <summary>
        /// OPI情報追加
        /// </summary>
        public bool OverPrint { get; set; }
        /// <summary>
        /// 黒成分量調整
        /// </summary>
        public bool UnderColor_BlackGeneral { get; set; }
        /// <summary>
        /// 網点形状の出力制御
        /// </summary>
        public bool Transfer_Function { get; set; }
        /// <summary>
        /// 分解済み網点画像の出力制御
        /// </summary>
        public bool Halftone { get; set; }
        /// <summary>
        /// ビットマップ展開方式の設定
        /// </summary>
        public bool Copypage_Postscript2 { get; set; }
        /// <summary>
        /// Portable-Job-Ticket定義ファイル対応
        /// </summary>
        public bool Portable_Job_Ticket { get; set; }
        /// <summary>
        /// DSC コマンドの実行
        /// </summary>
        public bool DSC_Exec { get; set; }
        /// <summary>
        /// DSC解析ログ出力
        /// </summary>
        public bool DSC_Warning_Log { get; set; }
        /// <summary>
        /// EPSのアートワーク領域でのページサイズ変更
        /// </summary>
        public bool EPS_PagesizeChange_Artwork { get; set; }
        /// <summary>
        /// DSCコメントからの EPS情報取得
        /// </summary>
        public bool DSC_EPS_Info { get; set; }
        /// <summary>
        /// OPIコメント有効時、画像を自動出力
        /// </summary>
        public bool OPI_Comment { get; set; }
        /// <summary>
        /// DSCコメントからの文書情報出力
        /// </summary>
        public bool DSC_DocInfo { get; set; }
        /// <summary>
        /// ページ幅
        /// </summary>
        public int PageWidth { get; set; }
        /// <summary>
        /// ページ高さ
        /// </summary>
        public int PageHeight { get; set; }
        /// <summary>
        /// 解像度
        /// </summary>
        public int PageDpi { get; set; }
        #endregion プロパティ

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="props"></param>
        public NormalizerItemModel(PropDict props)
            : base()
        {
            // With a null item list no property is set, so all flags stay false and all sizes stay
            // 0.
            if (props.item != null)
            {
                foreach (PropKeyValue item in props.item)
                {
                    // Keys must match exactly, case included. If a key appears twice, the later
                    // entry wins because it is assigned last.
                    switch (item.key)
                    {
                        case "JobRecListName":
                            this.JobRecListName = (string)item.val;
                            break;
                        case "JobRecListComment":
                            this.JobRecListComment = (string)item.val;
                            break;
                        // The date arrives as an int under "JobRecListDateTimeValue". Every cast
                        // here is an unboxing cast, so a value boxed as any other type throws
                        // InvalidCastException.
                        case "JobRecListDateTimeValue":
                            this.JobRecListDateTimeValue = (int)item.val;
                            break;
                        case "Comp_TextGraphic":
                            this.Comp_TextGraphic = (bool)item.val;
                            break;
                        case "OverPrint":
                            this.OverPrint = (bool)item.val;
                            break;
                        case "UnderColor_BlackGeneral":
                            this.UnderColor_BlackGeneral = (bool)item.val;
                            break;
                        case "Transfer_Function":
                            this.Transfer_Function = (bool)item.val;
                            break;
                        case "Halftone":
                            this.Halftone = (bool)item.val;
                            break;
                        case "Copypage_Postscript2":
                            this.Copypage_Postscript2 = (bool)item.val;
                            break;
                        case "Portable_Job_Ticket":
                            this.Portable_Job_Ticket = (bool)item.val;
                            break;
                        case "DSC_Exec":
                            this.DSC_Exec = (bool)item.val;
                            break;
                        case "DSC_Warning_Log":
                            this.DSC_Warning_Log = (bool)item.val;
                            break;
                        case "EPS_PagesizeChange_Artwork":
                            this.EPS_PagesizeChange_Artwork = (bool)item.val;
                            break;
                        case "DSC_EPS_Info":
                            this.DSC_EPS_Info = (bool)item.val;
                            break;
                        case "OPI_Comment":
                            this.OPI_Comment = (bool)item.val;
                            break;
                        case "DSC_DocInfo":
                            this.DSC_DocInfo = (bool)item.val;
                            break;
                        case "PageWidth":
                            // Width, height and resolution are stored as given, with no unit
                            // conversion or range check.
                            this.PageWidth = (int)item.val;
                            break;
                        case "PageHeight":
                            this.PageHeight = (int)item.val;
                            break;
                        case "PageDpi":
                            this.PageDpi = (int)item.val;
                            break;
                        // Unknown keys are ignored rather than treated as errors.
                        default:
                            break;
                    }
                }
            }
        }
        #endregion コンストラクタ
    }
}
