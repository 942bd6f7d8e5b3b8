namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    using TalviTec.PPSP.PrintService;
    using TalviTec.PPSP.Framework.Queue.Models;

    /// <summary>
    /// カラーパッチリソースのデータ構造モデル
    /// </summary>
    public class ColorPatchItemModel : JobResourceItemModel
    {
        /// <summary>
        /// These error ids are numeric message codes, so each value must stay the same for its
        /// message to resolve.
        /// </summary>
        public enum COLOR_PATCH_ERROR_ID
        {
            /// <summary>ジョブリソース名が重複しているエラー</summary>
            JOB_RESOURCE_ALREADY = 7080,

            /// <summary>ジョブリソース名を入力してくださいメッセージ</summary>
            INPUT_JOB_RESOURCE_NAME = 7081,

            /// <summary>ファイルを選択してください</summary>
            NOT_SELECT_FILE = 7082
        }

        /// <summary>ファイル名</summary>
        public string ColorPatchFileName { get; set; }

        /// <summary>フォルダ名</summary>
        public string ColorPatchDirName { get; set; }

        /// <summary>
        /// カラーパッチのリソース情報モデル
        /// </summary>
        /// <param name="props">リソース情報プロパティ</param>
        public ColorPatchItemModel(PropDict props)
        {
            // A dictionary with no items leaves every field unset, and display names are not
            // resolved either, so DisplayName and DisplayComment stay at their defaults.
            if (props.item == null)
            {
                return;
            }

            foreach (PropKeyValue list in props.item)
            {
                // Keys are matched exactly and unknown keys are ignored. A value of the wrong type
                // makes the cast throw, so the date value must arrive as an int.
                switch (list.key)
                {
                    case "JobRecListName":
                        JobRecListName = (string)list.val;
                        break;
                    case "JobRecListComment":
                        JobRecListComment = (string)list.val;
                        break;
                    case "JobRecListDateTimeValue":
                        JobRecListDateTimeValue = (int)list.val;
                        break;
                    case "ColorPatchFileName":
                        ColorPatchFileName = (string)list.val;
                        break;
                    case "ColorPatchDirName":
                        ColorPatchDirName = (string)list.val;
                        break;
                    default:
                        break;
                }
            }

            // Runs after the loop because the locale lookup falls back on the JobRecListName and
            // JobRecListComment values read above.
            var templateItemModel = new TemplateItemModel();
            DisplayName = templateItemModel.GetCurrentLocaleName(props, JobRecListName);
            DisplayComment = templateItemModel.GetCurrentLocaleComment(props, JobRecListComment);
        }
    }
}
