/*
 * Checks the reply of a call that deletes objects in the temporary folder. It rejects a null array
 * with WebServiceException, requires exactly two elements, and raises GetFolderListException on a
 * nonzero code; no data is kept.
 */
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.PrintService
{
    /// <summary>
    /// 一時格納フォルダ上に作成、格納されているオブジェクト削除オペレーションです。
    /// </summary>
    public class RemoveTempFolderOperation : WebServiceIntefaceOperation
    {
        #region implements WebServiceIntefaceOperation

        protected override bool CheckResults(object[] results)
        {
            // Converts a null reply into WebServiceException before Length is read.
            if (results == null) { throw new WebServiceException("OfficeMobilePrintExtRemoveTempFolder is null"); }
            return results.Length == 2;
        }

        protected override void CheckError(object[] results)
        {
            uint returnCode = (uint)results[0];
            if (returnCode != 0)
            {
                string reason = (string)results[1];
                // Failure is reported as GetFolderListException, so callers catch that type for
                // this operation as well.
                throw new GetFolderListException("一時格納フォルダ上に作成、格納されているオブジェクトの削除失敗しました" + returnCode, returnCode);
            }
        }

        #endregion
    }
}
