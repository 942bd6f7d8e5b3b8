/*
 * Retrieves the error list from a three-element reply. A nonzero code raises
 * RequestErrorListException, and on success element 2 is wrapped in a DataSection named
 * "errorList" on the caller's bean.
 */
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.PrintService
{
    public class RequestErrorListOperation : WebServiceIntefaceOperation
    {
        #region Constants

        /// <summary>
        /// Name given to the error-list DataSection.
        /// </summary>
        private const string ERROR_LIST_SECTION_NAME = "errorList";

        #endregion

        #region Fields

        private RequestErrorList_Reply_Bean _replyBean;

        #endregion

        public RequestErrorListOperation(RequestErrorList_Reply_Bean replyBean)
        {
            this._replyBean = replyBean;
        }

        #region implements WebServiceIntefaceOperation

        protected override bool CheckResults(object[] results)
        {
            // Requires exactly three elements; FillData reads index 2.
            return results.Length == 3;
        }

        protected override void CheckError(object[] results)
        {
            uint returnCode = (uint)results[0];
            if (returnCode != 0)
            {
                string reason = (string)results[1];
                // Code 13 gives the message ending in "13", with 13 also passed as the exception's
                // code.
                throw new RequestErrorListException("異常情報の取得に失敗しました" + returnCode, returnCode);
            }
        }

        protected override void FillData(object[] results)
        {
            // Each call replaces ErrorListSection with a new section built from element 2.
            this._replyBean.ErrorListSection = new DataSection(ERROR_LIST_SECTION_NAME, (string)results[2]);
        }

        #endregion
    }
}
