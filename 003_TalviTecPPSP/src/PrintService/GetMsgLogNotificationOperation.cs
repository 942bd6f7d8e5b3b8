/*
 * Checks the reply of a message-log notification call. It expects exactly two elements and raises
 * GetMsgLogException on a nonzero code; nothing is copied.
 */
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.PrintService
{
    public class GetMsgLogNotificationOperation : WebServiceIntefaceOperation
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
                // Shares message and exception type with GetMsgLogOperation, so the two failures
                // look alike to callers.
                throw new GetMsgLogException("取得に失敗しました" + returnCode, returnCode);
            }
        }

        #endregion
    }
}
