/*
 * Keeps the key strings exchanged with the server, the print-ticket attribute names, and the codes
 * for screen input-check errors.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// サーバーとやり取りするプロパティのキー
    /// </summary>
    public static class UIPropConst
    {
        /// <summary>
        /// Each key's string equals its member name, so the name sent to the server matches the
        /// constant's name.
        /// </summary>
        public const string JobRecListName = "JobRecListName";
        public const string JobRecListComment = "JobRecListComment";
        public const string FormFileName = "FormFileName";
        public const string CustomNoteFileName = "CustomNoteFileName";
        public const string IotId = "IotId";
        public const string TicketId = "TicketId";
        public const string bResult = "bResult";
        public const string nDetail = "nDetail";
        public const string nReason = "nReason";
    }

    /// <summary>
    /// 画面の入力チェックのエラー (0 はエラーなし)
    /// </summary>
    public enum UIMessageId : int
    {
        SELECT_NONE_ERROR = 1,              // 未選択
        TEMPLATE_SELECT_NONE_ERROR = 2,     // テンプレート名称未入力
    }

    /// <summary>
    /// プリントチケットの属性名
    /// </summary>
    public static class PrintTicket
    {
        /// <summary>
        /// Each nested class holds one attribute, used as PrintTicket.JobRecListName.Attribute; the
        /// first two carry the same strings as the matching UIPropConst keys.
        /// </summary>
        public static class JobRecListName
        {
            public const string Attribute = "JobRecListName";
        }

        public static class JobRecListComment
        {
            public const string Attribute = "JobRecListComment";
        }

        public static class PrtOptTemplateName
        {
            public const string Attribute = "PrtOptTemplateName";
        }
    }
}
