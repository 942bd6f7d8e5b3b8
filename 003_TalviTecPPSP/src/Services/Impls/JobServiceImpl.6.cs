/*
 * Forwards each job-resource request to a remote print service proxy and reports the outcome to a
 * callback supplied by the caller. Each public method logs the call, then hands
 * RetryableServiceProxy.start a key string and a lambda that issues the matching asynchronous
 * proxy call, passing the callback along as that call's user state. The completion handler for the
 * operation calls stop with the same key, gets the callback back from e.UserState, and passes on
 * either the service's result or, when e.Error is set, a substitute failure value. Callers never
 * receive the transport exception, so they must read failure from the shape of the value, which
 * differs between operations.
 */
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ServiceAccessor.Impl;
using TalviTec.PPSP.Services.Exceptions;
using TalviTec.PPSP.Services.Foundation;
using System;
using TalviTec.PPSP.ServiceAccessor;

namespace TalviTec.PPSP.Services.Impls
{
    /// <summary>
    /// リソース操作を実装します。（PrinterServiceを担当）
    /// </summary>
    public partial class JobServiceImpl : ServiceBase, IJobService
    {
        #region リソース操作

        #region ジョブ単位情報リソースセットリストを取得する

        /// <summary>
        /// [GetJobResourceSetList] ジョブ単位情報リソースセットリストを取得する
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント内容</param>
        private void ServiceProxy_GetJobResourceSetListCompleted(
			object sender, GetJobResourceSetListCompletedEventArgs e)
        {
			// リトライライナーを終了する
            RetryableServiceProxy.stop("JobService_GetJobResourceSetList");
			
            // The callback comes back as the asynchronous call's user state, so the caller must
            // have passed it as exactly Action<PropArray, bool>. The as cast gives null for any
            // other delegate type.
            Action<PropArray, bool> callback = e.UserState as Action<PropArray, bool>;
            // On a transport or service error the caller still gets exactly one callback: an empty
            // PropArray with the flag false. The flag is therefore the only way to tell failure
            // from a successful but empty list.
            if (e.Error != null)
            {
                PropArray array = new PropArray();
                // フラグ false
                callback(array, false);
                // Returning here keeps e.Result unread, because generated completion arguments
                // raise the stored error again when their result properties are read.
                return;
            }
            
			// フラグ true
            callback(e.Result, true);
        }
        #endregion
        
        #region 情報の項目属性を取得する

        /// <summary>
        /// [GetSelectJobResourceSet] 情報の項目属性を取得する
        /// </summary>
        /// <param name="type">情報種別</param>
        /// <param name="select">繰り返しモード</param>
        /// <param name="callback">プロパティ辞書のコールバック</param>
        public void GetSelectJobResourceSet(int type, string select, Action<PropDict> callback)
        {
            // The debug trace is written before start runs, so it records the request whether or
            // not a completion ever arrives.
            Logger.Debug("calling GetSelectJobResourceSet");
			// start receives a key and a lambda rather than the call itself. The completion
			// handler below passes this identical string to stop, so the two must change together.
			RetryableServiceProxy.start("JobService_GetSelectJobResourceSet",
				() =>
				{
					// The callback is not invoked here. It is handed over as the user-state
					// argument and is called only in the completion handler, after it returns as
					// e.UserState.
					ServiceProxy.GetSelectJobResourceSetAsync(type, select, callback);
				}
			);
        }

        /// <summary>
        /// Runs when the GetSelectJobResourceSet call completes. It ends the retry entry under the
        /// same key before anything else, so the entry is closed on both the success and the error
        /// path.
        /// </summary>
        private void ServiceProxy_GetSelectJobResourceSetCompleted(
			object sender, GetSelectJobResourceSetCompletedEventArgs e)
        {
			// リトライライナーを終了する
            RetryableServiceProxy.stop("JobService_GetSelectJobResourceSet");
			
            var callback = e.UserState as Action<PropDict>;
            // Unlike the list handlers, failure here gives only an empty PropDict with no flag or
            // status entry. A caller sees failure as a dictionary with no keys.
            if (e.Error != null)
            {
                PropDict result = new PropDict();
                callback(result);
                return;
            }
            
            // On success the service's dictionary is passed straight through, with no null check.
            callback(e.Result);
        }
        #endregion
        
        #region ジョブ単位情報リソースセットを設定する

        /// <summary>
        /// [SetJobResourceSet] ジョブ単位情報リソースセットを設定する
        /// </summary>
        /// <param name="type">情報種別</param>
        /// <param name="recSet">リソースセット名称</param>
        /// <param name="recSetComment">リソースセットコメント</param>
        /// <param name="bForce">指定リソースセットが存在したとき上書き保存（true:上書き, false:エラー）</param>
        /// <param name="result">プロパティ辞書のコールバック</param>
        public void SetJobResourceSet(int type, string recSet, string recSetComment, bool bForce, Action<PropDict> result)
        {
            // bForce is only forwarded; whether an existing set is overwritten or rejected is
            // decided by the service, not by this layer.
            Logger.Debug("calling SetJobResourceSet");
			// The retry key JobService_SetJobResourceSet is repeated in the stop call of the
			// completion handler and must stay identical there.
			RetryableServiceProxy.start("JobService_SetJobResourceSet",
				() =>
				{
                     ServiceProxy.SetJobResourceSetAsync(type, recSet, recSetComment, bForce, result);
				}
			);
        }

        #region ジョブ単位情報リソースセットを設定する

        /// <summary>
        /// Same order as the other handlers: stop first, then either an empty PropDict on error or
        /// the service dictionary on success.
        /// </summary>
        private void ServiceProxy_SetJobResourceSetCompleted(
			object sender, SetJobResourceSetCompletedEventArgs e)
        {
			// リトライライナーを終了する
            RetryableServiceProxy.stop("JobService_SetJobResourceSet");
			
            var callback = e.UserState as Action<PropDict>;
            if (e.Error != null)
            {
                // Failure carries no keys at all, so a caller looking up any entry finds it absent
                // rather than false.
                PropDict result = new PropDict();
                callback(result);
                return;
            }
            
            callback(e.Result);
        }
        #endregion
        
        #endregion
        
        #region ジョブ単位情報リソースセットを編集する

