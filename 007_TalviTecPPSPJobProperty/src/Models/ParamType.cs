namespace TalviTec.PPSP.JobProperty.Models
{
    /// <summary>
    /// 値のタイプ.
    /// </summary>
    public enum ParamType
    {
        /// <summary>
        /// 数値型.
        /// </summary>
        TypeNum = 1,

        /// <summary>
        /// 文字列型.
        /// </summary>
        TypeStr,

        /// <summary>
        /// 用紙種カテゴリ型.
        /// </summary>
        TypeMediaType,

        /// <summary>
        /// 用紙サイズカテゴリ型.
        /// </summary>
        TypeMediaSize,

        /// <summary>
        /// 用紙厚さカテゴリ型.
        /// </summary>
        TypeMediaWeight,

        /// <summary>
        /// 用紙色カテゴリ型.
        /// </summary>
        TypeMediaColor,

        /// <summary>
        /// 用紙二穴カテゴリ型.
        /// </summary>
        TypeMediaDrilled,

        /// <summary>
        /// 用紙印刷済みカテゴリ型.
        /// </summary>
        TypeMediaPreprinted,

        /// <summary>
        /// 用紙インデックスカテゴリ型.
        /// </summary>
        TypeMediaTabbed,

        /// <summary>
        /// 用紙光沢カテゴリ型.
        /// </summary>
        TypeMediaGloss,

        /// <summary>
        /// 用紙加工カテゴリ型.
        /// </summary>
        TypeMediaCoatingMaterial,

        /// <summary>
        /// 用紙目方向カテゴリ型.
        /// </summary>
        TypeMediaGrain,

        /// <summary>
        /// 出力トレイカテゴリ型.
        /// </summary>
        TypeTray,

        /// <summary>
        /// 用紙幅カテゴリ型.
        /// </summary>
        TypePaperWidth,

        /// <summary>
        /// 用紙高さカテゴリ型.
        /// </summary>
        TypePaperHeight
    }
}
