using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.IO;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Portability;

namespace TalviTec.PPSP.Services.Impls
{
    public class FileServiceImpl : FileServiceBase
    {
        public const int BUFFER_SIZE = 4096;
        public const string CONTENT_TYPE = "application/octet-stream";

        public FileServiceImpl()
        {
            // Handlers are attached once per instance and never removed. Each extra instance built
            // on the same ServiceProxy would invoke every completion again.
            ServiceProxy.getRootFolderListCompleted += new EventHandler<getRootFolderListCompletedEventArgs>(ServiceProxy_getRootFolderListCompleted);
            ServiceProxy.getFolderListV167Completed += new EventHandler<getFolderListV167CompletedEventArgs>(ServiceProxy_getFolderListCompleted);
            ServiceProxy.getFileListV167Completed += new EventHandler<getFileListV167CompletedEventArgs>(ServiceProxy_getFileListCompleted);
            ServiceProxy.removeTempFolderCompleted += new EventHandler<removeTempFolderCompletedEventArgs>(ServiceProxy_removeTempFolderCompleted);
            ServiceProxy.getNetworkFolderListCompleted += new EventHandler<getNetworkFolderListCompletedEventArgs>(ServiceProxy_getNetworkFolderListCompleted);
            ServiceProxy.connectNetworkFolderCompleted += new EventHandler<connectNetworkFolderCompletedEventArgs>(ServiceProxy_connectNetworkFolderCompleted);
            ServiceProxy.disconnectNetworkFolderCompleted += new EventHandler<disconnectNetworkFolderCompletedEventArgs>(ServiceProxy_disconnectNetworkFolderCompleted);
            ServiceProxy.getImageDecodePixelSizeCompleted += new EventHandler<getImageDecodePixelSizeCompletedEventArgs>(ServiceProxy_getImageDecodePixelSizeCompleted);
            ServiceProxy.getMsgLogCompleted += new EventHandler<getMsgLogCompletedEventArgs>(ServiceProxy_getMsgLogCompleted);
            ServiceProxy.removeFilesCompleted += new EventHandler<removeFilesCompletedEventArgs>(ServiceProxy_removeFilesCompleted);
            ServiceProxy.exportFilesCompleted += new EventHandler<exportFilesCompletedEventArgs>(ServiceProxy_exportFilesCompleted);
        }

        /// <summary>
        /// Completion and progress fire through WebClient's events, which are raised on the context
        /// that started the call. Unlike DownloadAndSave, this method does not marshal to the
        /// dispatcher itself.
        /// </summary>
        public override void Download(string uriString, Action<int, long, long> progressCallback, Action<ServiceResult, Stream> completeCallback)
        {
            // The '#' is escaped so that relative Uri resolution does not treat the rest of the
            // file path as a fragment. The same escaping is done in DownloadAndSave and Upload.
            uriString = uriString.Replace("#", "%23");
            Logger.Debug("downloading data: uri={0}", uriString);

            var webClient = new WebClient();
            webClient.DownloadProgressChanged += (sender, e) =>
            {
                if (progressCallback != null)
                {
                    progressCallback(e.ProgressPercentage, e.BytesReceived, e.TotalBytesToReceive);
                }
            };
            webClient.OpenReadCompleted += (sender, e) =>
            {
                // On failure or cancellation the callback gets a null stream. On success the
                // caller owns e.Result and must close it.
                if (e.Error == null && !e.Cancelled)
                {
                    Logger.Debug("download completed: uri={0}", uriString);
                    completeCallback(ServiceResult.OK, e.Result);
                }
                else
                {
                    Logger.Error("download failed: uri={0}: {1}", uriString, e.Error);
                    completeCallback(ServiceResult.Error, null);
                }
            };
            // A relative uriString is resolved against the WCF endpoint address, so files come
            // from the same host and base path as the service calls. An absolute uriString
            // replaces that base entirely.
            Uri sourceUri = new Uri(ServiceProxy.Endpoint.Address.Uri, uriString);
            Action<ServiceResult> dummyAction = (result) => { };
            // The no-op action is passed only as the user state token and is never invoked.
            webClient.OpenReadAsync(sourceUri, dummyAction);
        }

