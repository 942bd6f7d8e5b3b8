namespace TalviTec.PPSP.JobProperty.Models
{
    /// <summary>
    /// フィニッシングのコンボボックスの種類.
    /// </summary>
    public enum FinishingComboType
    {
        /// <summary>
        /// 通常のコンボボックス.
        /// </summary>
        Normal,

        /// <summary>
        /// TCBMのコンボボックス.
        /// </summary>
        TCBM
    }
}
