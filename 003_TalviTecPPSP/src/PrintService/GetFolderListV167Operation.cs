/*
 * Unpacks the V167 sub-folder list reply into FolderList_Reply_Bean, the same bean type
 * GetFolderListOperation fills. It rejects a null array with WebServiceException, requires exactly
 * four elements, and throws GetFolderListException on a nonzero code. On success it copies element
 * 2 into FolderListXml.
 */
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.PrintService
{
    /// <summary>
    /// 指定フォルダ内のフォルダ一覧に関する情報取得オペレーションです。
    /// </summary>
    public class GetFolderListV167Operation : WebServiceIntefaceOperation
    {
        #region Fields

        private FolderList_Reply_Bean _replyBean;

        public GetFolderListV167Operation(FolderList_Reply_Bean replyBean)
        {
            this._replyBean = replyBean;
        }

        #endregion

        #region implements WebServiceIntefaceOperation

        protected override bool CheckResults(object[] results)
        {
            // Turns a null reply into WebServiceException rather than letting Length throw
            // NullReferenceException.
            if (results == null) { throw new WebServiceException("OfficeMobilePrintExtGetFolderList.wsdl is null"); }
            return results.Length == 4;
        }

        protected override void CheckError(object[] results)
        {
            uint returnCode = (uint)results[0];
            if (returnCode != 0)
            {
                string reason = (string)results[1];

                // Shares its exception type with GetFolderListOperation, so callers can treat both
                // list variants alike.
                throw new GetFolderListException("指定されたフォルダのフォルダ一覧に関する情報取得失敗しました" + returnCode, returnCode);
            }
        }

        protected override void FillData(object[] results)
        {
            // A null element 2 leaves FolderListXml null instead of throwing.
            this._replyBean.FolderListXml = (string)results[2];
        }

        #endregion


    }
}