        /// <summary>
        /// [EditJobResourceSet] ジョブ単位情報リソースセットを編集する
        /// </summary>
        /// <param name="type">情報種別</param>
        /// <param name="recSrcSet">編集対象リソースセット名称函数</param>
        /// <param name="recDistSet">編集結果リソースセットの設定函数</param>
        /// <param name="bForce">指定リソースセットが存在したとき上書き保存（true:上書き, false:エラー）</param>
        /// <param name="result">プロパティ辞書のコールバック</param>
        public void EditJobResourceSet(int type, PropDict recSrcSet, PropDict recDistSet, bool bForce, Action<PropDict> result)
        {
            // The edit request sends the source and destination dictionaries together in one call
            // and gets one callback back.
            Logger.Debug("calling EditJobResourceSet");
			// Both PropDict arguments are captured by reference in the lambda. If start runs it
			// more than once, every attempt sends the dictionaries as they stand at that moment,
			// so callers should leave them unchanged until the callback fires.
			RetryableServiceProxy.start("JobService_EditJobResourceSet",
				() =>
				{
                    ServiceProxy.EditJobResourceSetAsync(type, recSrcSet, recDistSet,bForce, result);
				}
			);
        }

        #region ジョブ単位情報リソースセットを編集する

        /// <summary>
        /// Completion for EditJobResourceSet. Its stop key must match the string given to start in
        /// EditJobResourceSet exactly.
        /// </summary>
        private void ServiceProxy_EditJobResourceSetCompleted(
			object sender, EditJobResourceSetCompletedEventArgs e)
        {
			// リトライライナーを終了する
            RetryableServiceProxy.stop("JobService_EditJobResourceSet");
			
            var callback = e.UserState as Action<PropDict>;
            if (e.Error != null)
            {
                // Only an empty dictionary marks failure here, the same as for SetJobResourceSet.
                PropDict result = new PropDict();
                callback(result);
                return;
            }
            
            callback(e.Result);
        }
        #endregion
        
        #endregion

        #region ジョブ単位情報リソースセットを削除する

        /// <summary>
        /// [JobResourceSetDelete] ジョブ単位情報リソースセットを削除する
        /// </summary>
        /// <param name="type">情報種別</param>
        /// <param name="select">繰り返しモード</param>
        /// <param name="bForce">指定リソースセットが存在したとき上書き保存（true:上書き, false:エラー）</param>
        /// <param name="result">プロパティ辞書のコールバック</param>
        public void JobResourceSetDelete(int type, string select, bool bForce, Action<PropDict> result)
        {
            // select names what to delete, and together with bForce it is forwarded without any
            // local validation.
            Logger.Debug("calling JobResourceSetDelete");
			RetryableServiceProxy.start("JobService_JobResourceSetDelete",
				() =>
				{
                    ServiceProxy.JobResourceSetDeleteAsync(type, select, bForce, result);
				}
			);
        }

        #region ジョブ単位情報リソースセットを削除する

        /// <summary>
        /// Completion for JobResourceSetDelete. It closes the retry entry first, then reports
        /// either the service dictionary or an empty one.
        /// </summary>
        private void ServiceProxy_JobResourceSetDeleteCompleted(
			object sender, JobResourceSetDeleteCompletedEventArgs e)
        {
			// リトライライナーを終了する
            RetryableServiceProxy.stop("JobService_JobResourceSetDelete");
			
            var callback = e.UserState as Action<PropDict>;
            if (e.Error != null)
            {
                // An empty dictionary on error means a caller cannot tell from the result alone
                // whether a delete failed or returned no data.
                PropDict result = new PropDict();
                callback(result);
                return;
            }
            
            callback(e.Result);
        }
        #endregion
        
        #endregion

        #region ジョブ単位情報リソースセットをコピーする

        /// <summary>
        /// [JobResourceSetCopy] ジョブ単位情報リソースセットをコピーする
        /// </summary>
        /// <param name="type">情報種別</param>
        /// <param name="strSrcSet">コピー元リソースセット名称</param>
        /// <param name="strDistSet">コピー先リソースセット名称</param>
        /// <param name="bForce">指定リソースセットが存在したとき上書き保存（true:上書き, false:エラー）</param>
        /// <param name="result">プロパティ辞書のコールバック</param>
        public void JobResourceSetCopy(int type, string strSrcSet, string strDistSet, bool bForce, Action<PropDict> result)
        {
            // The source and destination names are forwarded in that order. Swapping strSrcSet and
            // strDistSet at a call site copies in the opposite direction, and nothing here detects
            // it.
            Logger.Debug("calling JobResourceSetCopy");
			RetryableServiceProxy.start("JobService_JobResourceSetCopy",
				() =>
				{
                    ServiceProxy.JobResourceSetCopyAsync(type, strSrcSet, strDistSet, bForce, result);
				}
			);
        }

        #region ジョブ単位情報リソースセットをコピーする

        /// <summary>
        /// Completion for JobResourceSetCopy, with the same stop, error and pass-through steps as
        /// the other set operations.
        /// </summary>
        private void ServiceProxy_JobResourceSetCopyCompleted(
			object sender, JobResourceSetCopyCompletedEventArgs e)
        {
			// リトライライナーを終了する
            RetryableServiceProxy.stop("JobService_JobResourceSetCopy");
			
            var callback = e.UserState as Action<PropDict>;
            if (e.Error != null)
            {
                // An empty PropDict is the failure value for a copy.
                PropDict result = new PropDict();
                callback(result);
                return;
            }
            
            callback(e.Result);
        }
        #endregion
        #endregion

        #region ジョブ単位情報リソースセットをバックアップする

        /// <summary>
        /// [JobResourceSetBackup] ジョブ単位情報リソースセットをバックアップする
        /// </summary>
        /// <param name="recSet">バックアップ情報リソースセット名称</param>
        /// <param name="backPath">バックアップファイル名称</param>
        /// <param name="nMode">接続先（0:内部、1:ステッククレードル（SDカード）、2:SDカード）</param>
        /// <param name="result">プロパティ辞書のコールバック</param>
        public void JobResourceSetBackup(string recSet, string backPath, int nMode, Action<PropDict> result)
        {
            // nMode is forwarded as an int with no range check, so a value outside 0 to 2 reaches
            // the service unchanged.
            Logger.Debug("calling JobResourceSetBackup");
			RetryableServiceProxy.start("JobService_JobResourceSetBackup",
				() =>
				{
                    // recSet, backPath and nMode go out in one request; no path is created or
                    // checked on this side.
                    ServiceProxy.JobResourceSetBackupAsync(recSet, backPath, nMode, result);
				}
			);
        }

        #region ジョブ単位情報リソースセットをバックアップする

        /// <summary>
        /// Completion for JobResourceSetBackup. It stops the key JobService_JobResourceSetBackup
        /// and then reports the result.
        /// </summary>
        private void ServiceProxy_JobResourceSetBackupCompleted(
			object sender, JobResourceSetBackupCompletedEventArgs e)
        {
			// リトライライナーを終了する
            RetryableServiceProxy.stop("JobService_JobResourceSetBackup");
			
