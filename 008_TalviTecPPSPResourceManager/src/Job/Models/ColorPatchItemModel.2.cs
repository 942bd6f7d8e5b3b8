/*
 * Builds a color-patch resource entry from a communication PropDict by copying the name, comment,
 * timestamp, file name and directory name by key, and defines the error codes for color-patch
 * resource operations.
 */
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// カラーパッチClass
    /// </summary>
    public class ColorPatchItemModel : JobResourceItemModel
    {

        /// <summary>
        /// リソースセットファイル名
        /// </summary>
        public string ColorPatchFileName { get; set; }

        /// <summary>
        /// リソースセットディレクトリ名
        /// </summary>
        public string ColorPatchDirName { get; set; }

        /// <summary>
        /// 通信用プロパティオブジェクトから生成するコンストラクタ
        /// </summary>
        public ColorPatchItemModel(PropDict props)
        {
            // With no items, every property keeps the default set by the field initialisers or the
            // base class.
            if (props.item == null)
            {
                return;
            }

            // Unknown keys are ignored, and a repeated key leaves its last value. A value of the
            // wrong type for a known key makes the cast throw InvalidCastException.
            foreach (var p in props.item)
            {
                switch (p.key)
                {
                    case "JobRecListName":
                        JobRecListName = (string)p.val;
                        break;
                    case "JobRecListComment":
                        JobRecListComment = (string)p.val;
                        break;
                    case "JobRecListDateTimeValue":
                        JobRecListDateTimeValue = (int)p.val;
                        break;
                    case "ColorPatchFileName":
                        ColorPatchFileName = (string)p.val;
                        break;
                    case "ColorPatchDirName":
                        ColorPatchDirName = (string)p.val;
                        break;
                }
            }
        }

        public enum COLOR_PATCH_ERROR_ID
        {
            JOB_RESOURCE_ALREADY     = 7080 ,
            INPUT_JOB_RESOURCE_NAME  = 7081 , 
            NOT_SELECT_FILE          = 7082 , 
        };
    }
}
