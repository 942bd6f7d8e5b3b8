namespace TalviTec.PPSP.Framework.ViewModels
{
    /// <summary>
    /// Values are implicit, with Left as 0.
    /// </summary>
    public enum ThirdExtraBottonPosition
    {
        /// <summary>
        /// 左
        /// </summary>
        Left,
        /// <summary>
        /// 中
        /// </summary>
        Center,
        /// <summary>
        /// 右
        /// </summary>
        Right
    }
}