            var callback = e.UserState as Action<PropDict>;
            if (e.Error != null)
            {
                // Failure of a backup is reported only as an empty dictionary.
                PropDict result = new PropDict();
                callback(result);
                return;
            }
            
            callback(e.Result);
        }
        #endregion
        
        #endregion

        #region ジョブ単位情報リソースセットをリストアする

        /// <summary>
        /// [JobResourceSetRestore] ジョブ単位情報リソースセットをリストアする
        /// </summary>
        /// <param name="recSet">リストア情報リソースセット名称</param>
        /// <param name="recSetPath">リストアファイル名称</param>
        /// <param name="target">対象となるプロパティの辞書</param>
        /// <param name="bForce">指定リソースセットが存在したとき上書き保存（true:上書き, false:エラー）</param>
        /// <param name="result">プロパティ辞書のコールバック</param>
        public void JobResourceSetRestore(string recSet, string recSetPath, PropDict target, bool bForce, Action<PropDict> result)
        {
            // target is a PropDict captured by the lambda, so it is sent as it stands whenever the
            // request is issued, not as it was when this method was called.
            Logger.Debug("calling JobResourceSetRestore");
			RetryableServiceProxy.start("JobService_JobResourceSetRestore",
				() =>
				{
                    // Note the argument order recSet, recSetPath, target, bForce; unlike most
                    // other operations here, restore takes no type argument.
                    ServiceProxy.JobResourceSetRestoreAsync(recSet, recSetPath, target, bForce,result);
				}
			);
        }

        #region ジョブ単位情報リソースセットをリストアする

        /// <summary>
        /// Completion for JobResourceSetRestore; it reports an empty dictionary on error or the
        /// service dictionary on success.
        /// </summary>
        private void ServiceProxy_JobResourceSetRestoreCompleted(
			object sender, JobResourceSetRestoreCompletedEventArgs e)
        {
			// リトライライナーを終了する
            RetryableServiceProxy.stop("JobService_JobResourceSetRestore");
			
            var callback = e.UserState as Action<PropDict>;
            if (e.Error != null)
            {
                PropDict result = new PropDict();
                callback(result);
                return;
            }
            
            callback(e.Result);
        }
        #endregion
        #endregion

        #region ジョブ単位情報リソースリストを取得する

        /// <summary>
        /// [GetJobResourceList] ジョブ単位情報リソースリストを取得する
        /// </summary>
        /// <param name="type">情報種別</param>
        /// <param name="select">取得項目黙示モード</param>
        /// <param name="callback">プロパティ辞書のコールバック</param>
        public void GetJobResourceList(int type, string select, Action<PropArray, bool> callback)
        {
            // Like the set-list completion, this list operation reports through Action<PropArray,
            // bool>, so the bool is the only failure signal.
            Logger.Debug("calling GetJobResourceList");
			RetryableServiceProxy.start("JobService_GetJobResourceList",
				() =>
				{
                    // The PropArray-and-flag callback is passed as user state and must keep
                    // exactly this delegate type for the handler's cast to find it.
                    ServiceProxy.GetJobResourceListAsync(type, select, callback);
				}
			);
        }

        #region ジョブ単位情報リソースリストを取得する

        /// <summary>
        /// Completion for GetJobResourceList. It closes the retry entry under
        /// JobService_GetJobResourceList before checking for an error.
        /// </summary>
        private void ServiceProxy_GetJobResourceListCompleted(
			object sender, GetJobResourceListCompletedEventArgs e)
        {
			// リトライライナーを終了する
            RetryableServiceProxy.stop("JobService_GetJobResourceList");
			
            var callback = e.UserState as Action<PropArray, bool>;
            if (e.Error != null)
            {
                // フラグ false
                PropArray result = new PropArray();
                // An empty array with false; a caller iterating the array without checking the
                // flag simply sees no items.
                callback(result, false);
                return;
            }
            
            // The flag is true on every completion without an error, even if the service's list is
            // empty.
            callback(e.Result, true);
        }
        #endregion
        #endregion

        #region 詳細設定印刷のアイテム情報を取得する

        /// <summary>
        /// [GetPrintMarkProperty] 詳細設定印刷のアイテム情報を取得する
        /// </summary>
        /// <param name="recSet">情報リソースセット識別子</param>
        /// <param name="select">取得項目黙示モード</param>
        /// <param name="callback">第1引数：status、第2引数：プロパティ辞書のコールバック</param>
        public void GetPrintMarkProperty(string recSet, string select, Action<ServiceResult, PropDict> callback)
        {
            // The callback takes a ServiceResult status first and the dictionary second;
            // GetLargePreviewInfo uses the opposite order.
            Logger.Debug("calling GetPrintMarkProperty");
			RetryableServiceProxy.start("JobService_GetPrintMarkProperty",
				() =>
				{
                    // recSet and select are forwarded unchanged, together with the two-argument
                    // callback as user state.
                    ServiceProxy.GetPrintMarkPropertyAsync(recSet, select, callback);
				}
			);
        }

        #region 詳細設定印刷のアイテム情報を取得する

        /// <summary>
        /// Completion for GetPrintMarkProperty. This handler reports a separate status instead of a
        /// plain dictionary.
        /// </summary>
        private void ServiceProxy_GetPrintMarkPropertyCompleted(
			object sender, GetPrintMarkPropertyCompletedEventArgs e)
        {
			// リトライライナーを終了する
            RetryableServiceProxy.stop("JobService_GetPrintMarkProperty");
			
            var callback = e.UserState as Action<ServiceResult, PropDict>;
            if (e.Error != null)
            {
                PropDict dict = new PropDict();
                // On error the status is ServiceResult.Error and the dictionary is empty but not
                // null, so callers can read it safely without a null check.
                callback(ServiceResult.Error, dict);
                return;
            }
            
            // A completed call does not by itself mean success: the status comes from e.status,
            // which the service returns next to e.Result.
            callback(e.status, e.Result);
        }
        #endregion
        #endregion

        #region 指定条件の「情報ディレクトリ」、「情報の項目」を取得する

