/*
 * Fetches a message log reply. It requires exactly three elements, throws GetMsgLogException when
 * element 0 is nonzero, and copies the string in element 2 into ReplyXml on the caller's bean.
 */
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.PrintService
{
    public class GetMsgLogOperation : WebServiceIntefaceOperation
    {
        #region Fields

        /// <summary>
        /// Bean filled by FillData; the caller keeps its own reference and reads ReplyXml
        /// afterward.
        /// </summary>
        private GetMsgLog_Reply_Bean _replyBean;
        #endregion

        public GetMsgLogOperation(GetMsgLog_Reply_Bean replyBean)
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
                // Code 9 gives the message ending in "9", with 9 also carried as the exception's
                // code.
                throw new GetMsgLogException("取得に失敗しました" + returnCode, returnCode);
            }
        }
        protected override void FillData(object[] results)
        {
            // The string is stored as received; no parsing happens here.
            this._replyBean.ReplyXml = (string)results[2];
        }
        #endregion
    }
}