        /// <summary>
        /// The stream is read on the thread-pool callback. Progress and completion are marshalled
        /// to the WPF dispatcher, but completeCallback is called directly if creating the request
        /// fails synchronously. The writer is always closed or disposed here, whatever the outcome,
        /// so the caller must not reuse it.
        /// </summary>
        public override void DownloadAndSave(string uriString, Stream writer, Action<long> progressCallback, Action<ServiceResult> completeCallback, Func<bool> isCancel = null)
        {
            try {

                uriString = uriString.Replace("#", "%23");
                Logger.Debug("downloading data: uri={0}", uriString);

                Uri sourceUri = new Uri(ServiceProxy.Endpoint.Address.Uri, uriString);
                var getRequest = (HttpWebRequest)WebRequest.Create(sourceUri);
                getRequest.BeginGetResponse((getResponseResult) =>
                {
                    Stream response = null;
                    try
                    {
                        var request = (HttpWebRequest)getResponseResult.AsyncState;
                        var result = request.EndGetResponse(getResponseResult);
                        response = result.GetResponseStream();

                        Logger.Debug("write download data start");

                        // 約100Kでリセットする
                        var bufferSize = BUFFER_SIZE;
                        var buffer = new byte[bufferSize];
                        int readBytes;

                        var currentBytes = 0L;

                        var lastTime = DateTime.Now;
                        var downloadInterval = new TimeSpan(0, 0, 3); // 3秒
                        var canceled = false;
                        while ((readBytes = response.Read(buffer, 0, bufferSize)) > 0)
                        {
                            // The one-millisecond sleep per 4096-byte chunk slows the read loop
                            // and yields to other threads, at the cost of throughput on large
                            // files.
                            System.Threading.Thread.Sleep(1);

                            writer.Write(buffer, 0, readBytes);
                            currentBytes += readBytes;

                            //MEM_090 ログ出力頻度を下げる
                            var currentTime = DateTime.Now;
                            // Cancellation is only checked when this three-second window passes,
                            // so a cancel can take up to about three seconds plus one chunk to
                            // take effect.
                            if (currentTime - lastTime > downloadInterval)
                            { 
                                // Bytes already written to the writer stay there when a cancel
                                // happens. The result is a partial file that is reported as Error.
                                if (isCancel != null && isCancel())
                                {
                                    canceled = true;
                                    break;
                                }

                                Logger.Debug("download in progress: uri={0}, {1}", uriString, currentBytes);
                                // currentBytes is captured by reference, so by the time the
                                // dispatcher runs this callback it may report a larger value than
                                // the one logged.
                                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                                {
                                    progressCallback(currentBytes);
                                }));

                                lastTime = currentTime;
                            }

                            // 約100Kでリセットする
                            for(int i = 0; i < bufferSize; i++){
                                buffer[i] = 0;
                            }

                        }

                        // Both streams are closed before completion is posted, so a
                        // completeCallback that reopens the target file will not find it still
                        // locked by the writer.
                        response.Close();
                        writer.Close();

                        if (canceled)
                        {
                            Logger.Info("download canceled: uri={0}, {1}", uriString, currentBytes);
                        }
                        else
                        {
                            Logger.Debug("download completed: uri={0}, {1}", uriString, currentBytes);
                        }

                        // A cancel is reported as Error. Callers cannot tell it apart from a
                        // failure except through the Info log entry.
                        Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                        {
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
                    catch (Exception exp)
                    {
                        Logger.Error("Get Response: {0}", exp);

                        // Disposal errors are swallowed here so that completeCallback(Error) is
                        // still posted.
                        try
                        {
                            if (response != null)
                            {
                                response.Dispose();
                            }
                            if (writer != null)
                            {
                                writer.Dispose();
                            }
                        }
                        catch (Exception exp2)
                        {
                            Logger.Error("Dispose error: {0}", exp2);
                        }

                        Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            completeCallback(ServiceResult.Error);
                        }));
                    }
                }, getRequest);
            } catch(Exception exp){
                // This path runs on the caller's thread, not through the dispatcher.
                Logger.Error("Get Request error: {0}", exp);
                if (writer != null)
                {
                    writer.Dispose();
                }
                completeCallback(ServiceResult.Error);
            }
        }

        public override void Upload(string uriString, Stream reader, Action<int, long, long> progressCallback, Action<ServiceResult> completeCallback, long length = 0, int sleep_time = 0, Func<bool> isCancel = null)
        {
            uriString = uriString.Replace("#", "%23");
            Logger.Debug("uploading data to {0}", uriString);

            Uri targetUri = new Uri(ServiceProxy.Endpoint.Address.Uri, uriString);

            var request = (HttpWebRequest)WebRequest.Create(targetUri);
            request.Method = "POST";
            // With buffering off, the body streams straight to the connection instead of being
            // held in memory. This needs ContentLength to be set before the request stream is
            // opened.
            request.AllowWriteStreamBuffering = false;
            // ファイルのサイズを取得して
            if (length == 0)
            {
                // The four extra bytes cover the marker that is written ahead of the payload.
                // Because write buffering is off, ContentLength must equal exactly 4 plus the
                // bytes that are sent, or the request fails.
                request.ContentLength = reader.Length + 4; // PPSPが想定している設定
            }
            else
            {
                // A caller-supplied length replaces reader.Length in the header, but the send loop
                // still reads the reader to its end. The two values must therefore agree.
                request.ContentLength = length + 4; // PPSPが想定している設定
            }
            request.ContentType = CONTENT_TYPE;

            try
            {
                // リクエスト送信要求
                request.BeginGetRequestStream((getStreamResult) =>
                {
                    var request2 = (HttpWebRequest)getStreamResult.AsyncState;
                    Stream sendStream = null;
                    try
                    {
                        // リクエスト取得
                        sendStream = request2.EndGetRequestStream(getStreamResult);

                        Logger.Debug("upload start");
                        var buffer = new byte[BUFFER_SIZE];
                        // These four marker bytes are the first thing written to the request body,
                        // and ContentLength already counts them. The loop below overwrites the
                        // same buffer, so the marker has to be sent before the loop starts.
                        buffer[0] = 0x50;
                        buffer[1] = 0x50;
                        buffer[2] = 0x53;
                        buffer[3] = 0x50;
                        sendStream.Write(buffer, 0, 4);
                        // totalBytes comes from reader.Length even when a separate length was
                        // passed in, so progress is measured against the stream's own size.
                        var totalBytes = reader.Length;
                        var currentBytes = 0L;
                        var lastTime = DateTime.Now;
                        var uploadInterval = new TimeSpan(0, 0, 3); // 3秒

                        while (true)
                        {
                            var readBytes = reader.Read(buffer, 0, BUFFER_SIZE);
                            if (readBytes == 0)
                            {
                                break;
                            }
                            sendStream.Write(buffer, 0, readBytes);
                            if (sleep_time != 0)
                            {
                                System.Threading.Thread.Sleep(sleep_time);
                            }
                            currentBytes += readBytes;
                            // A cancel stops the send loop right after a chunk, so fewer bytes go
                            // out than ContentLength declared. The response then usually fails and
                            // reports CommunicationError. If a response does arrive, the cancel is
                            // checked again and reported as Error.
                            if (isCancel != null && isCancel())
                            {
                                break;
                            }
                            var currentTime = DateTime.Now;
                            if ((currentTime - lastTime) > uploadInterval)
                            {
                                // currentBytes * 100 is divided by totalBytes in long arithmetic
                                // before the cast, so the percentage is truncated and Math.Round
                                // has nothing left to round. For example, 4095 of 10000 bytes
                                // gives 40. If reader.Length is zero, this throws
                                // DivideByZeroException, and the outer catch then reports
                                // CommunicationError.
                                var percentage = (int)Math.Round((double)(currentBytes * 100 / totalBytes));
                                Logger.Debug("upload in progress: uri={0}, {1}%, {2}/{3}", uriString, percentage, currentBytes, totalBytes);
                                if (progressCallback != null)
                                {
                                    // This callback runs later on the UI thread and sees
                                    // currentBytes by reference, not the snapshot that was logged.
                                    Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                                    {
                                        progressCallback(percentage, currentBytes, totalBytes);
                                    }));
                                }

                                lastTime = currentTime;
                            }
                        }
                        // The request stream has to be closed before BeginGetResponse. Otherwise
                        // the request is not complete and no response comes back.
                        sendStream.Close();
                        Logger.Debug("upload stream closed");

                        //MEM_099
                        request2.BeginGetResponse((getResponseResult) =>
                        {
                            Stream responseStream = null;
                            try
                            {
                                var sendRequest = (HttpWebRequest)getResponseResult.AsyncState;
                                var response = (HttpWebResponse)sendRequest.EndGetResponse(getResponseResult);
                                responseStream = response.GetResponseStream();
                                var sr = new StreamReader(responseStream);
                                // The response body is only logged. Any 2xx status counts as
                                // success whatever the body holds, while a non-success status
                                // makes EndGetResponse throw, which is reported as
                                // CommunicationError.
                                string responseCode = sr.ReadToEnd();
                                Logger.Debug("get upload response [{0}]", responseCode);
                                responseStream.Close();
                                sr.Close();
                                // UIスレッドで実行する
                                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                                {
                                    // A cancel that happened during sending is reported as Error
                                    // even though the server answered. Callers therefore treat any
                                    // cancelled upload as a failure.
                                    if (isCancel != null && isCancel())
                                    {
                                        completeCallback(ServiceResult.Error);
                                    }
                                    else
                                    {
                                        completeCallback(ServiceResult.OK);
                                    }
                                }));
                            }
                            catch (Exception exp)
                            {
                                Logger.Error("Get Response: {0}", exp);
                                if (responseStream != null)
                                {
                                    responseStream.Dispose();
                                }
                                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                                {
                                    completeCallback(ServiceResult.CommunicationError);
                                }));
                            }
                        }, request2);

                    }
                    catch (Exception exp)
                    {
                        Logger.Error("upload error: {0}", exp);
                        // The reader stream passed in by the caller is never closed here on any
                        // path, so the caller keeps ownership of it.
                        if (sendStream != null)
                        {
                            sendStream.Dispose();
                        }
                        // UIスレッドで実行する
                        Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            completeCallback(ServiceResult.CommunicationError);
                        }));
                    }
                }, request);
            }
            catch (Exception exp)
            {
                Logger.Error("Get Request error: {0}", exp);
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    completeCallback(ServiceResult.CommunicationError);
                }));
            }
        }

        public override void GetRootFolders(Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("calling getRootFolderList");

            // RetryableServiceProxy.cmdId goes into the key, which is meant to give each call its
            // own retry slot; whether it actually changes per call is decided inside
            // RetryableServiceProxy. Every method below follows the same start, stop and retry
            // pattern.
            string key = string.Format("FileService_getRootFolderList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
                        {
                                ServiceProxy.getRootFolderListAsync(new Action<getRootFolderListCompletedEventArgs>((e) =>
                                {
                                    bool suppressErr;
                                    System.Action retryFunc;
                                    // stop must run before the error is handled. It returns
                                    // whether this is the first failure, which sets suppressErr,
                                    // and the action to replay.
                                    RetryableServiceProxy.stop(key, out suppressErr, out retryFunc);

                                    if (e.Error != null)
                                    {
                                        Logger.Error(e.Error.ToString());
                                        if (suppressErr)
                                        {
                                            Logger.Info("{0} retry(only once)", key);
                                            // The third argument, false, marks the replay as the
                                            // last attempt. A second failure then has suppressErr
                                            // false and is reported to the caller, so each call is
                                            // retried at most once.
                                            RetryableServiceProxy.start(key, retryFunc, false);
                                        }
                                        else
                                        {
                                            // On final failure, callers get a one-entry
                                            // placeholder list with an empty Path and Type 0, not
                                            // null. Code that iterates the result must skip this
                                            // entry.
                                            var dict = new PropDict();
                                            dict.Add("Path", "");
                                            dict.Add("Type", (uint)0);

                                            var ary = new PropArray();
                                            ary.Add(dict);
                                            callback(ServiceResult.Error, ary);
                                        }
                                    }
                                    else
                                    {
                                        callback(e.status, e.Result);
                                    }
                                }));
                                });
        }

        void ServiceProxy_getRootFolderListCompleted(object sender, getRootFolderListCompletedEventArgs e)
        {
            // The per-call completion action travels as UserState. This shared event handler sends
            // each result back to the lambda of the call that made it, so several calls can be in
            // flight at once. The same routing is used by every Completed handler in this class.
            var callback = e.UserState as Action<getRootFolderListCompletedEventArgs>;
            callback(e);
        }

        // デフォルトパラメータを使おうとするとシリアライズ出来ない
        public override void GetFolders(string path, Action<ServiceResult, PropArray> callback, bool isURL)
        {
            Logger.Debug("calling getFolderList");

            string key = string.Format("FileService_getFolderList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
                        {
                                // For URL mode the whole path is escaped as a single data string,
                                // so the service receives '/' as %2F as well. Returned names are
                                // unescaped below to match.
                                string urlPath = isURL ? Uri.EscapeDataString(path) : path;
                                ServiceProxy.getFolderListV167Async(urlPath, isURL, new Action<getFolderListV167CompletedEventArgs>((e) =>
                                {
                                    bool suppressErr;
                                    System.Action retryFunc;
                                    RetryableServiceProxy.stop(key, out suppressErr, out retryFunc);

                                    if (e.Error != null)
                                    {
                                        Logger.Error(e.Error.ToString());
                                        if (suppressErr)
                                        {
                                            Logger.Info("{0} retry(only once)", key);
                                            RetryableServiceProxy.start(key, retryFunc, false);
                                        }
                                        else
                                        {
                                            // This logs the same error a second time. The error
                                            // placeholder holds one empty Name with Size 0 and a
                                            // default ModifiedDate.
                                            Logger.Error(e.Error.ToString());
                                            var dict = new PropDict();
                                            dict.Add("Name", "");
                                            dict.Add("Size", (long)0);
                                            dict.Add("ModifiedDate", new DateTime());

                                            var ary = new PropArray();
                                            ary.Add(dict);
                                            callback(ServiceResult.Error, ary);
                                        }
                                    }
                                    else
                                    {
                                        if (isURL)
                                        {
                                            // FilePathDecodeError対応(MEM_098)
                                            if (e.Result != null)
                                            {
                                                int i = 0;
                                                // Decoding is done in place. A name that cannot be
                                                // decoded removes its entry, and i is only advanced
                                                // on success so that the next entry, which shifts
                                                // into slot i, is not skipped. Entries without a
                                                // Name are kept unchanged.
                                                while (i < e.Result.Length)
                                                {
                                                    PropDict dict = (PropDict)e.Result.item[i];
                                                    if (dict.Contains("Name"))
                                                    {
                                                        string urlName = dict.Get<string>("Name");
                                                        try
                                                        {
                                                            string decodeName = Uri.UnescapeDataString(urlName);
                                                            dict.Set("Name", decodeName);
                                                            i++;
                                                        } catch(Exception exp){
                                                            Logger.Error("URI DecodeError:{0}", exp.Message);
                                                            Logger.Error("{0}", exp.StackTrace);
                                                            e.Result.Remove(i);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        i++;
                                                    }
                                                }
                                            }
                                        }
                                        callback(e.status, e.Result);
                                    }
                                }));
                                });
        }

        void ServiceProxy_getFolderListCompleted(object sender, getFolderListV167CompletedEventArgs e)
        {
            var callback = e.UserState as Action<getFolderListV167CompletedEventArgs>;
            callback(e);
        }

        // デフォルトパラメータを使おうとするとシリアライズ出来ない
        public override void GetFiles(string path, string patterns, Action<ServiceResult, PropArray> callback, bool isURL)
        {
            string key = string.Format("FileService_getFileList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
                        {
                                string urlPath = isURL ? Uri.EscapeDataString(path) : path;
                                ServiceProxy.getFileListV167Async(urlPath, isURL, patterns, new Action<getFileListV167CompletedEventArgs>((e) =>
                                {
                                    bool suppressErr;
                                    System.Action retryFunc;
                                    RetryableServiceProxy.stop(key, out suppressErr, out retryFunc);

                                    if (e.Error != null)
                                    {
                                        Logger.Error(e.Error.ToString());
                                        if (suppressErr)
                                        {
                                            Logger.Info("{0} retry(only once)", key);
                                            RetryableServiceProxy.start(key, retryFunc, false);
                                        }
                                        else
                                        {
                                            var dict = new PropDict();
                                            dict.Add("Name", "");
                                            dict.Add("Size", (long)0);
                                            dict.Add("ModifiedDate", new DateTime());

                                            var ary = new PropArray();
                                            ary.Add(dict);
                                            callback(ServiceResult.Error, ary);
                                        }
                                    }
                                    else
                                    {
                                        if (isURL)
                                        {
                                            // FilePathDecodeError対応(MEM_098)
                                            if (e.Result != null)
                                            {
                                                int i = 0;
                                                // This is the same in-place decode-or-remove loop as
                                                // in GetFolders, and it keeps i fixed after a
                                                // removal for the same reason.
                                                while (i < e.Result.Length)
                                                {
                                                    PropDict dict = (PropDict)e.Result.item[i];
                                                    if (dict.Contains("Name"))
                                                    {
                                                        string urlName = dict.Get<string>("Name");
                                                        try
                                                        {
                                                            string decodeName = Uri.UnescapeDataString(urlName);
                                                            dict.Set("Name", decodeName);
                                                            i++;
                                                        }
                                                        catch (Exception exp)
                                                        {
                                                            Logger.Error("URI DecodeError:{0}", exp.Message);
                                                            Logger.Error("{0}", exp.StackTrace);
                                                            e.Result.Remove(i);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        i++;
                                                    }
                                                }
                                            }
                                        }
                                        callback(e.status, e.Result);
                                    }
                                }));
                        });
        }

        void ServiceProxy_getFileListCompleted(object sender, getFileListV167CompletedEventArgs e)
        {
            var callback = e.UserState as Action<getFileListV167CompletedEventArgs>;
            callback(e);
        }

        public override void RemoveTempFolder(string path, Action<ServiceResult> callback)
        {
            string key = string.Format("FileService_removeTempFolder_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
                        {
                                ServiceProxy.removeTempFolderAsync(path, new Action<removeTempFolderCompletedEventArgs>((e) =>
                                {
                                    bool suppressErr;
                                    System.Action retryFunc;
                                    RetryableServiceProxy.stop(key, out suppressErr, out retryFunc);

                                    if (e.Error != null)
                                    {
                                        Logger.Error(e.Error.ToString());
                                        if (suppressErr)
                                        {
                                            Logger.Info("{0} retry(only once)", key);
                                            RetryableServiceProxy.start(key, retryFunc, false);
                                        }
                                        else
                                        {
                                            callback(ServiceResult.Error);
                                        }
                                    }
                                    else
                                    {
                                        callback(e.Result);
                                    }
                                }));
                        });
        }

        void ServiceProxy_removeTempFolderCompleted(object sender, removeTempFolderCompletedEventArgs e)
        {
            var callback = e.UserState as Action<removeTempFolderCompletedEventArgs>;
            callback(e);
        }

        public override void GetNetworkFolders(Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("calling getNetworkFolderList");
            string key = string.Format("FileService_getNetworkFolderList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
                        {
                                ServiceProxy.getNetworkFolderListAsync(new Action<getNetworkFolderListCompletedEventArgs>((e) =>
                                {
                                    bool suppressErr;
                                    System.Action retryFunc;
                                    RetryableServiceProxy.stop(key, out suppressErr, out retryFunc);

                                    if (e.Error != null)
                                    {
                                        Logger.Error(e.Error.ToString());
                                        if (suppressErr)
                                        {
                                            Logger.Info("{0} retry(only once)", key);
                                            RetryableServiceProxy.start(key, retryFunc, false);
                                        }
                                        else
                                        {
                                            var dict = new PropDict();
                                            dict.Add("Path", "");
                                            dict.Add("DestName", "");
                                            var ary = new PropArray();
                                            ary.Add(dict);
                                            callback(ServiceResult.Error, ary);
                                        }
                                    }
                                    else
                                    {
                                        callback(e.status, e.Result);
                                    }
                                }));
                                });
        }

        void ServiceProxy_getNetworkFolderListCompleted(object sender, getNetworkFolderListCompletedEventArgs e)
        {
            var callback = e.UserState as Action<getNetworkFolderListCompletedEventArgs>;
            callback(e);
        }

        public override void ConnectNetworkFolder(int clientId, string dest, Action<ServiceResult> callback)
        {
            Logger.Debug("calling ConnectNetworkFolder");

            string key = string.Format("FileService_connectNetworkFolder_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
                        {
                                ServiceProxy.connectNetworkFolderAsync(clientId, dest, new Action<connectNetworkFolderCompletedEventArgs>((e) =>
                                {
                                    bool suppressErr;
                                    System.Action retryFunc;
                                    RetryableServiceProxy.stop(key, out suppressErr, out retryFunc);

                                    if (e.Error != null)
                                    {
                                        Logger.Error(e.Error.ToString());
                                        if (suppressErr)
                                        {
                                            Logger.Info("{0} retry(only once)", key);
                                            RetryableServiceProxy.start(key, retryFunc, false);
                                        }
                                        else
                                        {
                                            callback(ServiceResult.Error);
                                        }
                                    }
                                    else
                                    {
                                        callback(e.Result);
                                    }
                                }));
                                });
        }

        void ServiceProxy_connectNetworkFolderCompleted(object sender, connectNetworkFolderCompletedEventArgs e)
        {
            var callback = e.UserState as Action<connectNetworkFolderCompletedEventArgs>;
            callback(e);
        }

        public override void DisconnectNetworkFolder(int clientId, string dest, Action<ServiceResult> callback)
        {
            Logger.Debug("calling DisconnectNetworkFolder");
            string key = string.Format("FileService_disconnectNetworkFolder_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
                        {
                                ServiceProxy.disconnectNetworkFolderAsync(clientId, dest, new Action<disconnectNetworkFolderCompletedEventArgs>((e) =>
                                {
                                    bool suppressErr;
                                    System.Action retryFunc;
                                    RetryableServiceProxy.stop(key, out suppressErr, out retryFunc);

                                    if (e.Error != null)
                                    {
                                        Logger.Error(e.Error.ToString());
                                        if (suppressErr)
                                        {
                                            Logger.Info("{0} retry(only once)", key);
                                            RetryableServiceProxy.start(key, retryFunc, false);
                                        }
                                        else
                                        {
                                            callback(ServiceResult.Error);
                                        }
                                    }
                                    else
                                    {
                                        callback(e.Result);
                                    }
                                }));
                                });
        }

        void ServiceProxy_disconnectNetworkFolderCompleted(object sender, disconnectNetworkFolderCompletedEventArgs e)
        {
            var callback = e.UserState as Action<disconnectNetworkFolderCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// 状態表示用／ジョブ集計結果表示用サムネイルの取得
        /// </summary>
        /// <param name="jobId">ジョブID (14bit)</param>
        /// <param name="grpid">グループID (17bit)</param>
        /// <param name="fromPage">表示開始ページ番号</param>
        /// <param name="toPage">表示終了ページ番号</param>
        /// <param name="reduce">縮小率 15, 20, 25, 33, 50(%)</param>
        /// <param name="mode">縮小アルゴリズム</param>
        public override void GetReducedJobThumbnailImage(uint jobId, uint grpid, int fromPage, int toPage, int reduce, InterpolationMode mode, Action<ServiceResult, int, BitmapImage> completeCallback)
        {
            //1. shrinbmpがコールする：getImageDecodePixelsize
            var props = new PropDict();
            props.Add("JobId", jobId);
            props.Add("GrpId", grpid);
            props.Add("PageFrom", (uint)fromPage);
            props.Add("PageTo", (uint)toPage);
            props.Add("ReduceRatio", reduce);

            GetImageDecodePixelSize(ThumbnailImageType.Job, props,
                (res, dict) =>
                {
                    if (res == ServiceResult.OK)
                    {
                        var ary = dict.Get<PropArray>("DecodePixelSizes");

                        //2. shrinbmpがコールする：DownloadFiles
                        var path = string.Format("/JobThumbs/{0}/{1}", jobId, grpid);
                        // The page list is inclusive. For fromPage 3 and toPage 5 it yields the
                        // paths .../3, .../4 and .../5. If toPage is below fromPage - 1, Range
                        // throws because the count is negative.
                        var list = Enumerable.Range(fromPage, toPage - fromPage + 1).Select(n => string.Format("{0}/{1}", path, n));
                        // curPage is advanced once per DownloadFiles callback, on every branch.
                        // Mapping results to pages therefore depends on DownloadFiles returning
                        // exactly one callback per path, in list order.
                        var curPage = fromPage;
                        DownloadFiles(list, null, (result, file, stream) =>
                        {
                            if (result == ServiceResult.OK)
                            {
                                // This indexes the decode-size array by offset from fromPage, with
                                // no bounds check unlike the resource version. The fallback array
                                // from GetImageDecodePixelSize has one entry, but that only
                                // arrives with a non-OK result, which takes the other branch.
                                var item = ary.Get<PropDict>(curPage - fromPage);
                                if (item.Get<bool>("IsExist"))
                                {
                                    var bmp = new BitmapImage();
                                    bmp.SetSource(stream, item.Get<int>("DecodePixelHeight"), mode);
                                    completeCallback(ServiceResult.OK, curPage, bmp);
                                }
                                else
                                {
                                    // 万が一、ファイルダウンロードできたにも関わらず、存在がfalseの場合はダウンロードしたファイルは使わない。
                                    stream.Close();	// ファイルのクローズ（メモリリーク暫定対処）2014/01/08
                                    // データがなくなったものとして扱う
                                    completeCallback(ServiceResult.OK, curPage, null);
                                }
                            }
                            else
                            {
                                // ダウンロードでエラーが起きたら諦める
                                completeCallback(ServiceResult.Error, curPage, null);
                            }

                            //このタスク（1ページ分）が完了したのでポジションを更新。
                            curPage++;
                        });
                    }
                    else
                    {
                        var path = string.Format("/JobThumbs/{0}/{1}", jobId, grpid);
                        var list = Enumerable.Range(fromPage, toPage - fromPage + 1).Select(n => string.Format("{0}/{1}", path, n));
                        var curPage = fromPage;
                        DownloadFiles(list, null, (result, file, stream) =>
                        {
                            if (result == ServiceResult.OK)
                            {
                                // ファイル取得が正常終了
                                // バグ修正情報No.451 2014/01/31
                                var bmp = new BitmapImage();
                                // Without decode sizes, the image is decoded at its natural size
                                // with nearest-neighbour, and the caller's mode is ignored.
                                bmp.SetSource(stream, -1, InterpolationMode.NearestNeighbor);
                                completeCallback(ServiceResult.OK, curPage, bmp);
                            }
                            else
                            {
                                // ダウンロードでエラーが起きたら諦める
                                completeCallback(ServiceResult.Error, curPage, null);
                            }
                            //このタスク（1ページ分）が完了したのでポジションを更新。
                            curPage++;
                        });
                    }
                });
        }

        /// <summary>
        /// フォーム/透かしリソース列挙に使われるリソース・サムネイルの取得
        /// </summary>
        /// <param name="type">サムネイルのタイプ(Form, WaterMark)</param>
        /// <param name="rscSetName">リソースセット名</param>
        /// <param name="rscName">リソース名</param>
        /// <param name="fromPage">表示開始ページ</param>
        /// <param name="toPage">表示終了ページ</param>
        /// <param name="reduce">縮小率 16, 20, 25, 33, 50(%)</param>
        /// <param name="mode">縮小アルゴリズム</param>
        public override void GetReducedResourceThumbnailImage(ThumbnailImageType type, string rscSetName, string rscName, int fromPage, int toPage, int reduce, InterpolationMode mode, Action<ServiceResult, int, BitmapImage> completeCallback)
        {
            var props = new PropDict();
            props.Add("RscSet", rscSetName);
            props.Add("RscName", rscName);
            props.Add("PageFrom", (uint)fromPage);
            props.Add("PageTo", (uint)toPage);
            props.Add("ReduceRatio", reduce);
           

            GetImageDecodePixelSize(type, props,
                (res, dict) =>
                {
                    // The thumbnails are downloaded even when the decode-size call fails. Every
                    // page then has isExist false and is reported as OK with a null image.
                    bool decodeSizeSuccess = (res == ServiceResult.OK);

                    // For any type other than Form or WaterMark, targetDir stays empty and the
                    // path is built relative to the endpoint root.
                    string targetDir = "";
                    if (type == ThumbnailImageType.Form)
                    {
                        targetDir = "/JobResFormThumbs/";
                    }
                    else if (type == ThumbnailImageType.WaterMark)
                    {
                        targetDir = "/JobResWaterThumbs/";
                    }

                    // targetDir is joined into the format string, so a '{' or '}' in it would
                    // break string.Format. The names themselves are passed as arguments and are
                    // not affected.
                    string path = string.Format(targetDir + "{0}/{1}", rscSetName, rscName);
                    var list = Enumerable.Range(fromPage, toPage - fromPage + 1).Select(n =>
                        string.Format("{0}/{1}.png", path, n));
                    var curPage = fromPage;
                    DownloadFiles(list, null, (result, file, stream) =>
                    {
                        int decodeSize = -1;
                        bool isExist = false;

                        if (decodeSizeSuccess)
                        {
                            PropArray ary = dict.Get<PropArray>("DecodePixelSizes");
                            int idx = curPage - fromPage;
                            // The guard accepts a decode-size array shorter than the page range.
                            // Pages past its end are treated as missing.
                            if (ary.Length > idx)
                            {
                                var item = ary.Get<PropDict>(idx);
                                isExist = item.Get<bool>("IsExist");
                                decodeSize = item.Get<int>("DecodePixelHeight");
                            }
                        }

                        if (result == ServiceResult.OK)
                        {
                            if (isExist)
                            {

                                var bmp = new BitmapImage();
                                bmp.SetSource(stream, decodeSize, mode);

                                // ダウンロード中にURIのリソースの差し替えが発生した場合、描画に失敗する
                                // WriteableBitmapを作りっぱなしだと、Freezerエクセプションがおきている
                                var page = curPage;
                                System.EventHandler resourceChanged = null;
                                resourceChanged = (s, e) =>
                                {
                                    // The handler removes itself first so that it reports the page
                                    // only once, even if the source changes again.
                                    bmp.DecodeSource.Changed -= resourceChanged;
                                    completeCallback(ServiceResult.OK, page, bmp);
                                };
                                if (bmp.DecodeSource.CanFreeze)
                                {
                                    completeCallback(ServiceResult.OK, curPage, bmp);

                                    curPage++;
                                }
                                else
                                {
                                    bmp.DecodeSource.Changed += resourceChanged;
                                    curPage++;
                                }
                                
                                // Returning here skips the shared close and curPage++ below,
                                // because the stream now belongs to the bitmap and the page
                                // counter is advanced in one of the branches above.
                                return;
                            }
                        }

                        // ダウンロードしたファイルは使わない、表示ページにデータがないことがある。
                        if(stream != null){
                            stream.Close();	// ファイルのクローズ（メモリリーク暫定対処）2014/01/08
                        }

                        // ダウンロードでエラーが起きたら諦める。
                        // リソースがないよ。
                        completeCallback(ServiceResult.OK, curPage, null);
                        curPage++;
                    });
                });
        }

        /// <summary>
        /// This is public so the thumbnail methods can share it. On final failure the callback gets
        /// Error with a one-entry DecodePixelSizes array of zero sizes, not null.
        /// </summary>
        public void GetImageDecodePixelSize(ThumbnailImageType type, PropDict props, Action<ServiceResult, PropDict> callback)
        {
            string key = string.Format("FileService_getImageDecodePixelSize_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
                        {
                                ServiceProxy.getImageDecodePixelSizeAsync(type, props, new Action<getImageDecodePixelSizeCompletedEventArgs>((e) =>
                                {
                                    bool suppressErr;
                                    System.Action retryFunc;
                                    RetryableServiceProxy.stop(key, out suppressErr, out retryFunc);

                                    if (e.Error != null)
                                    {
                                        Logger.Error(e.Error.ToString());
                                        if (suppressErr)
                                        {
                                            Logger.Info("{0} retry(only once)", key);
                                            RetryableServiceProxy.start(key, retryFunc, false);
                                        }
                                        else
                                        {
                                            PropDict dict = new PropDict();
                                            PropArray pageQty = new PropArray();
                                            dict.Add("DecodePixelSizes", pageQty);
                                            PropDict rscDict = new PropDict();
                                            rscDict.Add("PageNo", (uint)0);
                                            rscDict.Add("DecodePixelHeight", 0);
                                            rscDict.Add("DecodePixelWidth", 0);
                                            pageQty.Add(rscDict);

                                            callback(ServiceResult.Error, dict);
                                        }
                                    }
                                    else
                                    {
                                        // Here the service status is e.Result, and the payload
                                        // arrives in e.props rather than in Result.
                                        callback(e.Result, e.props);
                                    }
                                }));
                        });
        }

        void ServiceProxy_getImageDecodePixelSizeCompleted(object sender, getImageDecodePixelSizeCompletedEventArgs e)
        {
            var callback = e.UserState as Action<getImageDecodePixelSizeCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// This runs in two steps: the service returns a URI in props, and that file is then
        /// downloaded. The stream in an OK callback belongs to the caller, which must close it.
        /// </summary>
        public override void GetMsgLog(PropDict props, Action<ServiceResult, PropDict, Stream> callback)
        {
            Logger.Debug("calling GetMsgLog");
            string key = string.Format("FileService_GetMsgLog_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
                        {
                                ServiceProxy.getMsgLogAsync(props, new Action<getMsgLogCompletedEventArgs>((e) =>
                                {
                                    bool suppressErr;
                                    System.Action retryFunc;
                                    RetryableServiceProxy.stop(key, out suppressErr, out retryFunc);

                                    if (e.Error != null)
                                    {
                                        Logger.Error(e.Error.ToString());
                                        if (suppressErr)
                                        {
                                            Logger.Info("{0} retry(only once)", key);
                                            RetryableServiceProxy.start(key, retryFunc, false);
                                        }
                                        else
                                        {
                                            Logger.Info("{0} error", key);
                                            callback(ServiceResult.Error, new PropDict(), null);
                                        }
                                    }
                                    else if (e.Result == ServiceResult.OK)
                                    {
                                        // This assumes an OK result always carries a URI. A
                                        // missing key makes Get throw inside the completion
                                        // handler.
                                        var list = new List<string> { e.props.Get<string>("URI") };
                                        DownloadFiles(list, null,
                                            (result, file, stream) =>
                                            {
                                                if (result == ServiceResult.OK)
                                                {
                                                    callback(result, e.props, stream);
                                                }
                                                else
                                                {
                                                    // A download failure discards the props from the
                                                    // first step, so the caller only sees an empty
                                                    // dictionary.
                                                    callback(ServiceResult.Error, new PropDict(), null);
                                                }
                                            });
                                    }
                                    else
                                    {
                                        // A non-OK service status is passed through unchanged with
                                        // an empty dictionary and no stream.
                                        callback(e.Result, new PropDict(), null);
                                    }
                                }));
                        });
        }

        void ServiceProxy_getMsgLogCompleted(object sender, getMsgLogCompletedEventArgs e)
        {
            var callback = e.UserState as Action<getMsgLogCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// ファイルの削除
        /// 複数のファイルを削除する
        /// </summary>
        public override void RemoveFiles(PropArray ary, Action<ServiceResult, PropDict> callback)
        {
            string key = string.Format("FileService_removeFiles_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
                        {
                                ServiceProxy.removeFilesAsync(ary, new Action<removeFilesCompletedEventArgs>((e) =>
                                {
                                    bool suppressErr;
                                    System.Action retryFunc;
                                    RetryableServiceProxy.stop(key, out suppressErr, out retryFunc);

                                    if (e.Error != null)
                                    {
                                        Logger.Error(e.Error.ToString());
                                        if (suppressErr)
                                        {
                                            Logger.Info("{0} retry(only once)", key);
                                            // The retry resends the whole array. Files already
                                            // removed by the failed first attempt may be reported
                                            // differently the second time.
                                            RetryableServiceProxy.start(key, retryFunc, false);
                                        }
                                        else
                                        {
                                            // On final failure the callback gets an empty
                                            // dictionary instead of null, which gives the caller
                                            // no per-file detail.
                                            callback(ServiceResult.Error, new PropDict());
                                        }
                                    }
                                    else
                                    {
                                        callback(e.Result, e.props);
                                    }
                                }));
                        });
        }

        void ServiceProxy_removeFilesCompleted(object sender, removeFilesCompletedEventArgs e)
        {
            var callback = e.UserState as Action<removeFilesCompletedEventArgs>;
            callback(e);
        }

        public override void ExportFiles(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            string key = string.Format("FileService_exportFiles_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
                        {
                                ServiceProxy.exportFilesAsync(props, new Action<exportFilesCompletedEventArgs>((e) =>
                                {
                                    bool suppressErr;
                                    System.Action retryFunc;
                                    RetryableServiceProxy.stop(key, out suppressErr, out retryFunc);

                                    if (e.Error != null)
                                    {
                                        Logger.Error(e.Error.ToString());
                                        if (suppressErr)
                                        {
                                            Logger.Info("{0} retry(only once)", key);
                                            RetryableServiceProxy.start(key, retryFunc, false);
                                        }
                                        else
                                        {
                                            // Export failures are reported the same way as removal
                                            // failures: Error with an empty dictionary.
                                            callback(ServiceResult.Error, new PropDict());
                                        }
                                    }
                                    else
                                    {
                                        callback(e.Result, e.props);
                                    }
                                }));
                        });
        }

        void ServiceProxy_exportFilesCompleted(object sender, exportFilesCompletedEventArgs e)
        {
            var callback = e.UserState as Action<exportFilesCompletedEventArgs>;
            callback(e);
        }
    }
}