        /// <summary>
        /// [GetDefaultJobResourceList] 指定条件の「情報ディレクトリ」、「情報の項目」を取得する
        /// </summary>
        /// <param name="type">情報種別</param>
        /// <param name="callback">プロパティ辞書のコールバック</param>
        public void GetDefaultJobResourceList(int type, Action<PropDict> callback)
        {
            // type is the only input. The service chooses what default directory and item data to
            // return.
            Logger.Debug("calling GetDefaultJobResourceList");
			RetryableServiceProxy.start("JobService_GetDefaultJobResourceList",
				() =>
				{
                    // The single-argument PropDict callback travels as user state.
                    ServiceProxy.GetDefaultJobResourceListAsync(type, callback);
				}
			);
        }

        #region 指定条件の「情報ディレクトリ」、「情報の項目」を取得する

        /// <summary>
        /// Completion for GetDefaultJobResourceList. From here on, most PropDict handlers build a
        /// flagged failure dictionary instead of an empty one.
        /// </summary>
        private void ServiceProxy_GetDefaultJobResourceListCompleted(
			object sender, GetDefaultJobResourceListCompletedEventArgs e)
        {
			// リトライライナーを終了する
            RetryableServiceProxy.stop("JobService_GetDefaultJobResourceList");
			
            var callback = e.UserState as Action<PropDict>;
            if (e.Error != null)
            {
                // The failure dictionary holds "bResult" set to false and "nDetail" set to 45.
                // Callers of these operations can therefore read bResult on the error path, and
                // nDetail carries that fixed detail code.
                PropDict dict = new PropDict();
                dict.Add("bResult", false);
                dict.Add("nDetail", 45);
                callback(dict);
                return;
            }
            
            // On success the service dictionary is passed through as is; whether it contains
            // bResult depends on the service.
            callback(e.Result);
        }
        #endregion
        #endregion

        #region 個別名称を取得する

        /// <summary>
        /// [GetSelectJobResourcList] 個別名称を取得する
        /// </summary>
        /// <param name="type">情報種別</param>
        /// <param name="recSet">情報リソースセット識別子</param>
        /// <param name="select">取得項目黙示モード</param>
        /// <param name="callback">プロパティ辞書のコールバック</param>
        public void GetSelectJobResourcList(int type, string recSet, string select, Action<PropDict> callback)
        {
            // The retry key and the proxy call use the spelling GetSelectJobResourceList, not this
            // method's own name. The key must match the stop call in
            // ServiceProxy_GetSelectJobResourceListCompleted.
            Logger.Debug("calling GetSelectJobResourcList");
			RetryableServiceProxy.start("JobService_GetSelectJobResourceList",
				() =>
				{
                    // type, recSet and select are forwarded in this order along with the callback
                    // as user state.
                    ServiceProxy.GetSelectJobResourceListAsync(type, recSet, select, callback);
				}
			);
        }

        #region 個別名称を取得する

        /// <summary>
        /// Completion for the GetSelectJobResourceList proxy call. It stops the key spelled the
        /// same way as the one started above.
        /// </summary>
        private void ServiceProxy_GetSelectJobResourceListCompleted(
			object sender, GetSelectJobResourceListCompletedEventArgs e)
        {
			// リトライライナーを終了する
            RetryableServiceProxy.stop("JobService_GetSelectJobResourceList");
			
            var callback = e.UserState as Action<PropDict>;
            if (e.Error != null)
            {
                // Same flagged failure dictionary: bResult false with nDetail 45.
                PropDict dict = new PropDict();
                dict.Add("bResult", false);
                dict.Add("nDetail", 45);
                callback(dict);
                return;
            }
            
            callback(e.Result);
        }
        #endregion
        #endregion

        #region ジョブ単位情報リソースリストを設定する

        /// <summary>
        /// [SetJobResourceList] ジョブ単位情報リソースリストを設定する
        /// </summary>
        /// <param name="type">情報種別</param>
        /// <param name="select">設定項目黙示モード</param>
        /// <param name="list">設定属性格納プロパティ辞書</param>
        /// <param name="bForce">指定リソースセットが存在したとき上書き保存（true:上書き, false:エラー）</param>
        /// <param name="clientID">クライアントID</param>
        /// <param name="result">プロパティ辞書のコールバック</param>
        public void SetJobResourceList(int type, string select, PropDict list, bool bForce, int clientID, Action<PropDict> result)
        {
            // clientID is passed through untouched; this layer neither checks nor stores it.
            Logger.Debug("calling SetJobResourceList");
			RetryableServiceProxy.start("JobService_SetJobResourceList",
				() =>
				{
                    // list is captured by reference, so its contents at the moment the lambda runs
                    // are what the service receives.
                    ServiceProxy.SetJobResourceListAsync(type, select, list, bForce, clientID, result);
				}
			);
        }

        #region ジョブ単位情報リソースリストを設定する

        /// <summary>
        /// Completion for SetJobResourceList. It closes the retry entry, then reports either the
        /// flagged failure dictionary or the service result.
        /// </summary>
        private void ServiceProxy_SetJobResourceListCompleted(
			object sender, SetJobResourceListCompletedEventArgs e)
        {
			// リトライライナーを終了する
            RetryableServiceProxy.stop("JobService_SetJobResourceList");
			
            var callback = e.UserState as Action<PropDict>;
            if (e.Error != null)
            {
                // On error the caller gets bResult false and nDetail 45, never an empty
                // dictionary.
                PropDict dict = new PropDict();
                dict.Add("bResult", false);
                dict.Add("nDetail", 45);
                callback(dict);
                return;
            }
            
            callback(e.Result);
        }
        #endregion
        #endregion

        #region ジョブ単位情報リソースリストを編集する

        /// <summary>
        /// [EditJobResourceList] ジョブ単位情報リソースリストを編集する
        /// </summary>
        /// <param name="type">情報種別</param>
        /// <param name="select">設定項目黙示モード</param>
        /// <param name="list_src">設定属性格納プロパティ辞書</param>
        /// <param name="list_dist">編集先属性格納プロパティ辞書</param>
        /// <param name="bForce">指定リソースセットが存在したとき上書き保存（true:上書き, false:エラー）</param>
        /// <param name="clientID">クライアントID</param>
        /// <param name="result">プロパティ辞書のコールバック</param>
        public void EditJobResourceList(int type, string select, PropDict list_src, PropDict list_dist, bool bForce, int clientID, Action<PropDict> result)
        {
            // Source and destination dictionaries go out in one request, with select, bForce and
            // clientID alongside them.
            Logger.Debug("calling EditJobResourceList");
			RetryableServiceProxy.start("JobService_EditJobResourceList",
				() =>
				{
                    // Seven arguments are passed positionally. list_src must come before
                    // list_dist, or the edit runs from the wrong side.
                    ServiceProxy.EditJobResourceListAsync(type, select, list_src, list_dist, bForce, clientID, result);
				}
			);
        }

