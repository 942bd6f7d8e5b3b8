/*
 * Builds a watermark job-resource item from a PropDict by matching each entry's key and casting
 * its value to the matching property. Keys it does not list are ignored. Once the loop ends, the
 * display name and comment are resolved through TemplateItemModel.
 */
using System.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Queue.Models;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using View = TalviTec.PPSP.ResourceManager.Job.Views;


namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class WatermarkItemModel : JobResourceItemModel
    {
        #region ジョブ資源App情報定義


        #region ユーザー設定

        public string PrtOptTemplateName { get; set; }

        public string WatermarkFileName { get; set; }

        /// <summary>
        /// The constructor does not set this, so it keeps its default unless other code assigns it.
        /// </summary>
        public string WatermarkFileSufix { get; set; }

        public WatermarkInfoItemModel WatermarkInfo { get; set; }

        public bool WatermarkSecurityPrint { get; set; }

        public uint WatermarkColorTypeValue { get; set; }

        /// <summary>
        /// Like WatermarkFileSufix, this is not filled by the constructor.
        /// </summary>
        public string WatermarkColorTypeStr { get; set; }

        /// <summary>
        /// 原寸プレビュー画像
        /// </summary>
        private ResThumbImageViewModel _WatermarkThumbNailBitMapImage = null;

        public ResThumbImageViewModel WatermarkThumbNailBitMapImage
        {
            get { return _WatermarkThumbNailBitMapImage; }
            set { _WatermarkThumbNailBitMapImage = value; }
        }
        #endregion
        #endregion

        #region コンストラクタ・デストラクタ

        /// <summary>
        /// プロパティからコンストラクタ
        /// </summary>
        /// <param name="props">プロパティDict型、プリンターサービス側からプロパティ</param>
        public WatermarkItemModel(PropDict props)
        {
            // A PropDict without items returns early, leaving every property at its default and
            // DisplayName and DisplayComment unset.
            if (props.item == null)
            {
                return;
            }

            // プロパティから配列取得
            foreach (var prop in props.item)
            {
                // Each value is cast to its property's type, so a value of another type, such as a
                // boxed int for WatermarkColorTypeValue, throws InvalidCastException.
                switch (prop.key)
                {
                    case "JobRecListName":
                        this.JobRecListName = (string)prop.val;
                        break;
                    case "JobRecListComment":
                        this.JobRecListComment = (string)prop.val;
                        break;
                    case "JobRecListDateTimeValue":
                        this.JobRecListDateTimeValue=(int)prop.val;
                        break;
                    case "PrtOptTemplateName":
                        this.PrtOptTemplateName = (string)prop.val;
                        break;
                    case "WatermarkFileName":
                        this.WatermarkFileName = (string)prop.val;
                        break;
                    case "WatermarkInfo":
                        PropDict model;
                        WatermarkInfoItemModel item;
                        model = (PropDict)prop.val;
                        // The nested PropDict is wrapped in its own WatermarkInfoItemModel.
                        item = new WatermarkInfoItemModel(model);
                        this.WatermarkInfo = item;
                        break;
                    case "WatermarkSecurityPrint":
                        this.WatermarkSecurityPrint = (bool)prop.val;
                        break;
                    case "WatermarkColorTypeValue":
                        this.WatermarkColorTypeValue = (uint)prop.val;
                        break;
                }
            }
            var tempItemModel = new TemplateItemModel();
            // Runs after the loop, so it sees any JobRecListName and JobRecListComment read from
            // props.
            DisplayName = tempItemModel.GetCurrentLocaleName(props, JobRecListName);
            DisplayComment = tempItemModel.GetCurrentLocaleComment(props, JobRecListComment);
        }
        #endregion
        /// <summary>
        /// The codes run consecutively from 7080 to 7083.
        /// </summary>
        public enum WATERMARK_ERROR_ID
        {
            JOB_RESOURCE_ALREADY = 7080,                                //ジョブ資源は存在しています。；
            INPUT_JOB_RESOURCE_NAME = 7081,                             //ジョブ資源名を入力してください。
            NOT_SELECT_FILE = 7082,                                     //ファイルリストからファイルを選択してください
            NOT_SELECT_TEMPLATE = 7083,                                 //テンプレートを選択してください
        }
    }
}
