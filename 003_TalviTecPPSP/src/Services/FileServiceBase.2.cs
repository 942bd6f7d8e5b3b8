/*
 * Implements the queued and image-fetching operations of the file service on top of abstract
 * transport calls that derived classes must supply, chiefly Download and Upload. DownloadFiles and
 * UploadFiles walk a shared enumerator one item at a time. Each next transfer starts only from the
 * previous one's OK completion, so a failure ends the queue. The job image helpers build one URL
 * per page, run them through DownloadFiles and decode each stream into a BitmapImage tagged by a
 * page counter. The profile helpers download one file and copy it through StreamToFile into a
 * folder under the local application data directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Services
{
/// <summary>
/// PPSP File Service base class
/// </summary>
public abstract class FileServiceBase : ServiceBase, IFileService
{
    /// <summary>
    /// File download
    /// </summary>
    public abstract void Download(string uriString, Action<int, long, long> progressCallback, Action<ServiceResult, Stream> completeCallback);
    /// <summary>
    /// Unlike Download, this writes into the caller's Writer stream, reports progress as a single
    /// long and takes an optional isCancel probe.
    /// </summary>
    public abstract void DownloadAndSave(string uriString, Stream Writer, Action<long> progressCallback, Action<ServiceResult> completeCallback, Func<bool> isCancel = null);
    /// <summary>
    /// File upload
    /// </summary>

    public abstract void Upload(string uriString, Stream reader, Action<int, long, long> progressCallback, Action<ServiceResult> completeCallback, long length = 0, int sleep_time = 0);
    /// <summary>
    /// リソース要求：サーバログインユーザで設定しているファイルの所在を示すルートのリストを要求
    /// </summary>
    /// <param name="callback"></param>
    public abstract void GetRootFolders(Action<TalviTec.PPSP.PrintService.ServiceResult, PropArray> callback);

    /// <summary>
    /// リソース要求：指定フォルダ以下のリストを要求
    /// </summary>
    /// <param name="path"></param>
    /// <param name="callback"></param>
    public abstract void GetFolders(string path, Action<TalviTec.PPSP.PrintService.ServiceResult, PropArray> callback);

    /// <summary>
    /// リソース要求：指定フォルダのファイル一覧表示
    /// </summary>
    /// <param name="path"></param>
    /// <param name="callback"></param>
    public abstract void GetFiles(string path,string pattern, Action<TalviTec.PPSP.PrintService.ServiceResult, PropArray> callback);

    /// <summary>
    /// リソース要求：一時ファイル削除要求フォルダ／ファイル
    /// </summary>
    /// <param name="path"></param>
    /// <param name="callback"></param>
    public abstract void RemoveTempFolder(string path, Action<TalviTec.PPSP.PrintService.ServiceResult> callback);
    #region JobHistory HDD Export

    /// <summary>
    /// リソース要求：ネットワーク上の利用可能なフォルダーのリストを要求
    /// </summary>
    public abstract void GetNetworkFolders(Action<ServiceResult, PropArray> callback);

    /// <summary>
    /// リソース要求：ネットワーク上の利用可能なフォルダーに接続するリクエストを送信
    /// </summary>
    public abstract void ConnectNetworkFolder(string dest, Action<ServiceResult> callback);

    /// <summary>
    /// リソース要求：ネットワーク上の利用可能なフォルダーに切断するリクエストを送信
    /// </summary>
    public abstract void DisconnectNetworkFolder(string dest, Action<ServiceResult> callback);

    /// <summary>
    /// 縮小サムネイル要求
    /// </summary>
    public abstract void GetReducedThumbnailImage(
        uint jobId,
        uint grpid,
        int fromPage,
        int toPage,
        Action<ServiceResult, int, BitmapImage> completeCallback);

    /// <summary>
    /// MLG圧縮ファイル要求
    /// </summary>
    public abstract void GetMsgLog(PropDict props, Action<ServiceResult, PropDict, Stream> callback);

    /// <summary>
    /// 汎用フォルダ以下のファイル削除
    /// </summary>
    public abstract void RemoveFiles(PropArray ary, Action<ServiceResult, PropDict> callback);

    /// <summary>
    /// エクスポート
    /// </summary>
    public abstract void ExportFiles(PropDict props, Action<ServiceResult, PropDict> callback);

    #endregion //JobHistory HDD Export


    /// <summary>
    /// File download by queue
    /// </summary>
    public void DownloadFiles(
        IEnumerable<string> uriStrings,
        Action<int, long, long> progressCallback,
        Action<ServiceResult, string, Stream> completeCallback)
    {
        // The enumerator is the queue's only state. Each completion callback advances this same
        // instance, so the sequence is enumerated once, lazily, one element per finished download.
        var enumerator = uriStrings.GetEnumerator();
        // Results arrive only through completeCallback: one call per OK file, plus at most one
        // failure call.
        _DownloadSingleFile(enumerator, progressCallback, completeCallback);
    }

    /// <summary>
    /// One step of the queue: it takes the next URI, downloads it and recurses from the completion
    /// callback, so transfers within one queue never overlap.
    /// </summary>
    private void _DownloadSingleFile(
        IEnumerator<string> enumerator,
        Action<int, long, long> progressCallback,
        Action<ServiceResult, string, Stream> completeCallback)
    {
        // An empty or exhausted sequence ends the queue with only a log line. completeCallback is
        // not called at this point.
        if (enumerator.MoveNext())
        {
            // Captured per step so the completion lambda reports the URI of this transfer even
            // after the enumerator has moved on.
            var uriString = enumerator.Current;
                Download(uriString,
                (progress, curr, total) =>
                {
                    if (progressCallback != null) progressCallback(progress, curr, total);
                }
                ,
                (result, stream) =>
                {
                    // Only OK continues the queue. Any other result is reported once with a null
                    // stream, and the remaining URIs are never requested. Example: for pages 1 to
                    // 5 with page 3 failing, the caller gets OK for 1 and 2, a failure for 3, then
                    // nothing.
                    if (result == ServiceResult.OK)
                    {
                        Logger.Debug("download completed from {0}", uriString);
                        // The queue does not close the stream. Consumers such as StreamToFile
                        // close it.
                        completeCallback(result, uriString, stream);
                        // Recursing from inside the callback is what serialises the queue: the
                        // next request starts only after this one has been delivered.
                        _DownloadSingleFile(enumerator, progressCallback, completeCallback);
                    }
                    else
                    {
                        Logger.Error("download failed from {0}", uriString);
                        completeCallback(result, uriString, null);
                    }
                });
        }
        else
        {
            Logger.Debug("all downloads completed");
        }
    }

    /// <summary>
    /// File upload by queue
    /// </summary>
    public void UploadFiles(
        string uriString,
        IEnumerable<string> fileNames,
        Action<int, long, long> progressCallback,
        Action<ServiceResult> completeCallback)
    {
        // Same enumerator-driven queue as DownloadFiles, with every file sent under the same
        // destination prefix uriString.
        var enumerator = fileNames.GetEnumerator();
        _UploadSingleFile(uriString, enumerator, progressCallback, completeCallback);
    }

    /// <summary>
    /// Opens one local file, uploads it under uriString plus its bare file name and recurses on
    /// success. A failure to open or a non-OK upload stops the queue after a single
    /// completeCallback.
    /// </summary>
    private void _UploadSingleFile(
        string uriString,
        IEnumerator<string> enumerator,
        Action<int, long, long> progressCallback,
        Action<ServiceResult> completeCallback)
    {
        if (enumerator.MoveNext())
        {
            var fileName = enumerator.Current;
                // Relative names resolve against the process's current directory through
                // FileInfo.FullName.
                var fi = new FileInfo(fileName);
                FileStream inputStream = null;
                try
                {
                    // This overload shares the file only for reading. A file that another process
                    // holds open for writing throws IOException and is reported as Error, not
                    // FileLockError.
                    inputStream = new FileStream(fi.FullName, FileMode.Open, FileAccess.Read);
                }
                catch (FileNotFoundException e)
                {
                    // A missing file maps to FileNotFound. A missing directory throws
                    // DirectoryNotFoundException instead and falls through to the generic Error
                    // branch.
                    Logger.Error("file Open error: {0}", e);
                    completeCallback(ServiceResult.FileNotFound);
                    return;
                }
                catch (UnauthorizedAccessException)
                {
                    // Access denial, such as a read-only ACL or a path that names a directory, is
                    // reported as FileLockError without logging.
                    completeCallback(ServiceResult.FileLockError);
                    return;
                }
                catch (Exception e)
                {
                    // Each early return ends the whole queue, so files after this one are not
                    // attempted.
                    Logger.Error(e.StackTrace);
                    completeCallback(ServiceResult.Error);
                    return;
                }

                // Plain concatenation means uriString must already end in its separator. Example:
                // '/Hot/' with C:\work\a.pdf targets '/Hot/a.pdf', while '/Hot' would give
                // '/Hota.pdf'.
                Upload(uriString + fi.Name,
                inputStream,
                (progress, curr, total) =>
                {
                    // Upload progress is forwarded unchanged, so the caller sees a separate
                    // progress series for each file in turn.
                    progressCallback(progress, curr, total);
                },
                (result) =>
                {
                    // The local file is released before the result is reported or the next file is
                    // opened, on success and failure alike.
                    inputStream.Dispose();
                    if (result == ServiceResult.OK)
                    {
                        Logger.Debug("upload completed {0} into {1}", fi.FullName, uriString);
                        completeCallback(result);
                        // completeCallback fires once per uploaded file, not once for the batch. A
                        // caller counts OK results against its list to know when all files are
                        // done.
                        _UploadSingleFile(uriString, enumerator, progressCallback, completeCallback);
                    }
                    else
                    {
                        Logger.Debug("upload failed {0} into {1}", fi.FullName, uriString );
                        completeCallback(result);
                    }
                });
        }
        else
        {
            Logger.Debug("all uploads completed");
        }
    }

    /// <summary>
    /// Job Thumbnail
    /// </summary>
    public void GetJobThumbnailImage(
        uint jobId,
        uint grpid,
        int fromPage,
        int toPage,
        Action<int, long, long> progressCallback,
        Action<ServiceResult, int, BitmapImage> completeCallback)
    {
        // Thumbnail, preview and raster requests differ only in this root segment. Example: jobId
        // 12, grpid 3 and pages 1 to 2 fetch '/JobThumbs/12/3/1' and '/JobThumbs/12/3/2'.
        var path = String.Format("/JobThumbs/{0}/{1}", jobId, grpid);
        _GetJobImage(path, fromPage, toPage, progressCallback, completeCallback);
    }

    /// <summary>
    /// Job Preview
    /// </summary>
    public void GetJobPreviewImage(
        uint jobId,
        uint grpid,
        int fromPage,
        int toPage,
        Action<int, long, long> progressCallback,
        Action<ServiceResult, int, BitmapImage> completeCallback)
    {
        var path = String.Format("/JobPreviews/{0}/{1}", jobId, grpid);
        _GetJobImage(path, fromPage, toPage, progressCallback, completeCallback);
    }

    /// <summary>
    /// Job Raster
    /// </summary>
    public void GetJobRasterImage(
        uint jobId,
        uint grpid,
        int fromPage,
        int toPage,
        Action<int, long, long> progressCallback,
        Action<ServiceResult, int, BitmapImage> completeCallback)
    {
        var path = String.Format("/JobRasters/{0}/{1}", jobId, grpid);
        _GetJobImage(path, fromPage, toPage, progressCallback, completeCallback);
    }

    /// <summary>
    /// JobRes Thumbnail
    /// </summary>
    public void GetJobResThumbnailImage(
        int type,
        string recSet,
        string recName,
        int fromPage,
        int toPage,
        Action<int, long, long> progressCallback,
        Action<ServiceResult, int, BitmapImage> completeCallback)
    {
        // With this empty default, a type other than 6, 7 or 9 yields 'recSet/recName' with no
        // root segment and no leading slash.
        var path = "";
        switch (type)
        {
        case 6:
            path = "/JobResWaterThumbs/";
            break;
        case 7:
            path = "/JobResClearThumbs/";
            break;
        case 9:
            path = "/JobResFormThumbs/";
            break;
        }
        // path becomes part of the format string, so it must not contain braces. Example: type 7,
        // recSet 'S' and recName 'R' give '/JobResClearThumbs/S/R', and the pages become
        // '/JobResClearThumbs/S/R/1.png' and so on.
        var jobPath = String.Format(path + "{0}/{1}", recSet, recName);
        _GetJobResImage(jobPath, fromPage, toPage, progressCallback, completeCallback);
    }

    /// <summary>
    /// sequential page access
    /// </summary>
    private void _GetJobImage(
        string path,
        int fromPage,
        int toPage,
        Action<int, long, long> progressCallback,
        Action<ServiceResult, int, BitmapImage> completeCallback)
    {
        // The count is toPage - fromPage + 1, so pages 3 to 5 give URLs ending 3, 4 and 5. A
        // toPage equal to fromPage - 1 gives an empty queue and no callback at all. Anything lower
        // makes Enumerable.Range throw ArgumentOutOfRangeException before any request is made.
        var urls = Enumerable.Range(fromPage, toPage - fromPage + 1)
            .Select(n => String.Format("{0}/{1}", path, n));

        // Page numbers are not read back from the URL. This counter, captured by the lambda, pairs
        // each callback with its page, which holds because DownloadFiles delivers results strictly
        // in order.
        var curPage = fromPage;
        DownloadFiles(urls, progressCallback, (result, file, stream) =>
        {
            // Any non-OK download is collapsed into ServiceResult.Error. Since the queue stops
            // there, it is the last callback for this range.
            if (result == ServiceResult.OK)
            {
                var image = new BitmapImage();
                image.SetSource(stream);
                completeCallback(ServiceResult.OK, curPage, image);
            }
            else
            {
                completeCallback(ServiceResult.Error, curPage, null);
            }
            // Incremented after the callback, so the value reported is always the page just
            // downloaded.
            curPage++;
        });
    }

    /// <summary>
    /// Same as _GetJobImage, except that each page URL ends in '.png'.
    /// </summary>
    private void _GetJobResImage(
        string path,
        int fromPage,
        int toPage,
        Action<int, long, long> progressCallback,
        Action<ServiceResult, int, BitmapImage> completeCallback)
    {
        var urls = Enumerable.Range(fromPage, toPage - fromPage + 1)
            .Select(n => String.Format("{0}/{1}.png", path, n));

        var curPage = fromPage;
        DownloadFiles(urls, progressCallback, (result, file, stream) =>
        {
            if (result == ServiceResult.OK)
            {
                var image = new BitmapImage();
                image.SetSource(stream);
                completeCallback(ServiceResult.OK, curPage, image);
            }
            else
            {
                completeCallback(ServiceResult.Error, curPage, null);
            }
            curPage++;
        });
    }

    /// <summary>
    /// Printing Job Thumbnail
    /// </summary>
    public void GetPrintingJobThumbnailImage(
        uint iotId,
        uint jobId,
        Action<ServiceResult, BitmapImage> completeCallback)
    {
        // A single request, not queued. No progress is reported, and any non-OK result becomes
        // Error with a null image.
        var path = String.Format("/PrintingJobThumb/{0}/{1}", iotId, jobId);
        Download(path,
            (progress, curr, total) => { },
            (result, stream) =>
            {
                if (result == ServiceResult.OK)
                {
                    var image = new BitmapImage();
                    image.SetSource(stream);
                    completeCallback(ServiceResult.OK, image);
                }
                else
                {
                    completeCallback(ServiceResult.Error, null);
                }
            });
    }

    //////////////////////////////////////////////////////////////////////
    // for CMYK Viewer by Profile
    //////////////////////////////////////////////////////////////////////
    /// <summary>
    /// CMYK Profile ファイルを取得
    /// </summary>
    /// <param name="completeCallback">Profileを一時ファイルへ保存後そのパスを返す。ダウンロード失敗の場合は空文字</param>
    public void GetProfile(
        PropDict jobInfoDict,
        Action<int, long, long> progressCallback,
        Action<ServiceResult, string> completeCallback)
    {
        // ファイルパスのリスト
        List<string> path = new List<string>();
        string sFile = "Profile.zip";

        // BaseDir is read from jobInfoDict. With BaseDir 'J1' the URL is
        // '/JobRasterImageView/J1/Profile.zip', and the local copy is named Profile.zip.
        path.Add(String.Format("/JobRasterImageView/{0}/{1}", jobInfoDict.Get<string>("BaseDir"), sFile));

        // ファイル取得 & 保存
        _CreatRasterImageViewerTempFiles(path, jobInfoDict, progressCallback, completeCallback);
    }
    //////////////////////////////////////////////////////////////////////


    //////////////////////////////////////////////////////////////////////
    // for CMYK Viewer by Separation
    //////////////////////////////////////////////////////////////////////
    /// <summary>
    /// CMYK Profile ファイルを取得
    /// </summary>
    /// <param name="completeCallback">Profileを一時ファイルへ保存後そのパスを返す。ダウンロード失敗の場合は空文字</param>
    public void GetCMYKProfile(
        bool CheckFile,
        string Path,
        string FileName,
        Action<int, long, long> progressCallback,
        Action<ServiceResult, string> completeCallback)
    {
        // ファイルパスのリスト
        List<string> path = new List<string>();

        // Path and FileName are inserted unescaped. FileName also becomes the local file name,
        // because the saver keeps only the text after the last '/'.
        path.Add(String.Format("/CMYKProfile/{0}/{1}", Path, FileName));

        // ファイル取得 & 保存
        _CreatCMYKProfileTempFiles(CheckFile, path, progressCallback, completeCallback);
    }
    //////////////////////////////////////////////////////////////////////


    private void _CreatCMYKProfileTempFiles(
        bool CheckFile,
        List<string> path,
        Action<int, long, long> progressCallback,
        Action<ServiceResult, string> completeCallback)
    {
        // fileName is shared by all callbacks of this call. With the single-URL lists built by the
        // callers, it names the one saved file.
        string fileName = string.Empty;
        // An identity projection, so the list goes to the download queue unchanged.
        var urls = path.Select(dirName => dirName);

        DownloadFiles(urls, progressCallback,
                (result, file, stream) =>
                {
                    if (result == ServiceResult.OK)
                    {
                        // 保存先フォルダ
                        string folderPath = string.Empty;
                        // CheckFile picks between the sibling folders GamutViewer\File1 and
                        // GamutViewer\File2. Two profiles saved with different CheckFile values
                        // therefore land in separate folders even when their names match.
                        if (CheckFile)
                        {
                            folderPath = Environment.GetFolderPath(
                                Environment.SpecialFolder.LocalApplicationData) + @"\GamutViewer\File1";
                        }
                        else 
                        {
                            folderPath = Environment.GetFolderPath(
                                Environment.SpecialFolder.LocalApplicationData) + @"\GamutViewer\File2";
                        }

                        var folder = new DirectoryInfo(folderPath);
                        // Create does nothing if the folder already exists, and it also creates
                        // any missing parent folders.
                        folder.Create();
                        string[] delimiter = {@"/"};
                        string[] strSplitText = file.Split(delimiter, StringSplitOptions.None);
                        // Keeps the last '/' segment as the local name: '/CMYKProfile/P/a.icc'
                        // gives 'a.icc'. A URL ending in '/' gives an empty name.
                        string fullName = strSplitText[strSplitText.Length - 1];
                        fileName = folderPath + "/" + fullName;

                        var fi = new FileInfo(fileName);

                        // StreamToFile overwrites any existing file of the same name and closes
                        // the downloaded stream.
                        StreamToFile(stream, fileName, streamResult =>
                        {
                            // The save result is passed on together with the target path even on
                            // failure. Only a failed download gives an empty string.
                            if (streamResult == ServiceResult.OK)
                            {
                                completeCallback(ServiceResult.OK, fileName);
                            }
                            else if (streamResult == ServiceResult.FileLockError)
                            {
                                completeCallback(ServiceResult.FileLockError, fileName);
                            }
                            else if (streamResult == ServiceResult.FileNotFound)
                            {
                                completeCallback(ServiceResult.FileNotFound, fileName);
                            }
                            else
                            {
                                completeCallback(ServiceResult.Error, fileName);
                            }
                        });
                    }
                    else
                    {
                        completeCallback(ServiceResult.Error, string.Empty);
                    }
                });
    }

    private void _CreatRasterImageViewerTempFiles(
        List<string> path,
        PropDict jobInfoDict,
        Action<int,
        long, long> progressCallback,
        Action<ServiceResult,
        string> completeCallback)
    {
        // Same flow as _CreatCMYKProfileTempFiles, but with the single fixed folder
        // RasterImageViewer under local application data. Each save therefore replaces the
        // previous file of the same name.
        string fileName = string.Empty;
        var urls = path.Select(dirName => dirName);

        DownloadFiles(urls, progressCallback,
                (result, file, stream) =>
                {
                    if (result == ServiceResult.OK)
                    {
                        // 保存先フォルダ
                        string folderPath = Environment.GetFolderPath(
                            Environment.SpecialFolder.LocalApplicationData) + @"\RasterImageViewer";

                        var folder = new DirectoryInfo(folderPath);
                        folder.Create();
                        string[] delimiter = { @"/" };
                        string[] strSplitText = file.Split(delimiter, StringSplitOptions.None);
                        string fullName = strSplitText[strSplitText.Length - 1];
                        fileName = folderPath + "/" + fullName;

                        var fi = new FileInfo(fileName);

                        StreamToFile(stream, fileName, streamResult =>
                        {
                            if (streamResult == ServiceResult.OK)
                            {
                                completeCallback(ServiceResult.OK, fileName);
                            }
                            else if (streamResult == ServiceResult.FileLockError)
                            {
                                completeCallback(ServiceResult.FileLockError, fileName);
                            }
                            else if (streamResult == ServiceResult.FileNotFound)
                            {
                                completeCallback(ServiceResult.FileNotFound, fileName);
                            }
                            else
                            {
                                completeCallback(ServiceResult.Error, fileName);
                            }
                        });
                    }
                    else
                    {
                        completeCallback(ServiceResult.Error, string.Empty);
                    }
                }
                );
    }

    //////////////////////////////////////////////////////////////////////
    // for Ink Usage by Profile
    //////////////////////////////////////////////////////////////////////
    /// <summary>
    /// Ink Usage ファイルを取得
    /// </summary>
    public void GetInkEstimationPageImage(
        string fullPath,
        Action<ServiceResult, BitmapImage> completeCallback)
    {
        // fullPath is used verbatim as the download URI, with no prefix added. Progress is not
        // reported.
        Download(fullPath,
            (progress, curr, total) => { },
            (result, stream) =>
                {
                    if (result == ServiceResult.OK)
                    {
                        var image = new BitmapImage();
                        image.SetSource(stream);
                        completeCallback(ServiceResult.OK, image);
                    }
                    else
                    {
                        completeCallback(ServiceResult.Error, null);
                    }
                });
    }
    //////////////////////////////////////////////////////////////////////

    private void StreamToFile(Stream stream, string fileName, Action<ServiceResult> completeCallback)
    {
        // Copies in 8-byte chunks. Any buffer size gives the same output; only the number of Read
        // and Write calls changes.
        var buf = new byte[8];
        var read = 0;
        FileStream outputStream = null;
        var retval = ServiceResult.OK;

        try
        {
            // FileMode.Create truncates an existing file or creates a new one.
            outputStream = new FileStream(fileName, FileMode.Create);
            // Read returning 0 marks the end of the source, so the loop copies everything up to
            // that point.
            while ((read = stream.Read(buf, 0, buf.Length)) > 0)
            {
                outputStream.Write(buf, 0, read);
            }
        }
        catch (UnauthorizedAccessException)
        {
            // Only OK, FileLockError and Error are ever produced: access denial becomes
            // FileLockError, and any other exception becomes Error.
            retval = ServiceResult.FileLockError;
        }
        catch (Exception e)
        {
            Logger.Error(e.StackTrace);
            retval = ServiceResult.Error;
        }
        finally
        {
            // The null check covers a failure inside the FileStream constructor, where no output
            // file was opened.
            if (outputStream != null)
                outputStream.Close();
            // The source is closed in every case, so a downloaded stream passed here cannot be
            // reused by the caller.
            stream.Close();

            // The callback runs synchronously and exactly once, after both streams are closed.
            completeCallback(retval);
        }
    }
}
}