        #region ジョブ単位情報リソースリストを編集する

        /// <summary>
        /// Completion for EditJobResourceList; it follows the same stop, flagged-failure and
        /// pass-through pattern.
        /// </summary>
        private void ServiceProxy_EditJobResourceListCompleted(
			object sender, EditJobResourceListCompletedEventArgs e)
        {
			// リトライライナーを終了する
            RetryableServiceProxy.stop("JobService_EditJobResourceList");
			
            var callback = e.UserState as Action<PropDict>;
            if (e.Error != null)
            {
                // Flagged failure dictionary, as for the other list operations.
                PropDict dict = new PropDict();
                dict.Add("bResult", false);
                dict.Add("nDetail", 45);
                callback(dict);
                return;
            }
            
            callback(e.Result);
        }
        #endregion
        #endregion

        #region ジョブ単位の情報リソースリストを削除する

        /// <summary>
        /// [JobResourceListDelete] ジョブ単位の情報リソースリストを削除する
        /// </summary>
        /// <param name="type">情報種別</param>
        /// <param name="recSet">情報リソースセット識別子</param>
        /// <param name="select">取得項目黙示モード</param>
        /// <param name="bForce">指定リソースセットが存在したとき上書き保存（true:上書き, false:エラー）</param>
        /// <param name="result">プロパティ辞書のコールバック</param>
        public void JobResourceListDelete(int type, string recSet, string select, bool bForce, Action<PropDict> result)
        {
            // Deletes within the set named by recSet, selected by select; both strings are
            // forwarded without checks.
            Logger.Debug("calling JobResourceListDelete");
			RetryableServiceProxy.start("JobService_JobResourceListDelete",
				() =>
				{
                    ServiceProxy.JobResourceListDeleteAsync(type, recSet, select, bForce, result);
				}
			);
        }

        #region ジョブ単位の情報リソースリストを削除する
        /// <summary>
        /// Completion for JobResourceListDelete. Its stop key must stay identical to the one
        /// started in JobResourceListDelete.
        /// </summary>
        private void ServiceProxy_JobResourceListDeleteCompleted(
			object sender, JobResourceListDeleteCompletedEventArgs e)
        {
			// リトライライナーを終了する
            RetryableServiceProxy.stop("JobService_JobResourceListDelete");
			
            var callback = e.UserState as Action<PropDict>;
            if (e.Error != null)
            {
                // bResult false and nDetail 45 report a failed delete.
                PropDict dict = new PropDict();
                dict.Add("bResult", false);
                dict.Add("nDetail", 45);
                callback(dict);
                return;
            }
            
            callback(e.Result);
        }
        #endregion
        #endregion

        #region リソースリストと情報リソースセットのリストを削除する

        /// <summary>
        /// [JobResourceListMultiDelete] リソースリストと情報リソースセットのリストを削除する
        /// </summary>
        /// <param name="type">リソースリストの種別</param>
        /// <param name="recSet">情報リソースセット識別子</param>
        /// <param name="selects">リソースリストと情報リソースセットの指定辞書</param>
        /// <param name="bForce">指定リソースセットが存在したとき上書き保存（true:上書き, false:エラー）</param>
        /// <param name="result">プロパティ辞書のコールバック</param>
        public void JobResourceListMultiDelete(
		      int type, string recSet, PropDict selects, bool bForce, Action<PropDict> result)
        {
            // selects bundles several targets in one PropDict, so one request and one callback
            // cover all of them; the callback fires once, not once per entry.
            Logger.Debug("calling JobResourceListMultiDelete");
			RetryableServiceProxy.start("JobService_JobResourceListMultiDelete",
				() =>
				{
                    // The whole selects dictionary is captured by reference and sent in a single
                    // call.
                    ServiceProxy.JobResourceListMultiDeleteAsync(type, recSet, selects, bForce, result);
				}
			);
        }

        #region リソースリストと情報リソースセットのリストを削除する

        /// <summary>
        /// Completion for JobResourceListMultiDelete; failure is reported once for the whole batch.
        /// </summary>
        private void ServiceProxy_JobResourceListMultiDeleteCompleted(
			object sender, JobResourceListMultiDeleteCompletedEventArgs e)
        {
			// リトライライナーを終了する
            RetryableServiceProxy.stop("JobService_JobResourceListMultiDelete");
			
            var callback = e.UserState as Action<PropDict>;
            if (e.Error != null)
            {
                // One flagged failure dictionary stands for the entire multi-delete, with no
                // per-entry detail.
                PropDict dict = new PropDict();
                dict.Add("bResult", false);
                dict.Add("nDetail", 45);
                callback(dict);
                return;
            }
            
            callback(e.Result);
        }
        #endregion
        #endregion

        #region ジョブ単位情報リソースリストをコピーする

        /// <summary>
        /// [JobResourceListCopy] ジョブ単位情報リソースリストをコピーする
        /// </summary>
        /// <param name="type">情報種別</param>
        /// <param name="strSrcSet">コピー元情報リソースセット識別子</param>
        /// <param name="strSrcList">コピー元指定リソースセット識別子</param>
        /// <param name="strDistSet">コピー先情報リソースセット識別子</param>
        /// <param name="strDistList">コピー先指定リソースセット識別子</param>
        /// <param name="bForce">指定リソースセットが存在したとき上書き保存（true:上書き, false:エラー）</param>
        /// <param name="result">プロパティ辞書のコールバック</param>
        public void JobResourceListCopy(int type, string strSrcSet, string strSrcList, string strDistSet, string strDistList, bool bForce, Action<PropDict> result)
        {
            // Six values go out in the order type, source set, source list, destination set,
            // destination list, bForce. Mixing the source and destination pairs reverses the copy,
            // and nothing here checks it.
            Logger.Debug("calling JobResourceListCopy");
			RetryableServiceProxy.start("JobService_JobResourceListCopy",
				() =>
				{
                    // All strings are forwarded as given, including empty ones.
                    ServiceProxy.JobResourceListCopyAsync(type, strSrcSet, strSrcList, strDistSet, strDistList,bForce, result);
				}
			);
        }

        #region ジョブ単位情報リソースリストをコピーする

        /// <summary>
        /// Completion for JobResourceListCopy, reporting the service dictionary or the flagged
        /// failure dictionary.
        /// </summary>
        private void ServiceProxy_JobResourceListCopyCompleted(
			object sender, JobResourceListCopyCompletedEventArgs e)
        {
			// リトライライナーを終了する
            RetryableServiceProxy.stop("JobService_JobResourceListCopy");
			
