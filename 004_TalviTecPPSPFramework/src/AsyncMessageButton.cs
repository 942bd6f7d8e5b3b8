/*
 * Button flags, each a distinct single bit so they can be combined.
 */
namespace TalviTec.PPSP.Framework
{
    public class AsyncMessageButton
    {
        /// <summary>
        /// OR-ing flags builds a set, for example OK_BTN | CANCEL_BTN gives 0x0003.
        /// </summary>
        public const int OK_BTN = 0x0001;
        public const int CANCEL_BTN = 0x0002;
        public const int YES_BTN = 0x0004;
        public const int NO_BTN = 0x0008;
        public const int RETRY_BTN = 0x0010;
        public const int STOP_BTN = 0x0020;
        public const int IGNORE_BTN = 0x0040;
        /// <summary>
        /// 既定ボタンを指定しない時の値
        /// </summary>
        public const int NONE_BTN = 0;
    }
}
