using TalviTec.PPSP.PrintService;
using System;

namespace TalviTec.PPSP.Services.Mocks
{
    /// <summary>
    /// Mock of IJobService that answers every request at once through the callback with fixed
    /// values, so callers get their result synchronously on the calling thread and no server state
    /// is kept.
    /// </summary>
    public partial class JobServiceMock : ServiceBase, IJobService
    {
        /// <summary>
        /// Static, so any value would be shared by every instance; no shown method reads or writes
        /// it.
        /// </summary>
        private static bool _setJobPropsSuccess = false;

        /// <summary>
        /// Static and shared across instances; no shown method hands out or advances this id.
        /// </summary>
        private static UInt32 NewJobId = 200;

        /// <summary>
        /// Built with the default Unspecified kind, so converting to or from UTC uses local time
        /// unless the kind is set explicitly.
        /// </summary>
        private static DateTime UNIX_EPOCH = new DateTime(1970, 1, 1, 0, 0, 0, 0);

        /// <summary>
        /// ジョブプロパティ取得での処理回数（テスト用）
        /// </summary>
        private static int calledCount = 1;

        /// <summary>
        /// One static dictionary shared by all instances; a caller that mutates it affects every
        /// other user of the mock.
        /// </summary>
        private static PropDict pageOrderTxt = new PropDict();

        /// <summary>
        /// ジョブプロパティリソースID定義
        /// </summary>
        private enum JOB_RESOURCE_ID : int
        {
            /// <summary>
            /// IMPOSITION
            /// </summary>
            IMPOSITION = 2,
            /// <summary>
            /// NORMALIZER
            /// </summary>
            NORMALIZER = 3,
            /// <summary>
            /// TRAPPING
            /// </summary>
            TRAPPING = 4,
            /// <summary>
            /// USER_REGISTMARK
            /// </summary>
            USER_REGISTMARK = 5,
            /// <summary>
            /// WATERMARK
            /// </summary>
            WATERMARK = 6,
            /// <summary>
            /// CLEAR_PATTERN
            /// </summary>
            CLEAR_PATTERN = 7,
            /// <summary>
            /// PDF_PREFLIGHT
            /// </summary>
            PDF_PREFLIGHT = 8,
            /// <summary>
            /// FORM
            /// </summary>
            FORM = 9,
            /// <summary>
            /// PAGINATION
            /// </summary>
            PAGINATION = 14,
            /// <summary>
            /// CUSTOM_NOTE
            /// </summary>
            CUSTOM_NOTE = 15,
            /// <summary>
            /// NOTE
            /// </summary>
            NOTE = 16,
            /// <summary>
            /// COLOR_PATCH
            /// </summary>
            COLOR_PATCH = 17,
            /// <summary>
            /// LCDS
            /// </summary>
            LCDS = 18,
        }


        #region IJobService メンバ

        /// <summary>
        /// ジョブ情報の削除
        /// </summary>
        /// <param name="clientID">クライアントID</param>
        /// <param name="jobId">ジョブID</param>
        /// <param name="deleteOption">削除オプション</param>
        /// <param name="callback">データ引き渡し用コールバック関数</param>
        public void deleteJobOptionData(int clientID, uint jobId, uint deleteOption, Action<ServiceResult> callback)
        {
            // Always reports OK whatever the client, job or option, and deletes nothing.
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// ページTRC情報の有無を取得する
        /// </summary>
        /// <param name="jobId">ジョブID</param>
        /// <param name="callback">データ引き渡し用コールバック関数</param>
        public void getPageTrcExist(uint jobId, Action<ServiceResult, PropDict> callback)
        {
            // A fresh dictionary per call, so a caller may modify the result without affecting
            // later calls.
            PropDict pdict = new PropDict();
            // Always reports that no page TRC data exists, so callers take their no-TRC path.
            pdict.Add<bool>("exist", false);

            callback(ServiceResult.OK, pdict);
        }

        #region シートブレーク関連

        /// <summary>
        /// シートブレークページ情報を取得する
        /// </summary>
        /// <param name="id">ジョブID</param>
        /// <param name="callback">データ引き渡し用コールバック関数</param>
        public void GetHaveSheetBreakPage(uint id, Action<ServiceResult, PropDict> callback)
        {
            // Always reports no sheet break pages for any job id, including ids never created.
            PropDict result = new PropDict();
            // The value is never stored, so a later SetHaveSheetBreakPage(true) still reads back
            // false here.
            result.Add("HaveSheetBreakPage", false);
            callback(ServiceResult.OK, result);
        }

        /// <summary>
        /// シートブレークページ情報を設定する
        /// </summary>
        /// <param name="clientID">クライアントID</param>
        /// <param name="id">ジョブID</param>
        /// <param name="haveSheetBreakPage">設定値</param>
        /// <param name="callback">データ引き渡し用コールバック関数</param>
        public void SetHaveSheetBreakPage(int clientID, uint id, bool haveSheetBreakPage, Action<ServiceResult> callback)
        {
            // The value is ignored; OK is returned without storing it.
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// シートブレークページのプロパティを削除する
        /// </summary>
        /// <param name="clientID">クライアントID</param>
        /// <param name="props">シートブレーク用パラメータリスト</param>
        /// <param name="callback">データ引き渡し用コールバック関数</param>
        public void RemoveSheetBreakPage(int clientID, PropDict props, Action<ServiceResult> callback)
        {
            // Props are not read, so null or empty input also gets OK.
            callback(ServiceResult.OK);
        }

        #endregion

        /// <summary>
        /// ジョブの複製（特殊ページのみ）
        /// </summary>
        /// <param name="props">特殊ページ印刷用パラメータリスト</param>
        /// <param name="callback">データ引き渡し用コールバック関数</param>
        public void copySpecialPages(PropDict props, Action<ServiceResult> callback)
        {
            // Nothing is copied; callers must not expect a new job to appear.
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// ポイント数取得
        /// </summary>
        /// <param name="props">ポイント数取得用パラメータリスト</param>
        /// <param name="callback">データ引き渡し用コールバック関数</param>
        public void GetUserDefinitionSize(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            // Always fails with a null dictionary, so callers must check the result before using
            // the data and must handle null.
            callback(ServiceResult.Error, null);
        }

        /// <summary>
        /// ジョブプロパティ情報更新
        /// </summary>
        /// <param name="jobID">ジョブID</param>
        /// <param name="callback">データ引き渡し用コールバック関数</param>
        public void UpdateJobProperty(uint jobID, Action<ServiceResult> callback)
        {
            
            // No property is refreshed; OK is returned for any job id.
            callback(ServiceResult.OK);
        }
        #endregion
    }
}
