/*
 * Unpacks the V167 file-list reply into the same FileList_Reply_Bean type used by
 * GetFileListOperation. It rejects a null array with WebServiceException, requires exactly four
 * elements, and throws GetFileListException on a nonzero code. On success it copies element 2 into
 * FileListXml.
 */
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.PrintService
{
    /// <summary>
    /// 指定フォルダ上のファイルに関する情報取得オペレーションです。
    /// </summary>
    public class GetFileListV167Operation : WebServiceIntefaceOperation
    {
        #region Fields

        private FileList_Reply_Bean _replyBean;

        public GetFileListV167Operation(FileList_Reply_Bean replyBean)
        {
            this._replyBean = replyBean;
        }

        #endregion

        #region implements WebServiceIntefaceOperation

        protected override bool CheckResults(object[] results)
        {
            // Without this guard a null array would fail on Length with NullReferenceException;
            // here it becomes a WebServiceException instead.
            if (results == null) { throw new WebServiceException("OfficeMobilePrintExtGetFileList.wsdl is null"); }

            return results.Length == 4;
        }

        protected override void CheckError(object[] results)
        {
            uint returnCode = (uint)results[0];
            if (returnCode != 0)
            {
                string reason = (string)results[1];

                // The same exception type as the non-V167 operation is thrown, so one catch block
                // handles both.
                throw new GetFileListException("指定されたフォルダ上のファイルに関する情報取得失敗しました" + returnCode, returnCode);
            }
        }

        protected override void FillData(object[] results)
        {
            // Element 2 must be a string or null; any other type throws InvalidCastException.
            this._replyBean.FileListXml = (string)results[2];
        }

        #endregion
    }
}