            var callback = e.UserState as Action<PropDict>;
            if (e.Error != null)
            {
                // Flagged failure: bResult false, nDetail 45.
                PropDict dict = new PropDict();
                dict.Add("bResult", false);
                dict.Add("nDetail", 45);
                callback(dict);
                return;
            }
            
            callback(e.Result);
        }
        #endregion
        #endregion

        #region リソースリストと情報リソースセットのリストをコピーする

        /// <summary>
        /// [JobResourceListMultiCopy] リソースリストと情報リソースセットのリストをコピーする
        /// </summary>
        /// <param name="type">リソースリストの種別</param>
        /// <param name="strSrcSet">コピー元情報リソースセット識別子</param>
        /// <param name="SrcDict">コピー元辞書</param>
        /// <param name="strDistSet">コピー先情報リソースセット識別子</param>
        /// <param name="DistDict">コピー先辞書</param>
        /// <param name="bForce">指定リソースセットが存在したとき上書き保存（true:上書き, false:エラー）</param>
        /// <param name="result">プロパティ辞書のコールバック</param>
        public void JobResourceListMultiCopy(int type, string strSrcSet, PropDict SrcDict, string strDistSet, PropDict DistDict, bool bForce, Action<PropDict> result)
        {
            // The multi-copy pairs a source set with SrcDict and a destination set with DistDict,
            // sent together in one request.
            Logger.Debug("calling JobResourceListMultiCopy");
			RetryableServiceProxy.start("JobService_JobResourceListMultiCopy",
				() =>
				{
                    // Both dictionaries are captured by reference, so they should stay unchanged
                    // until the callback runs.
                    ServiceProxy.JobResourceListMultiCopyAsync(type, strSrcSet, SrcDict, strDistSet, DistDict,bForce, result);
				}
			);
        }

        #region リソースリストと情報リソースセットのリストをコピーする

        /// <summary>
        /// Completion for JobResourceListMultiCopy; one callback reports the outcome of the whole
        /// batch.
        /// </summary>
        private void ServiceProxy_JobResourceListMultiCopyCompleted(
			object sender, JobResourceListMultiCopyCompletedEventArgs e)
        {
			// リトライライナーを終了する
            RetryableServiceProxy.stop("JobService_JobResourceListMultiCopy");
			
            var callback = e.UserState as Action<PropDict>;
            if (e.Error != null)
            {
                // The whole multi-copy failure is one flagged dictionary.
                PropDict dict = new PropDict();
                dict.Add("bResult", false);
                dict.Add("nDetail", 45);
                callback(dict);
                return;
            }
            
            callback(e.Result);
        }
        #endregion
        #endregion

        #region ジョブ単位情報リソースリストを指定リスト名で保存する

        /// <summary>
        /// [JobResourceListExport] ジョブ単位情報リソースリストを指定リスト名で保存する
        /// </summary>
        /// <param name="type">情報種別</param>
        /// <param name="recSet">情報リソースセット識別子</param>
        /// <param name="select">取得項目黙示モード</param>
        /// <param name="recPath">保存する指定リストファイル名</param>
        /// <param name="isLocal">ローカル保存の場合はtrue</param>
        /// <param name="clientID">クライアントID</param>
        /// <param name="bForce">指定リソースセットが存在したとき上書き保存（true:上書き, false:エラー）</param>
        /// <param name="result">プロパティ辞書のコールバック</param>
        public void JobResourceListExport(int type, string recSet, string select, string recPath, bool isLocal, int clientID, bool bForce, Action<PropDict> result)
        {
            // isLocal, clientID and bForce are forwarded unchanged; the file at recPath is neither
            // opened nor checked on this side.
            Logger.Debug("calling JobResourceListExport");
			RetryableServiceProxy.start("JobService_JobResourceListExport",
				() =>
				{
                    // The order here is isLocal, clientID, bForce. JobResourceListImport takes
                    // bForce before isLocal and clientID, so the two signatures are easy to
                    // confuse.
                    ServiceProxy.JobResourceListExportAsync(type, recSet, select, recPath, isLocal, clientID, bForce, result);
				}
			);
        }

        #region ジョブ単位情報リソースリストを指定リスト名で保存する

        /// <summary>
        /// Completion for JobResourceListExport. It stops the export key and then dispatches.
        /// </summary>
        private void ServiceProxy_JobResourceListExportCompleted(
			object sender, JobResourceListExportCompletedEventArgs e)
        {
			// リトライライナーを終了する
            RetryableServiceProxy.stop("JobService_JobResourceListExport");
			
            var callback = e.UserState as Action<PropDict>;
            if (e.Error != null)
            {
                // A failed export is reported with bResult false and nDetail 45.
                PropDict dict = new PropDict();
                dict.Add("bResult", false);
                dict.Add("nDetail", 45);
                callback(dict);
                return;
            }
            
            callback(e.Result);
        }
        #endregion
        #endregion

        #region ジョブ単位情報リソースリストを指定リスト名で読み込む

        /// <summary>
        /// [JobResourceListImport] ジョブ単位情報リソースリストを指定リスト名で読み込む
        /// </summary>
        /// <param name="type">情報種別</param>
        /// <param name="recSet">情報リソースセット識別子</param>
        /// <param name="select">設定項目黙示モード</param>
        /// <param name="comment">コメント</param>
        /// <param name="recPath">読み込みリストファイル名</param>
        /// <param name="prtoptName">リスト名</param>
        /// <param name="bForce">指定リソースセットが存在したとき上書き保存（true:上書き, false:エラー）</param>
        /// <param name="isLocal">ローカル読込みの場合はtrue</param>
        /// <param name="clientID">クライアントID</param>
        /// <param name="result">プロパティ辞書のコールバック</param>
        public void JobResourceListImport(int type, string recSet,string select,string comment,string recPath,string prtoptName, bool bForce, bool isLocal, int clientID, Action<PropDict> result)
        {
            // Ten arguments are passed positionally, with bForce before isLocal and clientID. This
            // is the reverse of JobResourceListExport.
            Logger.Debug("calling JobResourceListImport");
			RetryableServiceProxy.start("JobService_JobResourceListImport",
				() =>
				{
                    // comment and prtoptName are forwarded unchanged along with the path.
                    ServiceProxy.JobResourceListImportAsync(type, recSet, select, comment, recPath, prtoptName, bForce, isLocal, clientID, result);
				}
			);
        }

        #region ジョブ単位情報リソースリストを指定リスト名で読み込む

