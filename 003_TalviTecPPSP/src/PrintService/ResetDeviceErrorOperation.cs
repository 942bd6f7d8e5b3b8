/*
 * Checks the reply of a device error reset. It expects exactly two elements and raises
 * ResetDeviceErrorException when element 0 is nonzero; no data is stored.
 */
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.PrintService
{
    public class ResetDeviceErrorOperation : WebServiceIntefaceOperation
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
                // The code is appended to the text and also passed separately, e.g. code 1 gives
                // text ending in "1".
                throw new ResetDeviceErrorException("異常解除に失敗しました" + returnCode, returnCode);
            }
        }

        #endregion
    }
}
