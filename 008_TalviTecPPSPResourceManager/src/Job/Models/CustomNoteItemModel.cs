using System.IO.IsolatedStorage;
using System.Windows;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Queue.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// Item model for one custom note resource, built from a printer or storage property
    /// dictionary.
    /// </summary>
    public class CustomNoteItemModel : JobResourceItemModel
    {
        /// <summary>
        /// カスタムノート リソースファイル名
        /// </summary>
        public string CustomNoteFileName { get; set; }
       
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="props"></param>
        public CustomNoteItemModel(PropDict props)
        {
            // A dictionary with no items leaves every field at its default and skips the display
            // name and comment as well.
            if (null == props.item)
            {
                return;
            }
            // 属性を格納
            foreach (PropKeyValue prop in props.item)
            {
                // Keys not listed here are ignored, and a duplicate key overwrites the earlier
                // value. Each value is cast directly, so a value of the wrong type throws.
                switch (prop.key)
                {
                    case "JobRecListName":
                        JobRecListName = (string)prop.val;
                        break;
                    case "JobRecListComment":
                        this.JobRecListComment = (string)prop.val;
                        break;
                    case "JobRecListDateTimeValue":
                        JobRecListDateTimeValue = (int)prop.val;
                        break;
                    case "CustomNoteFileName":
                        CustomNoteFileName = (string)prop.val;
                        break;
                    default:
                        break;
                }
            }
            // DisplayName, DisplayCommentを更新
            {
                // This runs after the loop because the locale lookup falls back on the
                // JobRecListName and JobRecListComment read above.
                var templateItemModel = new TemplateItemModel();
                DisplayName = templateItemModel.GetCurrentLocaleName(props, JobRecListName);
                DisplayComment = templateItemModel.GetCurrentLocaleComment(props, JobRecListComment);
            }
        }

        /// <summary>
        /// The numeric values are message IDs, so do not renumber them.
        /// </summary>
        public enum CUSTOM_NOTE_ERROR_ID
        {
            /// <summary>
            /// 同じジョブリソースファイルが存在します。
            /// </summary>
            JOB_RESOURCE_ALREADY = 7080,
            /// <summary>
            /// ジョブリソースファイル名を入力してください。
            /// </summary>
            INPUT_JOB_RESOURCE_NAME = 7081,
            /// <summary>
            /// ジョブリソースファイルを選択してください。
            /// </summary>
            NOT_SELECT_FILE = 7082
        }
    }
}
