/*
 * Names the events passed between screens: the enum members' names serve as type strings, and the
 * static class gives ready string constants.
 */
namespace TalviTec.PPSP.ResourceManager.Job
{
    /// <summary>
    /// 画面間で通知するイベント名 (ServerEvent.type に名前の文字列で入れる)
    /// </summary>
    public enum ServiceEvents
    {
        JobRecSetFocus,
        JobResourceSetFocus,
        JobResourceSetRefresh,
        JobResourceListRefresh,
        JobClearPatternListRefresh,
    }

    /// <summary>
    /// ServerEvent.type に入れるイベント名
    /// </summary>
    public static class ServerEventId
    {
        public const string JobRecSetFocus = "JobRecSetFocus";
        /// <summary>
        /// This is the same type string that TrappingListModel dispatches after it reloads its
        /// list.
        /// </summary>
        public const string JobResourceListCountRefresh = "JobResourceListCountRefresh";
        public const string JobImpositionListRefresh = "JobImpositionListRefresh";
    }
}
