/*
 * Fetches the next batch of console log events. The reply must have three elements, a nonzero code
 * raises GetNextEventsException, and element 2 is wrapped in a DataSection named
 * "consoleLogEvents" on the caller's bean.
 */
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.PrintService
{
    public class GetNextEventsOperation : WebServiceIntefaceOperation
    {
        #region Constants

        /// <summary>
        /// Matches the name used by GetExistingConsoleLogEventsOperation, so sections from both
        /// operations are named alike.
        /// </summary>
        private const string CONSOLE_LOG_EVENTS_SECTION_NAME = "consoleLogEvents";

        #endregion

        #region Fields

        private GetNextEvents_Reply_Bean _replyBean;

        #endregion

        public GetNextEventsOperation(GetNextEvents_Reply_Bean replyBean)
        {
            this._replyBean = replyBean;
        }

        #region implements WebServiceIntefaceOperation

        protected override bool CheckResults(object[] results)
        {
            return results.Length == 3;
        }

        protected override void CheckError(object[] results)
        {
            // Element 0 must be a boxed uint; anything else fails the cast with
            // InvalidCastException.
            uint returnCode = (uint)results[0];
            if (returnCode != 0)
            {
                string reason = (string)results[1];
                // Code 6 yields the message ending in "6", and 6 is also passed separately.
                throw new GetNextEventsException("イベントを取得に失敗しました" + returnCode, returnCode);
            }
        }

        protected override void FillData(object[] results)
        {
            // A new DataSection replaces any earlier value on the bean each time this runs.
            this._replyBean.ConsoleLogEventsSection = new DataSection(CONSOLE_LOG_EVENTS_SECTION_NAME, (string)results[2]);
        }

        #endregion
    }
}
