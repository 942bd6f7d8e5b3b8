/*
 * Checks the reply of a reset-all-errors call. It expects exactly two elements and raises
 * ResetAllErrorException on a nonzero code; nothing is copied.
 */
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.PrintService
{
    public class ResetAllErrorOperation : WebServiceIntefaceOperation
    {
        #region implements WebServiceIntefaceOperation

        protected override bool CheckResults(object[] results)
        {
            return results.Length == 2;
        }

        protected override void CheckError(object[] results)
        {
            uint returnCode = (uint)results[0];
            if (returnCode != 0)
            {
                string reason = (string)results[1];
                // The message covers both a failed reset and nothing to reset, so only the code
                // distinguishes the two.
                throw new ResetAllErrorException("ジョブ(プリントジョブとデバイスジョブ)と異常の解除に失敗しました、又は解除できるジョブ又は異常が存在しない" + returnCode, returnCode);
            }
        }

        #endregion
    }
}
