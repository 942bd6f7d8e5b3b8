/*
 * Checks the reply of a send-error-reply call. It expects exactly two elements and raises
 * SendErrorReplyException when element 0 is nonzero; nothing is copied.
 */
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.PrintService
{
    public class SendErrorIReplyOperation : WebServiceIntefaceOperation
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
                // Same message text as SendReplyNotificationOperation; the exception type is what
                // separates them.
                throw new SendErrorReplyException("回答の送信に失敗しました" + returnCode, returnCode);
            }
        }

        #endregion
    }
}