        /// <summary>
        /// Completion for JobResourceListImport, reporting the service dictionary or the flagged
        /// failure dictionary.
        /// </summary>
        private void ServiceProxy_JobResourceListImportCompleted(
			object sender, JobResourceListImportCompletedEventArgs e)
        {
			// リトライライナーを終了する
            RetryableServiceProxy.stop("JobService_JobResourceListImport");
			
            var callback = e.UserState as Action<PropDict>;
            if (e.Error != null)
            {
                // A failed import gets the same flagged dictionary as the other list operations.
                PropDict dict = new PropDict();
                dict.Add("bResult", false);
                dict.Add("nDetail", 45);
                callback(dict);
                return;
            }
            
            callback(e.Result);
        }
        #endregion
        #endregion

        #region プリント／スキャンを経由して登録されたマーキングリストの情報を取得する

        /// <summary>
        ///[GetJobResourceInkList] プリント／スキャンを経由して登録されたマーキングリストの情報を取得する
        /// </summary>
        /// <param name="callback">コールバック</param>
        public void GetJobResourceInkList(Action<PropArray> callback)
        {
            // Takes no inputs besides the callback, so every call issues the same request.
            Logger.Debug("calling GetJobResourceInkList");
			RetryableServiceProxy.start("JobService_GetJobResourceInkList",
				() =>
				{
                    // The Action<PropArray> callback is the only argument and travels as user
                    // state.
                    ServiceProxy.GetJobResourceInkListAsync(callback);
				}
			);
        }

        #region プリント／スキャンを経由して登録されたマーキングリストの情報を取得する

        /// <summary>
        /// Completion for GetJobResourceInkList. This handler reports a bare PropArray with no
        /// separate flag argument.
        /// </summary>
        private void ServiceProxy_GetJobResourceInkListCompleted(
			object sender, GetJobResourceInkListCompletedEventArgs e)
        {
			// リトライライナーを終了する
            RetryableServiceProxy.stop("JobService_GetJobResourceInkList");
			
            var callback = e.UserState as Action<PropArray>;
            if (e.Error != null)
            {
                // Failure is reported inside the array itself: a one-element array whose only item
                // is false. A caller has to inspect the element rather than a separate flag.
                PropArray array = new PropArray();
                array.Add(false);
                
                callback(array);
                return;
            }
            
            // On success the service array is forwarded as is, so its layout is whatever the
            // service returns.
            callback(e.Result);
        }
        #endregion
        #endregion

        #region ジョブ単位情報リソースジョブリストを取得する

        /// <summary>
        /// [GetJobResourceJobList] ジョブ単位情報リソースジョブリストを取得する
        /// </summary>
        /// <param name="type">情報種別</param>
        /// <param name="callback">コールバック</param>
        public void GetJobResourceJobList(int type, Action<PropArray> callback)
        {
            // The callback receives one PropArray with no separate flag, as for the ink list.
            Logger.Debug("calling GetJobResourceJobList");
			RetryableServiceProxy.start("JobService_GetJobResourceJobList",
				() =>
				{
                    // type and the callback are forwarded; the callback comes back through user
                    // state.
                    ServiceProxy.GetJobResourceJobListAsync(type, callback);
				}
			);
        }

        #region ジョブ単位情報リソースジョブリストを取得する

        /// <summary>
        /// Completion for GetJobResourceJobList. It closes the retry entry before building any
        /// result.
        /// </summary>
        private void ServiceProxy_GetJobResourceJobListCompleted(
			object sender, GetJobResourceJobListCompletedEventArgs e)
        {
			// リトライライナーを終了する
            RetryableServiceProxy.stop("JobService_GetJobResourceJobList");
			
            var callback = e.UserState as Action<PropArray>;
            if (e.Error != null)
            {
                // On error the array is [empty PropDict, false]. Index 0 holds an empty dictionary
                // and index 1 holds false, so a caller reading index 1 gets false.
                PropArray array = new PropArray();
                PropDict dict = new PropDict();
                array.Add(dict);
                array.Add(false);

                callback(array);
                return;
            }
            
            // The service array is forwarded unchanged on success.
            callback(e.Result);
        }
        #endregion
        #endregion

        #region 情報リソースの使用リストを取得する

        /// <summary>
        /// [GetJobUseList] 情報リソースの使用リストを取得する
        /// </summary>
        /// <param name="type">情報種別</param>
        /// <param name="item">使用状況を取得する対象の情報リソースセット識別子、情報リソース識別子を格納したプロパティ辞書</param>
        /// <param name="callback">コールバック</param>
        public void GetJobUseList(int type, PropDict item, Action<PropArray> callback)
        {
        }
        #endregion

        #region サムネイル画像のページ数取得

        /// <summary>
        /// [GetJobResourceThumbImageCount] サムネイル画像のページ数取得
        /// </summary>
        /// <param name="type">サムネイル種類</param>
        /// <param name="recSet">情報リソースセット識別子</param>
        /// <param name="recName">情報リソース識別子</param>
        /// <param name="callback">コールバック</param>
        public void GetJobResourceThumbImageCount(int type, string recSet, string recName, Action<bool, uint> callback)
        {
            // type, recSet and recName identify which thumbnails to count.
            Logger.Debug("calling GetJobResourceThumbImageCount");
			RetryableServiceProxy.start("JobService_GetJobResourceThumbImageCount",
				() =>
				{
                    // The callback is Action<bool, uint>, so the count is never negative.
                    ServiceProxy.GetJobResourceThumbImageCountAsync(type, recSet, recName, callback);
				}
			);
        }

        #region サムネイル画像のページ数取得

        /// <summary>
        /// [GetJobResourceThumbImageCountCompleted] サムネイル画像のページ数取得
        /// </summary>
        private void ServiceProxy_GetJobResourceThumbImageCountCompleted(
			object sender, GetJobResourceThumbImageCountCompletedEventArgs e)
        {
			// リトライライナーを終了する
            RetryableServiceProxy.stop("JobService_GetJobResourceThumbImageCount");
			
            // The callback must be exactly Action<bool, uint> for the cast to succeed.
            var callback = e.UserState as Action<bool, uint>;
            if (e.Error != null)
            {
                // Failure gives (false, 0). A count of 0 alone does not mean failure, so callers
                // must check the bool rather than the count.
                callback(false, 0);
                return;
            }
            
            // The flag comes from e.bResult and the count from e.Result; they are separate values
            // in the completion arguments.
            callback(e.bResult, e.Result);
        }
        #endregion
        #endregion

        #region リソース作成処理を取り消す

