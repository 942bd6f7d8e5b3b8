/*
 * Fetches the next batch of remote status events. A three-element reply is required, a nonzero
 * code raises GetNextRemoteStatusEventsException, and element 2 becomes a DataSection named
 * "remoteStatusEvents" on the caller's bean.
 */
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.PrintService
{
    public class GetNextRemoteStatusEventsOperation : WebServiceIntefaceOperation
    {
        #region Constants

        /// <summary>
        /// Section name given to the DataSection built in FillData.
        /// </summary>
        private const string REMOTE_STATUS_EVENTS_SECTION_NAME = "remoteStatusEvents";

        #endregion

        #region Fields

        private GetNextRemoteStatusEvents_Reply_Bean _replyBean;

        #endregion

        public GetNextRemoteStatusEventsOperation(GetNextRemoteStatusEvents_Reply_Bean replyBean)
        {
            this._replyBean = replyBean;
        }

        #region implements WebServiceIntefaceOperation

        protected override bool CheckResults(object[] results)
        {
            // Any reply length other than three fails this check, including longer arrays.
            return results.Length == 3;
        }

        protected override void CheckError(object[] results)
        {
            uint returnCode = (uint)results[0];
            if (returnCode != 0)
            {
                string reason = (string)results[1];
                // The code is appended to the message and also passed separately, e.g. code 8
                // gives text ending in "8".
                throw new GetNextRemoteStatusEventsException("イベントを取得に失敗しました" + returnCode, returnCode);
            }
        }

        protected override void FillData(object[] results)
        {
            // Element 2 is cast to string; a non-string element throws InvalidCastException before
            // the section is built.
            this._replyBean.RemoteStatusEventsSection = new DataSection(REMOTE_STATUS_EVENTS_SECTION_NAME, (string)results[2]);
        }

        #endregion
    }
}
