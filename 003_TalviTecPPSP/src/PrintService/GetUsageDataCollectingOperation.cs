/*
 * Collects meter names for usage-data reading from a three-element reply. A nonzero code raises
 * GetUsageDataException, and element 2 is wrapped in a DataSection named "meterNames" on a
 * GetUsageDataQuery_Reply_Bean.
 */
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.PrintService
{
    public class GetUsageDataCollectingOperation : WebServiceIntefaceOperation
    {
        #region Constants

        /// <summary>
        /// Name given to the meter-names DataSection in FillData.
        /// </summary>
        private const string METER_NAMES_SECTION_NAME = "meterNames";

        #endregion

        #region Fields

        /// <summary>
        /// The same bean type is filled by GetUsageDataOperation, but that operation sets ReplyXml
        /// while this one sets MeterNamesSection.
        /// </summary>
        private GetUsageDataQuery_Reply_Bean _replyBean;

        #endregion

        public GetUsageDataCollectingOperation(GetUsageDataQuery_Reply_Bean replyBean)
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
                // The message and exception type match GetUsageDataOperation, so the code in the
                // exception is what tells the two apart.
                throw new GetUsageDataException("トラブル発生のため、検針に失敗しました" + returnCode, returnCode);
            }
        }

        protected override void FillData(object[] results)
        {
            // A null element 2 still produces a section, with null content.
            this._replyBean.MeterNamesSection = new DataSection(METER_NAMES_SECTION_NAME, (string)results[2]);
        }

        #endregion
    }
}