        /// <summary>
        /// [CancelCreateJobResource] リソース作成処理を取り消す
        /// </summary>
        /// <param name="type">情報種別</param>
        /// <param name="paramDict">情報項目の辞書</param>
        /// <param name="callback">戻り値のコールバック</param>
        public void CancelCreateJobResource(int type, PropDict paramDict, Action<ResourceResult> callback)
        {
            // paramDict is forwarded with type; the result is a single ResourceResult rather than
            // a dictionary.
            Logger.Debug("calling CancelCreateJobResource");
			RetryableServiceProxy.start("JobService_CancelCreateJobResource",
				() =>
				{
                    // The Action<ResourceResult> callback travels as user state.
                    ServiceProxy.CancelCreateJobResourceAsync(type, paramDict, callback);
				}
			);
        }

        #region リソース作成処理を取り消す

        /// <summary>
        /// Completion for CancelCreateJobResource, with the same stop-first order as the other
        /// handlers.
        /// </summary>
        private void ServiceProxy_CancelCreateJobResourceCompleted(
			object sender, CancelCreateJobResourceCompletedEventArgs e)
        {
			// リトライライナーを終了する
            RetryableServiceProxy.stop("JobService_CancelCreateJobResource");
			
            var callback = e.UserState as Action<ResourceResult>;
            if (e.Error != null)
            {
                // ResourceResult.Error is the only failure value here; there is no dictionary or
                // detail code.
                callback(ResourceResult.Error);
                return;
            }
            
            // The service's ResourceResult is passed through as is.
            callback(e.Result);
        }
        #endregion

        #endregion

        #region プレビュー編集設定値の取得
        /// <summary>
        /// CEPジョブ設定値を取得する
        /// </summary>
        /// <param name="jobId">ジョブID</param>
        /// <param name="cepId">CEPジョブID</param>
        /// <param name="callback">コールバック関数</param>
        public void GetThumbnailEditPropData(uint jobId, uint cepId, Action<ServiceResult, PropDict> callback)
        {
            // Unlike the resource methods above, this one writes no debug trace before starting.
            // Its key ends in DataData, and the completion handler stops exactly that string.
            RetryableServiceProxy.start("JobService_GetThumbnailEditPropDataData",
                () =>
                {
                    // jobId and cepId are uint and are forwarded with the callback as user state.
                    ServiceProxy.getThumbnailEditPropDataAsync(jobId, cepId, callback);
                }
            );
        }

        /// <summary>
        /// CEPジョブ設定値を取得処理
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント内容</param>
        public void ServiceProxy_GetThumbnailEditPropDataDataCompleted(
            object sender, getThumbnailEditPropDataCompletedEventArgs e)
        {
            // This handler is public, unlike the resource handlers, but it keeps the same order of
            // stop first, then dispatch.
            RetryableServiceProxy.stop("JobService_GetThumbnailEditPropDataData");	
            var callback = e.UserState as Action<ServiceResult, PropDict>;
            if (e.Error != null)
            {
                //基本的にDDから戻りは成功失敗通知であるが、ここには入らないではずであるため、
                //ロギングでエラー原因を調べる
                Logger.Error(e.Error.ToString());
                // On error the dictionary is null, not empty, so callers must check the
                // ServiceResult before touching the dictionary. GetPrintMarkProperty sends an
                // empty dictionary instead.
                callback(ServiceResult.Error, null);
                return;
            }
            
            // On success the status comes from e.Result and the dictionary from
            // e.thumbnailEditDict. This is the reverse of GetPrintMarkProperty, where e.Result is
            // the dictionary.
            callback(e.Result, e.thumbnailEditDict);
        }
        #endregion

        #region プレビューデータを取得する
        /// <summary>
        /// プレビューデータ取得する
        /// </summary>
        /// <param name="props">プロパティ辞書</param>
        /// <param name="callback">コールバック関数</param>
        public void GetLargePreviewInfo(PropDict props, Action<PropDict, ServiceResult> callback)
        {
            // The callback takes the dictionary first and the status second, the opposite order
            // from GetThumbnailEditPropData and GetPrintMarkProperty.
            RetryableServiceProxy.start("JobService_GetLargePreviewInfo",
                () =>
                {
                    // props is captured by reference and sent as it stands when the lambda runs.
                    ServiceProxy.getLargePreviewInfoAsync(props, callback);
                }
            );
        }

        /// <summary>
        /// 各ページのイメージデータを取得処理
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント内容</param>
        public void ServiceProxy_GetLargePreviewInfoCompleted(
            object sender, getLargePreviewInfoCompletedEventArgs e)
        {
            // Closes the retry entry under JobService_GetLargePreviewInfo before reading the
            // error, so it is closed on both paths.
            RetryableServiceProxy.stop("JobService_GetLargePreviewInfo");	
            // The callback must be exactly Action<PropDict, ServiceResult>, dictionary first.
            var callback = e.UserState as Action<PropDict, ServiceResult>;
            if (e.Error != null)
            {
                //基本的にDDから戻りは成功失敗通知であるが、ここには入らないではずであるため、
                //ロギングでエラー原因を調べる
                Logger.Error(e.Error.ToString());
                // Failure passes a null dictionary with ServiceResult.Error after the full error
                // text is logged, so callers must check the status before reading the dictionary.
                callback(null, ServiceResult.Error);
                return;
            }
            
            // The dictionary comes from e.Result and the status from e.status, in the callback's
            // dictionary-first order.
            callback(e.Result, e.status);
        }
        #endregion

        #region プレビュー編集データを保存する
        /// <summary>
        /// プレビュー編集データを保存する
        /// </summary>
        /// <param name="clientID">クライアントID</param>
        /// <param name="jobId">ジョブID</param>
        /// <param name="cepId">CEPジョブID</param>
        /// <param name="thumbnailDict">サムネイル編集ディクショナリ</param>
        /// <param name="callback">戻り値のコールバック</param>
        public void SaveThumbnailEditPropData(int clientID, uint jobId, uint cepId, PropDict thumbnailDict, Action<ServiceResult> callback)
        {
            // The callback receives only a ServiceResult, and the request goes out under the key
            // JobService_SaveThumbnailEditPropData. As with the other preview methods, no debug
            // trace is written.
            RetryableServiceProxy.start("JobService_SaveThumbnailEditPropData",
				() =>
				{
                    // clientID, jobId and cepId are sent with thumbnailDict in one call. The
                    // dictionary is captured by reference, so changes made to it before the lambda
                    // runs are included in the request.
                    ServiceProxy.saveThumbnailEditPropDataAsync(clientID, jobId, cepId, thumbnailDict, callback);
				}
			);
        }
        #endregion
        #endregion
    }
}
