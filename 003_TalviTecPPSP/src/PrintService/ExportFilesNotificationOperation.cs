/*
 * Checks the reply of an export-files call. It expects exactly two elements and raises
 * ExportFilesException when element 0 is nonzero; nothing is copied out.
 */
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.PrintService
{
    public class ExportFilesNotificationOperation : WebServiceIntefaceOperation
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
                // The code is appended to the message text and also passed separately, e.g. code 2
                // gives the message followed by "2".
                throw new ExportFilesException("取出しに失敗しました" + returnCode, returnCode);
            }
        }

        #endregion
    }
}
