/*
 * Wraps a shared WCF service proxy and plain HTTP transfers so UI code can browse folders, move
 * files and fetch thumbnails and message logs through callbacks. Most calls start a request under
 * a string key in RetryableServiceProxy and pass the caller's callback as the async user state. A
 * Completed handler subscribed in the constructor then stops that key, recovers the callback and
 * invokes it, sending Error and a one-entry placeholder on failure. File bodies bypass the proxy:
 * Download, DownloadAndSave and Upload resolve a path against the proxy's endpoint address and use
 * WebClient or HttpWebRequest directly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Threading;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Services.Impls
{
    /// <summary>
    /// ファイル共有機能を提供するサービスクラス
    /// </summary>
    public class FileServiceImpl : FileServiceBase
    {
        #region 定数

        /// <summary>ダウンロードIO用のバッファサイズです。</summary>
        public const int BUFFER_SIZE = 4096;
        
        /// <summary>コンテンツのタイプです。</summary>
        public const string CONTENT_TYPE = "application/octet-stream";

        #endregion 定数

        #region フィールド

        /// <summary>
        /// Counter appended to the folder-list key in GetFolders so each call gets its own key. It
        /// advances after every call and wraps to 0 on reaching ulong.MaxValue, so suffixes run
        /// from 0 to MaxValue - 1.
        /// </summary>
        ulong _reqId;

        #endregion フィールド

        #region コンストラクタ

        /// <summary>
        /// 新規インスタンスを生成します。
        /// </summary>
        public FileServiceImpl()
        {
            // Every Completed event of the proxy is routed to a handler here. Each handler casts
            // e.UserState back to the delegate the request method passed as user state, so a
            // request and its handler must agree on the delegate type. Each constructed instance
            // adds its own set of handlers to the proxy.
            ServiceBase.ServiceProxy.getRootFolderListCompleted += new EventHandler<getRootFolderListCompletedEventArgs>(ServiceProxy_getRootFolderListCompleted);
            ServiceBase.ServiceProxy.getFolderListCompleted += new EventHandler<getFolderListCompletedEventArgs>(ServiceProxy_getFolderListCompleted);
            ServiceBase.ServiceProxy.getFileListCompleted += new EventHandler<getFileListCompletedEventArgs>(ServiceProxy_getFileListCompleted);
            ServiceBase.ServiceProxy.removeTempFolderCompleted += new EventHandler<removeTempFolderCompletedEventArgs>(ServiceProxy_removeTempFolderCompleted);
            ServiceBase.ServiceProxy.getNetworkFolderListCompleted += new EventHandler<getNetworkFolderListCompletedEventArgs>(ServiceProxy_getNetworkFolderListCompleted);
            ServiceBase.ServiceProxy.connectNetworkFolderCompleted += new EventHandler<connectNetworkFolderCompletedEventArgs>(ServiceProxy_connectNetworkFolderCompleted);
            ServiceBase.ServiceProxy.disconnectNetworkFolderCompleted += new EventHandler<disconnectNetworkFolderCompletedEventArgs>(ServiceProxy_disconnectNetworkFolderCompleted);
            ServiceBase.ServiceProxy.getImageDecodePixelSizeCompleted += new EventHandler<getImageDecodePixelSizeCompletedEventArgs>(ServiceProxy_getImageDecodePixelSizeCompleted);
            // This is the only completion not paired with a RetryableServiceProxy key; its handler
            // chains a file download instead.
            ServiceBase.ServiceProxy.getMsgLogCompleted += new EventHandler<getMsgLogCompletedEventArgs>(ServiceProxy_getMsgLogCompleted);
            ServiceBase.ServiceProxy.removeFilesCompleted += new EventHandler<removeFilesCompletedEventArgs>(ServiceProxy_removeFilesCompleted);
            ServiceBase.ServiceProxy.exportFilesCompleted += new EventHandler<exportFilesCompletedEventArgs>(ServiceProxy_exportFilesCompleted);
        }

        #endregion コンストラクタ

        #region 内容取得系メソッド
        /// <summary>
        /// 指定されたファイルをダウンロードします。
        /// </summary>
        /// <param name="uriString">URI</param>
        /// <param name="progressCallback">ダウンロード中の進行状況の変更を通知する際のコールバック。引数は順に、進行状況、ダウンロードバイト数、総バイト数。</param>
        /// <param name="completeCallback">ダウンロード終了時のコールバック。引数は順に、結果、Stream。</param>
        public override void Download(string uriString, Action<int, long, long> progressCallback, Action<ServiceResult, Stream> completeCallback)
        {
            // id「#」-> URLEncode
            uriString = uriString.Replace("#", "%23");
            // The replacement above keeps a '#' inside an id as part of the path. Left unescaped,
            // it would begin a URI fragment and the rest of the id would not be sent.
            Logger.Debug("downloading data: uri={0}", uriString);
            // WebClientを作成し、
            WebClient client = new WebClient();
            // exec中のプログレスを通知するロジックをadd
            client.DownloadProgressChanged += (object sender, DownloadProgressChangedEventArgs e) =>
            {
                // Progress is optional. Its arguments are WebClient's percentage, the bytes
                // received so far and the total, which is -1 when the response gives no length.
                if (progressCallback != null)
                {
                    progressCallback(e.ProgressPercentage, e.BytesReceived, e.TotalBytesToReceive);
                }
            };
            // exec完了時にログを書き出す＆completeCallbackコールする処理をaddする
            client.OpenReadCompleted += (object sender, OpenReadCompletedEventArgs e) =>
            {
                // A cancelled read and a failed read both take the error branch. completeCallback,
                // unlike progressCallback, is called without a null check, so it must be supplied.
                if (e.Error == null && !e.Cancelled)
                {
                    Logger.Debug("download completed: uri={0}", uriString);
                    // The open response stream is handed to the caller, which then owns reading
                    // and closing it.
                    completeCallback(ServiceResult.OK, e.Result);
                }
                else
                {
                    // Error
                    Logger.Error("download failed: uri={0}: {1}", uriString, e.Error);
                    completeCallback(ServiceResult.Error, null);
                }
            };

            // Resolves the path relative to the endpoint address. A uriString starting with '/'
            // replaces the endpoint's whole path, so '/JobThumbs/7/1/3' is requested from the host
            // root. A uriString without a leading slash replaces only the last segment of the
            // endpoint path.
            Uri uri = new Uri(ServiceProxy.Endpoint.Address.Uri, uriString);

            // User state for OpenReadAsync. The completion handler above never reads it, so it has
            // no effect on the result.
            Action<PrintService.ServiceResult> asyncState = (PrintService.ServiceResult result) =>
                {
                    // nothing to do
                };

            // Returns at once; results arrive only through the two handlers attached above.
            client.OpenReadAsync(uri, asyncState);
        }

        /// <summary>
        /// 指定されたファイルをダウンロードし、指定されたStreamに書き込みます。
        /// </summary>
        /// <param name="uriString">URI</param>
        /// <param name="writer">書き込み先のStream。</param>
        /// <param name="progressCallback">ダウンロード中の進行状況の変更を通知する際のコールバック。引数は順に、ダウンロードバイト数。</param>
        /// <param name="completeCallback">ダウンロード終了時のコールバック。引数は順に、結果。</param>
        public override void DownloadAndSave(string uriString, Stream writer, Action<long> progressCallback, Action<ServiceResult> completeCallback, Func<bool> isCancel = null)
        {
            // Only failures while building or starting the request reach the outer catch, which
            // calls completeCallback directly on the calling thread. Everything after the response
            // arrives runs in the response callback and reports back through the WPF dispatcher.
            try
            {
                // id「#」-> URLEncode
                uriString = uriString.Replace("#", "%23");
                Logger.Debug("downloading data: uri={0}", uriString);
                Uri uri = new Uri(ServiceProxy.Endpoint.Address.Uri, uriString);
                HttpWebRequest webRequest = (HttpWebRequest)HttpWebRequest.Create(uri);
                // The request object travels as the async state so the callback can call
                // EndGetResponse on it.
                webRequest.BeginGetResponse((AsyncCallback)((getResponseResult) =>
                {

                    // Declared outside the try so the catch can dispose a response stream that was
                    // opened before the failure.
                    Stream readStream = null;
                    try
                    {

                        HttpWebRequest request = (HttpWebRequest)getResponseResult.AsyncState;
                        WebResponse response = request.EndGetResponse(getResponseResult);

                        readStream = response.GetResponseStream();
                        Logger.Debug("write download data start");
                        // 一時ファイルに対しては4096バイト単位で書き込み
                        int bufferSize = BUFFER_SIZE;
                        int readBytes;
                        // Single read buffer of BUFFER_SIZE bytes, reused for every chunk.
                        byte[] bytes = new byte[bufferSize];

                        long currentBytes = 0;
                        DateTime start = DateTime.Now;
                        // Cancellation and progress share this gate. Both happen only when more
                        // than three seconds have passed since the last report, so a download that
                        // finishes sooner gets no progress callbacks and cannot be cancelled.
                        TimeSpan interval = new TimeSpan(0, 0, 3); // 3秒ごとに取得処理のキャンセルを確認
                        bool canceled = false;
                        // Loops until Read returns 0 at end of stream. Each chunk is written to
                        // writer before any cancel check, so a cancelled download leaves the bytes
                        // received so far in writer.
                        while ((readBytes = readStream.Read(bytes, 0, bufferSize)) > 0)
                        {
                            // Pauses at least a millisecond per chunk. A 40 MB body is about
                            // 10,240 full chunks of 4096 bytes, so it spends at least about 10
                            // seconds in these pauses, and more when reads return short chunks.
                            System.Threading.Thread.Sleep(1);
                            writer.Write(bytes, 0, readBytes);

                            currentBytes += readBytes;

                            DateTime now = DateTime.Now;
                            if (now - start > interval)
                            {
                                // 取得処理のキャンセルを確認する
                                if (isCancel != null && isCancel())
                                {
                                    // キャンセルされた場合
                                    canceled = true;
                                    // ループを抜ける
                                    break;
                                }

                                Logger.Debug("download in progress: uri={0}, {1}", uriString, currentBytes);
                                // progressCallback is called here without a null check, so it must
                                // be supplied. It receives only a byte count, because this method
                                // tracks no total length.
                                Application.Current.Dispatcher.BeginInvoke(new Action(() => progressCallback(currentBytes)));
                                start = now;
                            }
                            for (int i = 0; i < bufferSize; i++)
                            {
                                bytes[i] = 0;
                            }
                        }

                        // Both streams are closed on success and on cancel, and the catch below
                        // disposes them on failure. Once the response callback runs, the caller's
                        // writer is always closed by this method.
                        readStream.Close();
                        writer.Close();

                        // 取得処理のキャンセルを確認する
                        if (canceled)
                        {
                            Logger.Info("download canceled: uri={0}, {1}", uriString, currentBytes);
                        }
                        else
                        {
                            Logger.Debug("download completed: uri={0}, {1}", uriString, currentBytes);
                        }

                        // Completion is posted to the UI dispatcher. A cancelled download is
                        // reported as ServiceResult.Error, the same value a failure gives.
                        Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                            {
                                // 取得処理のキャンセルを確認する
                                if (canceled)
                                {
                                    completeCallback(ServiceResult.Error);
                                }
                                else
                                {
                                    completeCallback(ServiceResult.OK);
                                }
                            }));
                    }
                    catch (Exception ex)
                    {
               		    // Any failure after the request was sent, whether getting the response,
               		    // reading or writing, disposes both streams. The dispose step has its own
               		    // try so that a dispose failure cannot prevent the Error callback below.
               		    Logger.Error("Get Response: {0}", ex);
                        try
                        {
                            if (readStream != null) readStream.Dispose();
                            if (writer != null) writer.Dispose();
                        }
                        catch (Exception e)
                        {
                            Logger.Error("Dispose error: {0}", e);
                        }
                        Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            completeCallback(ServiceResult.Error);
                        }));
                    }
                }), webRequest);
            }
            catch (Exception e)
            {
                // This start-up failure is reported synchronously: it does not go through the
                // dispatcher. The writer is disposed first, as on the other failure paths.
                Logger.Error("Get Request error: {0}", e);
                if (writer != null) writer.Dispose();
                completeCallback(ServiceResult.Error);
            }
        }

        /// <summary>
        /// 指定されたURIへのファイルアップロードを行います。
        /// </summary>
        /// <param name="uriString">URI</param>
        /// <param name="reader">アップロードするファイルのStream</param>
        /// <param name="progressCallback">アップロード中の進行状況の変更を通知する際のコールバック。</param>
        /// <param name="completeCallback">アップロード終了時のコールバック。引数は順に、結果。</param>
        /// <param name="length">ファイル長</param>
        public override void Upload(string uriString, Stream reader, Action<int, long, long> progressCallback, Action<ServiceResult> completeCallback, long length = 0, int sleep_time = 0)
        {
            // id「#」-> URLEncode
            uriString = uriString.Replace("#", "%23");
            Logger.Debug("uploading data to {0}", uriString);
            // まずリクエストを作って
            Uri uri = new Uri(ServiceProxy.Endpoint.Address.Uri, uriString);
            HttpWebRequest webRequest = (HttpWebRequest)HttpWebRequest.Create(uri);

            // POSTリクエストを作って投げる
            webRequest.Method = "POST";
            // With write buffering off, the body is streamed as it is written, so ContentLength
            // must be set in advance and must equal the exact number of bytes written. The extra 4
            // covers the fixed prefix written ahead of the data.
            webRequest.AllowWriteStreamBuffering = false;
            // A length of 0 means the reader's own length is used: a 10,000-byte stream gives
            // ContentLength 10,004. A non-zero length overrides this, and the loop below must then
            // read exactly that many bytes from the reader.
            if (length == 0)
            {
                webRequest.ContentLength = reader.Length + 4;
            }
            else
            {
                webRequest.ContentLength = length + 4;
            }
            webRequest.ContentType = CONTENT_TYPE;

            try
            {

                // The request object is passed as async state. The callback owns writing the body,
                // closing the stream and reading the response.
                webRequest.BeginGetRequestStream((AsyncCallback)((getStreamResult) =>
                {
                    HttpWebRequest request = (HttpWebRequest)getStreamResult.AsyncState;
                    Stream writeStream = null;
                    try
                    {
                        writeStream = request.EndGetRequestStream(getStreamResult);
                        Logger.Debug("upload start");
                        // PPSP 4Byte
                        byte[] buf = new byte[BUFFER_SIZE];
                        // Fixed four-byte prefix stored in the start of the chunk buffer. It is
                        // written alone, and the same buffer is then reused for the file data.
                        buf[0] = 0x50;
                        buf[1] = 0x50;
                        buf[2] = 0x53;
                        buf[3] = 0x50;

                        writeStream.Write(buf, 0, 4);

                        // The total used for percentages always comes from reader.Length, even
                        // when a non-zero length argument was given.
                        long totalBytes = reader.Length;
                        long currentBytes = 0;

                        // バッファ単位使って逐次書き込む
                        DateTime start = DateTime.Now;
                        TimeSpan interval = new TimeSpan(0, 0, 3); // 3秒ごとに進捗を通知
                        int readBytes;
                        // Reads until the source returns 0. The reader is never closed or disposed
                        // here, so the caller keeps ownership of it.
                        while ((readBytes = reader.Read(buf, 0, BUFFER_SIZE)) != 0)
                        {
                            writeStream.Write(buf, 0, readBytes);

                            // sleep_time is a pause in milliseconds after each chunk, which
                            // throttles the upload; 0 sends at full speed.
                            if (sleep_time != 0)
                            {
                                System.Threading.Thread.Sleep(sleep_time);
                            }

                            currentBytes += readBytes;

                            DateTime now = DateTime.Now;
                            // Progress is reported only after more than three seconds have passed
                            // since the last report, so a short upload gets none.
                            if (now - start > interval)
                            {
                                // The multiplication and division are long integer arithmetic, so
                                // the value is truncated before Math.Round sees it. For example,
                                // 1,500,000 of 4,000,000 bytes gives 150,000,000 / 4,000,000 = 37,
                                // not 38.
                                int percentage = (int)Math.Round((double)(currentBytes * 100 / totalBytes));
                                Logger.Debug("upload in progress: uri={0}, {1}%, {2}/{3}", uriString, percentage, currentBytes, totalBytes);
                                if (progressCallback != null)
                                {
                                    Application.Current.Dispatcher.BeginInvoke(new Action(() => progressCallback(percentage, currentBytes, totalBytes)));
                                }
                                start = now;
                            }
                        }


                        // flushして閉じる
                        writeStream.Close();
                        // The response is requested only after the request stream has been closed.
                        Logger.Debug("upload stream closed");

                        // 結果受け取り
                        request.BeginGetResponse((AsyncCallback)((getResponseResult) =>
                        {
                            // Nested callback for the response. The body text is only logged, so
                            // any successful HTTP reply counts as OK once it has been read. An
                            // HTTP error status makes EndGetResponse throw, and the catch below
                            // then reports CommunicationError.
                            HttpWebRequest innerRequest = (HttpWebRequest)getResponseResult.AsyncState;
                            Stream readStream = null;
                            try
                            {
                                HttpWebResponse response = (HttpWebResponse)innerRequest.EndGetResponse(getResponseResult);
                                readStream = response.GetResponseStream();

                                StreamReader responseReader = new StreamReader(readStream);
                                string returned = responseReader.ReadToEnd();
                                Logger.Debug("get upload response [{0}]", returned);
                                readStream.Close();
                                responseReader.Close();

                                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                                {
                                    completeCallback(ServiceResult.OK);
                                }));
                            }
                            catch (Exception ex)
                            {
                                Logger.Error("Get Response: {0}", ex);
                                if (readStream != null) readStream.Dispose();
                                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                                {
                                    completeCallback(ServiceResult.CommunicationError);
                                }));
                            }
                        }), request);
                    }
                    catch (Exception ex)
                    {
                        // Failures while opening or writing the request stream dispose that stream
                        // and report CommunicationError through the dispatcher.
                        Logger.Error("upload error: {0}", ex);
                        if (writeStream != null) writeStream.Dispose();
                        Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            completeCallback(ServiceResult.CommunicationError);
                        }));
                    }
                }), webRequest);
            }
            catch (Exception e)
            {
                // Unlike DownloadAndSave, this method reports even a synchronous start-up failure
                // through the dispatcher.
                Logger.Error("Get Request error: {0}", e);
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    completeCallback(ServiceResult.CommunicationError);
                }));
            }
        }

        #endregion 内容取得系メソッド

        #region ファイル情報取得

        /// <summary>
        /// 共有フォルダの一覧を取得します。
        /// </summary>
        /// <param name="callback">取得終了時のコールバック</param>
        public override void GetRootFolders(Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("calling getRootFolderList");

            // The key given to start must match the one the root-folder completed handler passes
            // to stop. The caller's callback travels as the user state.
            RetryableServiceProxy.start("FileService_getRootFolderList", () =>
            {
                ServiceBase.ServiceProxy.getRootFolderListAsync(callback);
            });
        }

        /// <summary>
        /// On a transport error, the callback still receives a one-entry array whose entry has an
        /// empty Path and a Type of 0u. Code reading the first entry therefore finds the keys it
        /// expects. Otherwise, the server's status and array are passed through unchanged.
        /// </summary>
        void ServiceProxy_getRootFolderListCompleted(object sender, getRootFolderListCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("FileService_getRootFolderList");
            var callback = e.UserState as Action<ServiceResult, PropArray>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                PropDict dictDummy = new PropDict();
                dictDummy.Add("Path", string.Empty);
                dictDummy.Add("Type", 0u);
                PropArray ary = new PropArray();
                ary.Add(dictDummy);
                callback(ServiceResult.Error, ary);
            }
            else
            {
                callback(e.status, e.Result);
            }
        }

        /// <summary>
        /// 指定された親フォルダ配下の共有フォルダ一覧を取得します。
        /// </summary>
        /// <param name="path">親フォルダのパス</param>
        /// <param name="callback">取得終了時のコールバック</param>
        public override void GetFolders(string path, Action<ServiceResult, PropArray> callback)
        {
            /* ※※※ フォルダの情報取得のリトライ管理方法※※※
             * 通常のサービスリトライと異なり、rootFolderのないフォルダ配下の取得処理に先行して
             * フォルダ情報の取得が実行される為、最初にエラーFlgで回ってきた場合でも、サーバ側で
             * 上記処理の完了を待つ必要がある。
             * 特定の名称がキーになるとサーバ側で処理が滞留し実質通信のロックがかかる関係で、
             * 同キーで再度実行するとロック解除後にエラーの為通信が切られてしまう（ロックの最後の処理部分をキー名称で判断後、通信異常で切っている様子）
             * Retryableなどの仕組みは使わず、リトライする事になった場合ユニークなキー名称で再取得を行う様此方で対処する
             */
            var keyName = string.Format("FileService_getFolderList_{0}", _reqId);

            // Passing true allows one extra attempt when the result is not OK.
            this._getFolders(path, callback, keyName, true);

            // The counter is advanced only after the key has been built, so the next call gets the
            // next suffix while calls in flight keep their own keys.
            this._reqId++;
            if (this._reqId == ulong.MaxValue) this._reqId = 0;
        }

        /// <summary>
        /// 指定された親フォルダ配下の共有フォルダ一覧を取得します。
        /// </summary>
        /// <param name="path">親フォルダのパス</param>
        /// <param name="callback">取得終了時のコールバック</param>
        private void _getFolders(string path, Action<ServiceResult, PropArray> callback, string keyName, bool doErrorRetry)
        {
            // Uses the given key for both start and stop. The retry below reuses the same key once
            // stop has been called for it.
            RetryableServiceProxy.start(keyName, () =>
            {
                // The wrapper lambda, not the caller's callback, is the user state. The
                // folder-list completed handler therefore invokes this wrapper, which stops the
                // key and decides whether to retry.
                ServiceProxy.getFolderListAsync(path, new Action<ServiceResult, PropArray>((ServiceResult ret, PropArray ary) =>
                {
                    RetryableServiceProxy.stop(keyName);
                    // Retries exactly once, because the nested call passes false. A second non-OK
                    // result, including the placeholder Error from the completed handler, goes to
                    // the caller. For example, Error then OK gives the caller OK, and Error then
                    // Error gives Error.
                    if (ret != ServiceResult.OK && doErrorRetry)
                    {

                        this._getFolders(path, callback, keyName, false); //エラーリトライ時
                    }
                    else
                    {
                        callback(ret, ary); //正常時
                    }
                }));
            });
        }

        /// <summary>
        /// On a transport error, this sends Error with a placeholder entry: an empty Name, a Size
        /// of 0 and a default ModifiedDate. The UserState it casts is the wrapper built in
        /// _getFolders.
        /// </summary>
        void ServiceProxy_getFolderListCompleted(object sender, getFolderListCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("FileService_getFolderList");
            var callback = e.UserState as Action<ServiceResult, PropArray>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                PropDict dictDummy = new PropDict();
                dictDummy.Add("Name", string.Empty);
                dictDummy.Add("Size", (long)0);
                dictDummy.Add("ModifiedDate", new DateTime());
                PropArray ary = new PropArray();
                ary.Add(dictDummy);
                callback(ServiceResult.Error, ary);
            }
            else
            {
                callback(e.status, e.Result);
            }
        }

        /// <summary>
        /// 指定されたフォルダ配下のファイル名の一覧を返します。
        /// </summary>
        /// <param name="path">対象のパス</param>
        /// <param name="patterns">ファイルの拡張子(;区切りで複数の拡張子を入力可能)</param>
        /// <param name="callback">取得終了時のコールバック</param>
        public override void GetFiles(string path, string patterns, Action<ServiceResult, PropArray> callback)
        {
            RetryableServiceProxy.start("FileService_getFileList", () =>
            {
                ServiceProxy.getFileListAsync(path, patterns, callback);
            });
        }

        /// <summary>
        /// On a transport error, this uses the same placeholder entry shape as the folder-list
        /// handler: an empty Name, a Size of 0 and a default ModifiedDate, sent with Error.
        /// </summary>
        void ServiceProxy_getFileListCompleted(object sender, getFileListCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("FileService_getFileList");
            var callback = e.UserState as Action<ServiceResult, PropArray>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                PropDict dictDummy = new PropDict();
                dictDummy.Add("Name", string.Empty);
                dictDummy.Add("Size", (long)0);
                dictDummy.Add("ModifiedDate", new DateTime());
                PropArray ary = new PropArray();
                ary.Add(dictDummy);
                callback(ServiceResult.Error, ary);
            }
            else
            {
                callback(e.status, e.Result);
            }
        }

        /// <summary>
        /// 指定された一時フォルダを削除します。
        /// </summary>
        /// <param name="path">フォルダパス</param>
        /// <param name="callback">記録終了時のコールバック</param>
        public override void RemoveTempFolder(string path, Action<ServiceResult> callback)
        {
            RetryableServiceProxy.start("FileService_removeTempFolder", () =>
            {
                ServiceProxy.removeTempFolderAsync(path, callback);
            });
        }

        /// <summary>
        /// RemoveTempFolderの結果取得
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">結果</param>
        void ServiceProxy_removeTempFolderCompleted(object sender, removeTempFolderCompletedEventArgs e)
        {
            // An error becomes ServiceResult.Error; otherwise the server's result is passed on. No
            // data accompanies the result either way.
            RetryableServiceProxy.stop("FileService_removeTempFolder");
            var callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
            }
            else
            {
                callback(e.Result);
            }
        }

        /// <summary>
        /// ネットワークツリーのルートフォルダ一覧を取得します。
        /// </summary>
        /// <param name="callback">処理結果コールバック</param>
        public override void GetNetworkFolders(Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("calling getNetworkFolderList");

            RetryableServiceProxy.start("FileService_getNetworkFolderList", () =>
            {
                ServiceBase.ServiceProxy.getNetworkFolderListAsync(callback);
            });
        }

        /// <summary>
        /// The placeholder for network folders carries an empty Path and an empty DestName.
        /// </summary>
        void ServiceProxy_getNetworkFolderListCompleted(object sender, getNetworkFolderListCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("FileService_getNetworkFolderList");
            var callback = e.UserState as Action<ServiceResult, PropArray>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());

                PropDict dictDummy = new PropDict();
                dictDummy.Add("Path", string.Empty);
                dictDummy.Add("DestName", string.Empty);
                PropArray ary = new PropArray();
                ary.Add(dictDummy);
                callback(ServiceResult.Error, ary);
            }
            else
            {
                callback(e.status, e.Result);
            }
        }

        /// <summary>
        /// ネットワークフォルダに接続します。
        /// </summary>
        /// <param name="dest">対象のフォルダパス</param>
        /// <param name="callback">処理結果コールバック</param>
        public override void ConnectNetworkFolder(string dest, Action<ServiceResult> callback)
        {
            Logger.Debug("calling ConnectNetworkFolder");

            RetryableServiceProxy.start("FileService_connectNetworkFolder", () =>
            {
                ServiceBase.ServiceProxy.connectNetworkFolderAsync(dest, callback);
            });
        }

        /// <summary>
        /// Unlike the listing handlers, this handler does not log the error; the caller only sees
        /// ServiceResult.Error.
        /// </summary>
        void ServiceProxy_connectNetworkFolderCompleted(object sender, connectNetworkFolderCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("FileService_connectNetworkFolder");
            var callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null)
            {
                callback(ServiceResult.Error);
            }
            else
            {
                callback(e.Result);
            }

        }

        /// <summary>
        /// ネットワークフォルダから切断します。
        /// </summary>
        /// <param name="dest">対象のフォルダパス</param>
        /// <param name="callback">処理結果コールバック</param>
        public override void DisconnectNetworkFolder(string dest, Action<ServiceResult> callback)
        {
            Logger.Debug("calling DisconnectNetworkFolder");

            RetryableServiceProxy.start("FileService_disconnectNetworkFolder", () =>
            {
                ServiceBase.ServiceProxy.disconnectNetworkFolderAsync(dest, callback);
            });
        }

        void ServiceProxy_disconnectNetworkFolderCompleted(object sender, disconnectNetworkFolderCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("FileService_disconnectNetworkFolder");
            var callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null)
            {
                callback(ServiceResult.Error);
            }
            else
            {
                callback(e.Result);
            }
        }
        #endregion ファイル情報取得

        #region 縮小画像取得
        /// <summary>
        /// 指定されたページの縮小画像をダウンロードします。
        /// </summary>
        /// <param name="jobId">ジョブID</param>
        /// <param name="grpid">グループID</param>
        /// <param name="fromPage">開始ページ</param>
        /// <param name="toPage">終了ページ</param>
        /// <param name="completeCallback">ダウンロード終了時のコールバック。引数は順に（1：結果、2：ページNo、3：BitmapSource）</param>
        public override void GetReducedThumbnailImage(uint jobId, uint grpid, int fromPage, int toPage, Action<ServiceResult, int, BitmapImage> completeCallback)
        {
            // The decode-size request names the job, the group and the page range, with pages sent
            // as uint.
            PropDict props = new PropDict();
            props.Add("JobId", jobId);
            props.Add("GrpId", grpid);
            props.Add("PageFrom", (uint)fromPage);
            props.Add("PageTo", (uint)toPage);

            GetImageDecodePixelSize(props, (res, dict) =>
            {
                if (res == ServiceResult.OK)
                {
                    // Entries are expected one per requested page, in page order, because each one
                    // is picked below by the index curPage - fromPage.
                    PropArray array = dict.Get<PropArray>("DecodePixelSizes");
                    // 縮小画像を取得
                    string path = string.Format("/JobThumbs/{0}/{1}", jobId, grpid);
                    // Builds one thumbnail path per page, inclusive of both ends. For example,
                    // fromPage 3 and toPage 5 give Range(3, 3), which yields .../3, .../4 and
                    // .../5 under /JobThumbs/{jobId}/{grpid}. If toPage equals fromPage - 1 the
                    // list is empty, and a lower toPage makes Range throw.
                    var list = Enumerable.Range(fromPage, toPage - fromPage + 1).Select<int, string>(n => string.Format("{0}/{1}", path, n));
                    // curPage is shared with the callback below and advanced once per call. Page
                    // numbers are therefore correct only if DownloadFiles calls back once per
                    // path, in list order.
                    int curPage = fromPage;
                    DownloadFiles(list, null, (result, file, stream) =>
                    {
                        if (result == ServiceResult.OK)
                        {
                            // When IsExist is false, that page has no image: its stream is closed,
                            // and the page reports OK with a null bitmap.
                            PropDict ret = array.Get<PropDict>(curPage - fromPage);
                            if (ret.Get<bool>("IsExist"))
                            {
                                BitmapImage bitmap = new BitmapImage();
                                // Decoding uses the height given in the server's size entry for
                                // this page.
                                bitmap.SetSource(stream, ret.Get<int>("DecodePixelHeight"));
                                completeCallback(ServiceResult.OK, curPage, bitmap);
                            }
                            else
                            {
                                stream.Close();
                                completeCallback(ServiceResult.OK, curPage, null);
                            }
                        }
                        else
                        {
                            completeCallback(ServiceResult.Error, curPage, null);
                        }
                        curPage++;
                    });
                }
                else
                {
                    // Fallback when the sizes could not be fetched. The same page downloads are
                    // made, and each is decoded with -1 in place of a server-supplied height.
                    string path = string.Format("/JobThumbs/{0}/{1}", jobId, grpid);
                    var list = Enumerable.Range(fromPage, toPage - fromPage + 1).Select<int, string>(n => string.Format("{0}/{1}", path, n));
                    int curPage = fromPage;
                    DownloadFiles(list, null, (result, file, stream) =>
                    {
                        if (result == ServiceResult.OK)
                        {
                            BitmapImage bitmap = new BitmapImage();
                            bitmap.SetSource(stream, -1);
                            completeCallback(ServiceResult.OK, curPage, bitmap);
                        }
                        else
                        {
                            completeCallback(ServiceResult.Error, curPage, null);
                        }
                        curPage++;
                    });
                }
            });
        }

        /// <summary>
        /// サーバーに縮小画像の画像サイズを取得する。
        /// </summary>
        /// <param name="props">画像Path情報</param>
        /// <param name="callback">処理結果毎のコールバック</param>
        public void GetImageDecodePixelSize(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            RetryableServiceProxy.start("FileService_getImageDecodePixelSize", () =>
            {
                ServiceProxy.getImageDecodePixelSizeAsync(props, callback);
            });
        }

        /// <summary>
        /// On error, this returns Error with one placeholder entry inside DecodePixelSizes: PageNo
        /// 0 and a height and width of 0. GetReducedThumbnailImage takes its fallback branch on any
        /// non-OK result, so it does not read this entry.
        /// </summary>
        void ServiceProxy_getImageDecodePixelSizeCompleted(object sender, getImageDecodePixelSizeCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("FileService_getImageDecodePixelSize");
            var callback = e.UserState as Action<ServiceResult, PropDict>;
            if (e.Error != null)
            {
                Logger.Error("getFileListCompleted error.");
                PropDict dictDummy = new PropDict();
                PropArray dictArray = new PropArray();
                dictDummy.Add("DecodePixelSizes", dictArray);

                PropDict dictPageSize = new PropDict();
                dictPageSize.Add("PageNo", (uint)0);
                dictPageSize.Add("DecodePixelHeight", (int)0);
                dictPageSize.Add("DecodePixelWidth", (int)0);
                dictArray.Add(dictPageSize);

                callback(ServiceResult.Error, dictDummy);
                return;
            }

            // On success, e.Result carries the status and e.props carries the size data.
            callback(e.Result, e.props);
        }
        #endregion 縮小画像取得

        #region メッセージログ取得
        /// <summary>
        /// メッセージログを取得します。
        /// </summary>
        /// <param name="props">検索プロパティ</param>
        /// <param name="callback">処理結果毎のコールバック</param>
        public override void GetMsgLog(PropDict props, Action<ServiceResult, PropDict, Stream> callback)
        {
            // Unlike the other proxy calls, this one is not wrapped in RetryableServiceProxy. The
            // callback receives the log as a stream only after the completed handler has
            // downloaded it.
            ServiceProxy.getMsgLogAsync(props, callback);
        }

        void ServiceProxy_getMsgLogCompleted(object sender, getMsgLogCompletedEventArgs e)
        {
            var callback = e.UserState as Action<ServiceResult, PropDict, Stream>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error, new PropDict(), null);
                return;
            }
            // Only an OK result leads to a download. The URI value in the returned props is
            // fetched with DownloadFiles, and the resulting stream is passed on together with
            // those props.
            if (e.Result == ServiceResult.OK)
            {
                List<string> urlList = new List<string>();
                urlList.Add(e.props.Get<string>("URI"));
                DownloadFiles(urlList, null, (result, file, stream) => {
                    if (result == ServiceResult.OK)
                    {
                        callback(result, e.props, stream);
                    }
                    else
                    {
                        // A failed download and a non-OK server result both give the callback an
                        // empty PropDict and a null stream.
                        callback(ServiceResult.Error, new PropDict(), null);
                    }
                });
            }
            else
            {
                callback(e.Result, new PropDict(), null);
            }
        }
        #endregion メッセージログ取得

        #region メッセージログ削除
        /// <summary>
        /// 指定された複数ファイルを削除します。
        /// </summary>
        /// <param name="ary">フォルダパス・ファイル名配列</param>
        /// <param name="callback">記録終了時のコールバック</param>
        public override void RemoveFiles(PropArray ary, Action<ServiceResult, PropDict> callback)
        {
            RetryableServiceProxy.start("FileService_removeFiles", () =>
            {
                // The caller's callback travels as the user state, under the same key that the
                // remove-files completed handler stops.
                ServiceProxy.removeFilesAsync(ary, callback);
            });
        }

        /// <summary>
        /// RemoveFilesの結果取得
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">結果</param>
        void ServiceProxy_removeFilesCompleted(object sender, removeFilesCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("FileService_removeFiles");
            var callback = e.UserState as Action<ServiceResult, PropDict>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error, new PropDict());
                return;
            }
            // The server's result and props are passed straight to the callback.
            callback(e.Result, e.props);
        }
        #endregion メッセージログ削除

        #region メッセージログエクスポート
        /// <summary>
        /// 指定された複数ファイルを記録ログファイルにエクスポートします。
        /// </summary>
        /// <param name="props">フォルダパス・ファイル名配列</param>
        /// <param name="callback">処理終了時のコールバック</param>
        public override void ExportFiles(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            RetryableServiceProxy.start("FileService_exportFiles", () =>
            {
                // The caller's callback travels as the user state, under the same key that the
                // export completed handler stops.
                ServiceProxy.exportFilesAsync(props, callback);
            });
        }

        /// <summary>
        /// ExportFilesの結果取得
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">結果</param>
        void ServiceProxy_exportFilesCompleted(object sender, exportFilesCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("FileService_exportFiles");
            var callback = e.UserState as Action<ServiceResult, PropDict>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error, new PropDict());
                return;
            }
            // The server's result and props are passed straight to the callback.
            callback(e.Result, e.props);
        }
        #endregion メッセージログエクスポート
    }
}
