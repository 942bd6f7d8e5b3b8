/*
 * Checks the reply of a disconnect-network-folder call. It accepts only a two-element array,
 * raises DisconnectNetworkFolderException on a nonzero code in element 0, and keeps no data.
 */
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.PrintService
{
    public class DisconnectNetworkFolderOperation : WebServiceIntefaceOperation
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
                // The code is not added to the message text; read it from the exception's second
                // argument.
                throw new DisconnectNetworkFolderException("ネットワーク上のフォルダーの切断に失敗しました", returnCode);
            }
        }

        #endregion
    }
}
