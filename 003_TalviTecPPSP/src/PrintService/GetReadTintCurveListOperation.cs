/*
 * Reads tint curve data from a three-element reply. A nonzero code in element 0 raises
 * GetReadTintCurveListException, and on success element 2 is wrapped in a DataSection named
 * "ColorConversionReadData" and stored on the caller's bean.
 */
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.PrintService
{
    public class GetReadTintCurveListOperation : WebServiceIntefaceOperation
    {
        #region Constants

        /// <summary>
        /// Name attached to the DataSection holding the reply string.
        /// </summary>
        private const string COLOR_CONVERSION_READ_DATA_SECTION_NAME = "ColorConversionReadData";

        #endregion

        #region Fields

        private GetReadTintCurveList_Reply_Bean _replyBean;

        #endregion

        public GetReadTintCurveListOperation(GetReadTintCurveList_Reply_Bean replyBean)
        {
            this._replyBean = replyBean;
        }

        #region implements WebServiceIntefaceOperation

        protected override bool CheckResults(object[] results)
        {
            // Exactly three elements are accepted; both shorter and longer arrays are rejected.
            return results.Length == 3;
        }

        protected override void CheckError(object[] results)
        {
            uint returnCode = (uint)results[0];
            if (returnCode != 0)
            {
                string reason = (string)results[1];
                // For code 11 the message ends in "11", and the code is also the exception's
                // second argument.
                throw new GetReadTintCurveListException("型式資料取得に失敗しました" + returnCode, returnCode);
            }
        }

        protected override void FillData(object[] results)
        {
            // Each call builds a fresh section, replacing whatever ColorConversionReadDataSection
            // held before.
            this._replyBean.ColorConversionReadDataSection = new DataSection(COLOR_CONVERSION_READ_DATA_SECTION_NAME, (string)results[2]);
        }

        #endregion
    }
}
