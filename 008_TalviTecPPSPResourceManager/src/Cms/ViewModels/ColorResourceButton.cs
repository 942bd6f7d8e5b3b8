namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// 渓事じ方痕方議ポ峺
    /// </summary>
    public class ColorResourceButton
    {
        /// <summary>
        /// <c>[仟規]<c>邦ら
        /// </summary>
        public const int NEW_BTN = (1 << 0);
        /// <summary>
        /// <c>[編屎]<c>邦ら
        /// </summary>
        public const int EDIT_BTN = (1 << 1);
        /// <summary>
        /// <c>[子譿]<c>邦ら
        /// </summary>
        public const int DELETE_BTN = (1 << 2);
        /// <summary>
        /// <c>[泣ぺ]<c>邦ら
        /// </summary>
        public const int COPY_BTN = (1 << 3);
        /// <summary>
        /// <c>[叔竃]<c>邦ら
        /// </summary>
        public const int EXPORT_BTN = (1 << 4);
        /// <summary>
        /// <c>[孔仟]<c>邦ら
        /// </summary>
        public const int IMPORT_BTN = (1 << 5);
        /// <summary>
        /// <c>[更仟ence]<c>邦ら
        /// </summary>
        public const int REFRESH_BTN = (1 << 6);
        /// <summary>
        /// <c>[算屎]<c>邦ら
        /// </summary>
        public const int DEFAULT = 0;
    }
}
