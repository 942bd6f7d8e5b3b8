using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Services.CommonInfoEnum;
using TalviTec.PPSP.Services.UPRTStructuresEnum;

namespace TalviTec.PPSP.Framework.Printer.Models {
    /// <summary>
    /// 用紙種類用モデルのクラスです。
    /// </summary>
    public class MediaTypeInfoItemModel : Framework.Models.ItemModel {
        /// <summary>
        /// 名称。
        /// </summary>
        public COMM_MEDIA_TYPE PaperType { get; set; }

        /// <summary>
        ///予め印刷済みを設定します。
        /// </summary>
        public COMM_MEDIA_PREPRINTED Preprinted { get; set; }

        /// <summary>
        ///パンチ穴加工済を設定します。
        /// </summary>
        public COMM_MEDIA_DRILLED Drilled { get; set; }

        /// <summary>
        ///インデックスが設定されているメディアを設定します。
        /// </summary>
        public COMM_MEDIA_TABBED Tabbed { get; set; }

        /// <summary>
        ///オールマイティがGlossか？
        /// </summary>
        public COMM_MEDIA_GLOSS_FINE GlossFine { get; set; }

        /// <summary>
        ///表面コート加工を設定する
        /// </summary>
        public COMM_MEDIA_COATING_MATERIAL CoatingMaterial { get; set; }
    }
}
