/*
 * Validates and unpacks the reply of a network-folder-list call. The reply array must hold exactly
 * four elements, and a nonzero code in element 0 raises GetNetworkFolderListException. Otherwise
 * the string in element 2 is stored as folder-list XML on the bean handed to the constructor.
 */
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.PrintService
{
    /// <summary>
    /// ネットワーク上のフォルダー一覧に関する情報を取得するオペレーションです。
    /// </summary>
    public class CloudMobileNetworkFolderListOperation : WebServiceIntefaceOperation
    {
        #region Fields

        /// <summary>
        /// Bean supplied by the caller, who reads FolderListXml from it once the operation has run.
        /// </summary>
        private NetworkFolderList_Reply_Bean _replyBean;

        public CloudMobileNetworkFolderListOperation(NetworkFolderList_Reply_Bean replyBean)
        {
            this._replyBean = replyBean;
        }

        #endregion

        #region implements WebServiceIntefaceOperation

        protected override bool CheckResults(object[] results)
        {
            return results.Length == 4;
        }

        protected override void CheckError(object[] results)
        {
            uint returnCode = (uint)results[0];
            if (returnCode != 0)
            {
                string reason = (string)results[1];
                // A code of 3 produces the message text with "3" appended directly, and the same
                // code is also passed as the exception's second argument.
                throw new GetNetworkFolderListException("指定されたネットワーク上のフォルダー一覧に関する情報取得に失敗しました" + returnCode, returnCode);
            }
        }

        protected override void FillData(object[] results)
        {
            // Only element 2 reaches the bean; elements 1 and 3 are not copied anywhere.
            this._replyBean.FolderListXml = (string)results[2];
        }

        #endregion
        
    }
}
