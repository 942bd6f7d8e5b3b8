/*
 * Checks the reply of a connect-to-network-folder call. It accepts only a two-element array,
 * raises ConnectNetworkFolderException when element 0 is nonzero, and stores no data.
 */
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.PrintService
{
    public class ConnectNetworkFolderOperation : WebServiceIntefaceOperation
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
                // Unlike most sibling operations, the code is not appended to the message; it
                // travels only as the exception's second argument.
                throw new ConnectNetworkFolderException("ネットワーク上のフォルダーに接続に失敗しました", returnCode);
            }
        }

        #endregion
    }
}
