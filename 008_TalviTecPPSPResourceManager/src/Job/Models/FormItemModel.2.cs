/*
 * Builds a form resource entry from a property dictionary, copying recognised keys into typed
 * properties and turning the nested form information into its own model. The display name and
 * comment are worked out last, from the whole dictionary plus the list name and comment read in
 * the loop.
 */
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Queue.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class FormItemModel : JobResourceItemModel
    {
        /// <summary>
        /// フォーム リソースエラーID定義
        /// </summary>
        public enum FORM_ERROR_ID
        {
            /// <summary>
            /// Numeric error IDs for form resource checks, running from 7080 to 7083.
            /// </summary>
            JOB_RESOURCE_ALREADY = 7080,
            INPUT_JOB_RESOURCE_NAME = 7081,
            NOT_SELECT_FILE = 7082,
            NOT_SELECT_TEMPLATE = 7083,
        }
        /// <summary>
        /// プリセット情報オプション名称
        /// </summary>
        public string PrtOptTemplateName { get; set; }
        /// <summary>
        /// サーバ上のファイル名
        /// </summary>
        public string FormFileName { get; set; }
        /// <summary>
        /// サーバ上のファイル名(サフィックスあり)
        /// </summary>
        public string FormFileSufix { get; set; }
        /// <summary>
        /// フォーム情報
        /// </summary>
        public FormInfoItemModel FormInfo { get; set; }
        /// <summary>
        /// セキュリティプリント 20130129_3 add start
        /// </summary>
        public bool FormSecurityPrint { get; set; }

        /// <summary>
        /// リソースのノーマルHoveredサムネイルイメージ
        /// 20130726 add start
        /// </summary>
        private ResThumbImageViewModel _FormThumbNailBitMapImage;
        public ResThumbImageViewModel FormThumbNailBitMapImage
        {
            get { return this._FormThumbNailBitMapImage; }
            set { this._FormThumbNailBitMapImage = value; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="props"></param>
        public FormItemModel(PropDict props)
        {
            // With no items the constructor returns at once, so DisplayName and DisplayComment
            // stay unset as well.
            if (props.item == null) { return; }
            foreach (PropKeyValue data in props.item)
            {
                // Keys that are not listed fall to default and are ignored; each value is cast to
                // its expected type, so a value of another type throws InvalidCastException.
                switch (data.key)
                {
                    //ジョブレシピ/リソース
                    case "JobRecListName": //ジョブレシピリスト名
                        JobRecListName = (string)data.val;
                        break;
                    case "JobRecListComment":
                        JobRecListComment = (string)data.val;
                        break;
                    case "JobRecListDateTimeValue":
                        // Unboxing with (int) needs a boxed int exactly; a boxed long or a string
                        // here throws.
                        JobRecListDateTimeValue = (int)data.val;
                        break;
                    case "PrtOptTemplateName": //プリセット情報オプション名称
                        PrtOptTemplateName = (string)data.val;
                        break;
                    case "FormFileName": //サーバ上のファイル名
                        FormFileName = (string)data.val;
                        break;
                    case "FormSecurityPrint":  //20130129_3
                        FormSecurityPrint = (bool)data.val;
                        break;
                    case "FormInfo": //フォーム情報
                        // The nested value is itself a PropDict and is passed whole to
                        // FormInfoItemModel.
                        PropDict FormInfo_tmp = new PropDict();
                        FormInfo_tmp = (PropDict)data.val;
                        FormInfoItemModel FormInfoItemModel_tmp = new FormInfoItemModel(FormInfo_tmp);
                        FormInfo = FormInfoItemModel_tmp;
                        break;
                    default:
                        break;
                }
            }
            // This runs after the loop because it passes JobRecListName and JobRecListComment as
            // read from the dictionary; called earlier, neither would hold the dictionary's values
            // yet.
            TemplateItemModel TemplateItemModel_tmp = new TemplateItemModel();
            this.DisplayName = TemplateItemModel_tmp.GetCurrentLocaleName(props, JobRecListName);
            this.DisplayComment = TemplateItemModel_tmp.GetCurrentLocaleComment(props, JobRecListComment);
        }
    }
}
