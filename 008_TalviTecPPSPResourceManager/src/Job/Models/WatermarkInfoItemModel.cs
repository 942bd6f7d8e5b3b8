/*
 * Builds a watermark job-info list item by scanning a PropDict's key/value pairs and copying the
 * job name and paper size; WatermarkId is not set here and stays 0 until a caller assigns it.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// 透かしの元ジョブ情報アイテムModel (FormInfoItemModel の透かし版)
    /// </summary>
    public class WatermarkInfoItemModel : TalviTec.PPSP.Framework.Models.ItemModel
    {
        /// <summary>
        /// 一覧での番号
        /// </summary>
        public int WatermarkId { get; set; }

        /// <summary>
        /// ジョブ名称
        /// </summary>
        public string WatermarkJobName { get; set; }

        /// <summary>
        /// 用紙サイズ
        /// </summary>
        public uint WatermarkPaperSize { get; set; }

        /// <summary>
        /// 透かしのジョブ情報からインスタンスを初期化します。
        /// </summary>
        /// <param name="props">ジョブ情報</param>
        public WatermarkInfoItemModel(TalviTec.PPSP.PrintService.PropDict props)
        {
            // A dictionary with no item array leaves the name null and the size 0.
            if (props.item != null)
            {
                foreach (var pair in props.item)
                {
                    // Other keys are ignored, and if a key appears twice the last pair wins.
                    switch (pair.key)
                    {
                        case "WatermarkJobName":
                            this.WatermarkJobName = (string)pair.val;
                            break;
                        case "WatermarkPaperSize":
                            // This is an unboxing cast, so the stored value must be a boxed uint
                            // exactly; an int throws InvalidCastException.
                            this.WatermarkPaperSize = (uint)pair.val;
                            break;
                    }
                }
            }
        }
    }
}
