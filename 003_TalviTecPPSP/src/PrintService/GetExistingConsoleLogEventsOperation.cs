/*
 * Retrieves console log events already held by the service. The reply must have exactly three
 * elements, a nonzero code in element 0 raises GetExistingConsoleLogEventsException, and element 2
 * is wrapped in a DataSection named "consoleLogEvents" on the caller's bean.
 */
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.PrintService
{
    public class GetExistingConsoleLogEventsOperation : WebServiceIntefaceOperation
    {
        #region Constants

        /// <summary>
        /// GetNextEventsOperation uses the same literal, so sections from both operations carry one
        /// name.
        /// </summary>
        private const string CONSOLE_LOG_EVENTS_SECTION_NAME = "consoleLogEvents";

        #endregion

        #region Fields

        private GetExistingConsoleLogEvents_Reply_Bean _replyBean;

        #endregion

        public GetExistingConsoleLogEventsOperation(GetExistingConsoleLogEvents_Reply_Bean replyBean)
        {
            this._replyBean = replyBean;
        }

        #region implements WebServiceIntefaceOperation

        protected override bool CheckResults(object[] results)
        {
            return results.Length == 3;
        }

        /// <summary>
        /// Element 0 is unboxed as uint, so a reply carrying any other numeric type fails here with
        /// InvalidCastException.
        /// </summary>
        protected override void CheckError(object[] results)
        {
            uint returnCode = (uint)results[0];
            if (returnCode != 0)
            {
                string reason = (string)results[1];
                throw new GetExistingConsoleLogEventsException("イベントを取得に失敗しました" + returnCode, returnCode);
            }
        }

        protected override void FillData(object[] results)
        {
            // Element 2 is cast to string; a null element passes the cast and becomes the
            // section's content as null.
            this._replyBean.ConsoleLogEventsSection = new DataSection(CONSOLE_LOG_EVENTS_SECTION_NAME, (string)results[2]);
        }

        #endregion
    }
}
