/*
 * Unpacks a sub-folder list reply for a folder. It requires exactly four elements, throws
 * GetFolderListException when element 0 is nonzero, and copies element 2 into FolderListXml on the
 * caller's bean.
 */
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.PrintService
{
    /// <summary>
    /// 指定フォルダ内のフォルダ一覧に関する情報取得オペレーションです。
    /// </summary>
    public class GetFolderListOperation : WebServiceIntefaceOperation
    {
        #region Fields

        private FolderList_Reply_Bean _replyBean;

        public GetFolderListOperation(FolderList_Reply_Bean replyBean)
        {
            this._replyBean = replyBean;
        }

        #endregion

        #region implements WebServiceIntefaceOperation

        protected override bool CheckResults(object[] results)
        {
            // A null array reaches Length unguarded and throws NullReferenceException; the V167
            // variant checks for null first.
            return results.Length == 4;
        }

        protected override void CheckError(object[] results)
        {
            uint returnCode = (uint)results[0];
            if (returnCode != 0)
            {
                string reason = (string)results[1];
                // Code 4 yields the message ending in "4", with 4 also passed as the exception's
                // code.
                throw new GetFolderListException("指定されたフォルダのフォルダ一覧に関する情報取得失敗しました" + returnCode, returnCode);
            }
        }

        protected override void FillData(object[] results)
        {
            // Only element 2 is kept; elements 1 and 3 are discarded.
            this._replyBean.FolderListXml = (string)results[2];
        }

        #endregion


    }
}
