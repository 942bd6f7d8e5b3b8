/*
 * Reads usage data from a three-element reply. A nonzero code raises GetUsageDataException, and on
 * success the string in element 2 is copied into ReplyXml on the caller's bean.
 */
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.PrintService
{
    public class GetUsageDataOperation : WebServiceIntefaceOperation
    {
        #region Fields

        /// <summary>
        /// This bean type is shared with GetUsageDataCollectingOperation; here only ReplyXml is
        /// written.
        /// </summary>
        private GetUsageDataQuery_Reply_Bean _replyBean;

        #endregion

        public GetUsageDataOperation(GetUsageDataQuery_Reply_Bean replyBean)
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
            uint returnCode = (uint)results[0];
            if (returnCode != 0)
            {
                string reason = (string)results[1];
                // Code 10 gives the message ending in "10", with 10 also passed as the code.
                throw new GetUsageDataException("トラブル発生のため、検針に失敗しました" + returnCode, returnCode);
            }
        }

        protected override void FillData(object[] results)
        {
            // The raw string is stored as received, without being wrapped in a DataSection.
            this._replyBean.ReplyXml = (string)results[2];
        }

        #endregion
    }
}
