namespace TalviTec.PPSP.Framework.Views
{
    /// <summary>
    /// ダイアログにボタンを配置する際に使用する定数を提供します。
    /// </summary>
    public class DialogViewButton
    {
        /// <summary>
        /// OK ボタンを示す不変の値。
        /// </summary>
        public const int OK_BTN = 1;
        /// <summary>
        /// 適用 ボタンを示す不変の値。
        /// </summary>
        public const int APPLY_BTN = 2;
        /// <summary>
        /// リセット ボタンを示す不変の値。
        /// </summary>
        public const int RESET_BTN = 4;
        /// <summary>
        /// キャンセル ボタンを示す不変の値。
        /// </summary>
        public const int CANCEL_BTN = 8;
        /// <summary>
        /// ヘルプ ボタンを示す不変の値。
        /// </summary>
        public const int HELP_BTN = 16;
        /// <summary>
        /// 閉じる ボタンを示す不変の値。
        /// </summary>
        public const int CLOSE_BTN = 32;
    }
}
