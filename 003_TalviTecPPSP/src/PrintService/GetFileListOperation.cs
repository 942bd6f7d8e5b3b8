/*
 * Unpacks a file-list reply for a folder. It requires exactly four elements, throws
 * GetFileListException when element 0 is nonzero, and copies the string in element 2 into
 * FileListXml on the caller's bean.
 */
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.PrintService
{
    /// <summary>
    /// 指定フォルダ上のファイルに関する情報取得オペレーションです。
    /// </summary>
    public class GetFileListOperation : WebServiceIntefaceOperation
    {
        #region Fields

        private FileList_Reply_Bean _replyBean;

        public GetFileListOperation(FileList_Reply_Bean replyBean)
        {
            this._replyBean = replyBean;
        }

        #endregion

        #region implements WebServiceIntefaceOperation

        protected override bool CheckResults(object[] results)
        {
            // A null array is not guarded here, so it fails on Length with NullReferenceException,
            // unlike the V167 variant.
            return results.Length == 4;
        }

        protected override void CheckError(object[] results)
        {
            uint returnCode = (uint)results[0];
            if (returnCode != 0)
            {
                string reason = (string)results[1];
                // Code 7 yields the message ending in "7", and the code is also passed as the
                // second argument.
                throw new GetFileListException("指定されたフォルダ上のファイルに関する情報取得失敗しました" + returnCode, returnCode);
            }
        }

        protected override void FillData(object[] results)
        {
            // Elements 1 and 3 are ignored; only element 2 reaches the bean.
            this._replyBean.FileListXml = (string)results[2];
        }

        #endregion
    }
}
