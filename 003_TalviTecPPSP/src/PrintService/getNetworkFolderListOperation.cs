/*
 * Validates and unpacks the reply of a network-folder-list call, with the same checks and data
 * handling as CloudMobileNetworkFolderListOperation. It requires exactly four elements and throws
 * GetNetworkFolderListException on a nonzero code. On success it stores element 2 as
 * FolderListXml.
 */
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.PrintService
{
    /// <summary>
    /// ネットワーク上のフォルダー一覧に関する情報を取得するオペレーションです。
    /// </summary>
    public class getNetworkFolderListOperation : WebServiceIntefaceOperation
    {
        #region Fields

        /// <summary>
        /// Caller-supplied bean that FillData writes FolderListXml into.
        /// </summary>
        private NetworkFolderList_Reply_Bean _replyBean;

        public getNetworkFolderListOperation(NetworkFolderList_Reply_Bean replyBean)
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
                // Code 5 produces the message ending in "5", and 5 is also passed as the second
                // argument.
                throw new GetNetworkFolderListException("指定されたネットワーク上のフォルダー一覧に関する情報取得に失敗しました" + returnCode, returnCode);
            }
        }

        protected override void FillData(object[] results)
        {
            // Elements 1 and 3 are dropped; only element 2 is copied.
            this._replyBean.FolderListXml = (string)results[2];
        }

        #endregion
        
    }
}
