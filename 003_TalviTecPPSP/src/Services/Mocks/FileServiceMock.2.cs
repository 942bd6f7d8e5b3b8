/*
 * Imitates a file service for a print-job client. Download waits 200 ms on a DispatcherTimer, then
 * returns a bundled image stream chosen by the URI prefix. Two instance counters make some kinds
 * of thumbnail alternate between two images. Folder and file listings read the local machine's
 * drives and directories, skip hidden entries and report OK even when a folder cannot be read.
 * Network folders come from a SystemSettingServiceMock destination list, and page thumbnails are
 * built from DownloadFiles streams, while uploads, saves, connections, deletions and exports do no
 * work and report OK at once.
 */
using System;
using System.IO;
using System.Linq;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.PrintService;
using System.Windows;
using System.Windows.Resources;
using System.Windows.Threading;

namespace TalviTec.PPSP.Services.Mocks
{
    public class FileServiceMock : FileServiceBase
    {
        /// <summary>
        /// Toggle shared by the watermark, form and clear thumbnail branches: 0 picks the
        /// brightness icon and sets it to 1, and 1 picks the A4 preview and resets it to 0, so
        /// successive requests of any of the three kinds alternate.
        /// </summary>
        int param;
        /// <summary>
        /// Counts printing-thumbnail requests for the life of this instance; its parity picks the
        /// image.
        /// </summary>
        int _printingThumbCounter;

        /// <summary>
        /// Returns immediately; the result arrives through completeCallback about 200 ms later, on
        /// the dispatcher thread that created the timer, and it always reports OK.
        /// </summary>
        public override void Download(string uriString, Action<int, long, long> progressCallback, Action<ServiceResult, Stream> completeCallback)
        {
            Logger.Debug("download file from {0}", uriString);

            // Declared outside the lambda and captured by it, so each branch only has to assign st
            // before the shared completeCallback call.
            System.Windows.Resources.StreamResourceInfo res;
            System.IO.Stream st;

            var imageDir = "/TalviTec.PPSP.ClientAsset;component/Images/";
            string imageStr;
            DispatcherTimer timer = new DispatcherTimer();
            // 200 milliseconds, to imitate network latency before the stream is delivered.
            timer.Interval = new TimeSpan(0, 0, 0, 0, 200);
            timer.Tick += (e, args) =>
            {
                // Stopping first makes the tick run once, so each Download call produces exactly
                // one completeCallback.
                timer.Stop();

                if (uriString.StartsWith("/JobThumbs/"))
                {
                    var uri = new Uri(imageDir + "JobProperty/FXBrightness.png", UriKind.Relative);
                    res = Application.GetResourceStream(uri);
                    st = res.Stream;
                }
                else if (uriString.StartsWith("/JobPreviews/"))
                {
                    // The last path segment must be an integer, otherwise Convert.ToInt32 throws
                    // inside the tick and completeCallback is never called.
                    int num = Convert.ToInt32(uriString.Split('/').Last());
                    // Divisors are tested in the order 5, 6, 4, 3, 2, so the first match wins: 30
                    // gives A4BLANKSEF, 12 gives Chrysanthemum, 8 gives Hydrangeas, 9 gives Koala,
                    // 14 gives Lighthouse, and 7 falls through to A4SEFPre; 0 counts as divisible
                    // by 5.
                    if (num % 5 == 0)
                        imageStr = @"ResourceManager/Job/ThumbnailEdit/A4BLANKSEF.png";
                    else if (num % 6 == 0)
                        imageStr = @"ResourceManager/Job/ThumbnailEdit/Chrysanthemum.jpg";
                    else if (num % 4 == 0)
                        imageStr = @"ResourceManager/Job/ThumbnailEdit/Hydrangeas.jpg";
                    else if (num % 3 == 0)
                        imageStr = @"ResourceManager/Job/ThumbnailEdit/Koala.jpg";
                    else if (num % 2 == 0)
                        imageStr = @"ResourceManager/Job/ThumbnailEdit/Lighthouse.jpg";
                    else
                        imageStr = @"ResourceManager/Job/ThumbnailEdit/A4SEFPre.png";
                    var uri = new Uri(imageDir + imageStr, UriKind.Relative);
                    res = Application.GetResourceStream(uri);
                    st = res.Stream;
                }
                else if (uriString.StartsWith("/JobResWaterThumbs/") ||
                         uriString.StartsWith("/JobResFormThumbs/") ||
                         uriString.StartsWith("/JobResClearThumbs/"))
                {
                    string imagepath = ""; ;
                    if (param == 0)
                    {
                        imagepath = imageDir + "JobProperty/FXBrightness.png";
                        param = 1;
                    }
                    else
                    {
                        imagepath = imageDir + "ResourceManager/Job/ThumbnailEdit/A4SEFPre.png";
                        param = 0;
                    }
                    var uri = new Uri(imagepath, UriKind.Relative);
                    res = Application.GetResourceStream(uri);
                    st = res.Stream;
                }
                else if (uriString.StartsWith("/PrintingJobThumb/"))
                {
                    // 最初の１回目の結果が使用されるが、一部レスポンス時間に依存した動作をさせているため、最終的に表示される画像は異なることがある
                    string imagePath;
                    // Post-increment tests the count before bumping it, so the first, third and
                    // later odd-numbered requests get the brightness icon and the second, fourth
                    // and later even-numbered requests get Hydrangeas.
                    if (_printingThumbCounter++ % 2 == 0)
                    {
                        imagePath = "JobProperty/FXBrightness.png";
                    }
                    else
                    {
                        imagePath = "ResourceManager/Job/ThumbnailEdit/Hydrangeas.jpg";
                    }
                    var uri = new Uri(imageDir + imagePath, UriKind.Relative);
                    res = Application.GetResourceStream(uri);
                    st = res.Stream;
                }
                else if (uriString.StartsWith("/JobRasterImageView/"))
                {
                    var uri = new Uri(imageDir + "ResourceManager/RasterImageViewer/Print.png", UriKind.Relative);
                    res = Application.GetResourceStream(uri);
                    st = res.Stream;
                }
                else if(uriString.Contains("inkEstm"))//support ink estimation mock image
                {
                    var uri = new Uri(imageDir + "JobProperty/FXBrightness.png", UriKind.Relative);
                    res = Application.GetResourceStream(uri);
                    st = res.Stream;
                }
                else
                {
                    // Any unrecognised URI still succeeds, but with an empty stream.
                    st = new MemoryStream();
                }

                // The stream is handed to the caller, which then owns it.
                completeCallback(ServiceResult.OK, st);
            };
            timer.Start();
        }

        /// <summary>
        /// Nothing is downloaded; the writer is only disposed and success is reported
        /// synchronously, without calling progressCallback.
        /// </summary>
        public override void DownloadAndSave(string uriString, Stream writer, Action<long> progressCallback, Action<ServiceResult> completeCallback, Func<bool> isCancel = null)
        {
            Logger.Debug("download from stream to {0}", uriString);
            // Disposes the caller's stream, so the caller must not use writer after this call.
            writer.Dispose();
            completeCallback(ServiceResult.OK);
        }

        /// <summary>
        /// Reads nothing from reader and leaves it undisposed.
        /// </summary>
        public override void Upload(string uriString, Stream reader, Action<int, long, long> progressCallback, Action<ServiceResult> completeCallback, long length = 0, int sleep_time = 0)
        {
            Logger.Debug("upload from stream to {0}", uriString);
            completeCallback(ServiceResult.OK);
        }

        /// <summary>
        /// One entry is built for every drive DriveInfo reports, whether or not the drive is ready,
        /// because only Name and DriveType are read.
        /// </summary>
        public override void GetRootFolders(Action<ServiceResult, PropArray> callback)
        {
            var array = new PropArray();
            var drv = DriveInfo.GetDrives();
            foreach (var info in drv)
            {
                var dict = new PropDict();
                // Keeps the drive letter and colon, so "C:\" becomes "C:".
                dict.Add<string>("Path", info.Name.Substring(0, 2));
                dict.Add<uint>("Type", (uint)info.DriveType);
                // Both removable flags are fixed at false regardless of DriveType, and full server
                // access is always granted.
                dict.Add<bool>("h_media_removable", false);
                dict.Add<bool>("h_device_removable", false);
                dict.Add<bool>("AllowServerFullAccess", true);
                array.Add<PropDict>(dict);
            }
            callback(ServiceResult.OK, array);
        }

        /// <summary>
        /// Returns only subfolder entries, with Size fixed at 0, under the keys Name, Size and
        /// ModifiedDate that GetFiles also uses.
        /// </summary>
        public override void GetFolders(string path, Action<ServiceResult, PropArray> callback)
        {
            var array = new PropArray();
            try
            {
                //
                // directory
                //
                foreach (var item in Directory.EnumerateDirectories(path, "*"))
                {
                    // FileInfo on a directory path still reads its attributes and timestamps,
                    // which is all this loop needs.
                    var info = new FileInfo(item);
                    if ((info.Attributes & FileAttributes.Hidden) != FileAttributes.Hidden)
                    {
                        var dict = new PropDict();
                        dict.Add<string>("Name", info.Name);
                        dict.Add<long>("Size", 0);
                        dict.Add<DateTime>("ModifiedDate", info.LastWriteTime);
                        array.Add<PropDict>(dict);
                    }
                }
            }
            catch (UnauthorizedAccessException) // 移動すれば有効になるフォルダ
            {
            }
            catch (IOException)                 // 光学ドライブ等に入っている媒体が壊れている場合
            {
            }
            // Reports OK even after a swallowed exception; because enumeration is lazy, any
            // folders added before the failure are kept.
            callback(ServiceResult.OK, array);
        }

        /// <summary>
        /// patterns is a semicolon-separated list, so "*.pdf;*.ps" runs two enumerations; a file
        /// matching more than one pattern is added once per match.
        /// </summary>
        public override void GetFiles(string path, string patterns, Action<ServiceResult, PropArray> callback)
        {
            var array = new PropArray();
            string[] patts = patterns.Split(';');

            foreach (var patt in patts)
            {
                // The try sits inside the loop, so an unreadable path fails each pattern
                // separately without aborting the others.
                try
                {
                    //
                    // for files
                    //
                    foreach (var item in Directory.EnumerateFiles(path, patt))
                    {
                        var info = new FileInfo(item);
                        if ((info.Attributes & FileAttributes.Hidden) != FileAttributes.Hidden)
                        {
                            var dict = new PropDict();
                            dict.Add<string>("Name", info.Name);
                            dict.Add<long>("Size", info.Length);
                            dict.Add<DateTime>("ModifiedDate", info.LastWriteTime);
                            array.Add<PropDict>(dict);
                        }
                    }
                }
                catch (UnauthorizedAccessException) // 移動すれば有効になるフォルダ
                {
                }
                catch (IOException)                 // 光学ドライブ等に入っている媒体が壊れている場合
                {
                }
            }
            callback(ServiceResult.OK, array);
        }

        /// <summary>
        /// Deletes nothing.
        /// </summary>
        public override void RemoveTempFolder(string path, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// ネットワークアドレスの情報を取得する
        /// GetDestinationListを呼び出し、FileSystemからの取得したものだけを取得する
        /// </summary>
        /// <param name="callback">callback</param>
        public override void GetNetworkFolders(Action<ServiceResult, PropArray> callback)
        {
            PropArray folders = new PropArray();
            // A fresh SystemSettingServiceMock is made per call, so destinations come from that
            // mock, not from live settings.
            SystemSettingServiceMock systemSettingService = new SystemSettingServiceMock();
            systemSettingService.GetDestinationList(
                (ServiceResult result, PropArray array) =>
                {
                    if (array.item != null)
                    {
                        foreach (PropDict destination in array.item)
                        {
                            // Keeps only destinations whose Type is 2 and whose JobLoad flag is
                            // set; other destinations are dropped.
                            if (2 == destination.Get<int>("Type") && destination.Get<bool>("JobLoad"))
                            {
                                PropDict folder = new PropDict();
                                folder.Add<string>("DestName", destination.Get<string>("DestName"));
                                // The path is always empty, so callers get only the destination
                                // name.
                                folder.Add<string>("Path", string.Empty);
                                folders.Add<PropDict>(folder);
                            }
                        }
                    }
                });
            // folders is returned as it stands once GetDestinationList has returned.
            callback(ServiceResult.OK, folders);
        }

        /// <summary>
        /// ネットワーク接続する
        /// </summary>
        /// <param name="dest">dest</param>
        /// <param name="callback">callback</param>
        public override void ConnectNetworkFolder(string dest, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// ネットワーク接続を解除する
        /// </summary>
        /// <param name="dest">dest</param>
        /// <param name="callback">callback</param>
        public override void DisconnectNetworkFolder(string dest, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// サムネイル画像を任意のページ数分取得する
        /// </summary>
        /// <param name="jobId">ジョブID</param>
        /// <param name="fromPage">取得開始ページ</param>
        /// <param name="toPage">取得終了ページ</param>
        /// <param name="completeCallback">取得完了時のコールバック</param>
        public override void GetReducedThumbnailImage(uint jobId, uint grpid, int fromPage, int toPage, Action<ServiceResult, int, BitmapImage> completeCallback)
        {
            // Paths start with /JobThumbs/, a prefix that Download answers with the brightness
            // icon whatever the page number.
            string path = string.Format("/JobThumbs/{0}/{1}", jobId,grpid);
            // Builds one path per page, inclusive of both ends; fromPage 3 and toPage 5 give a
            // count of 3 and the paths ".../3.png", ".../4.png" and ".../5.png". Equal bounds give
            // one page, and toPage one less than fromPage gives none.
            var files = from n in Enumerable.Range(fromPage, toPage - fromPage + 1) select string.Format("{0}/{1}.png", path, n);

            // Pages are numbered by counting callbacks, not by reading the file name, so the
            // numbering follows the order in which DownloadFiles reports results.
            int curPage = fromPage;

            DownloadFiles(files, null, (result, file, stream) =>
            {
                if (result == ServiceResult.OK)
                {
                    // The returned size dictionary is not used; the call only wraps the image
                    // creation in its callback, which runs synchronously here.
                    GetImageDecodePixelSize(new PropDict(), (res, dict) =>
                    {
                        BitmapImage img = new BitmapImage();
                        img.SetSource(stream, -1);
                        completeCallback(ServiceResult.OK, curPage, img);
                    });
                }
                else
                {
                    completeCallback(ServiceResult.Error, curPage, null);
                }

                // Incremented after both the success and the error branches, so a failed page
                // still uses up its page number.
                curPage++;
            });
        }
	    /// <summary>
        /// 画像取得の要求サイズを計算のためにアプリより呼び出される。<br/>
        /// 取得対象の画像が存在するかどうか、モックで動作する場合、常に画像が存在すると仮定して処理する<br/>
        /// </summary>
        /// <param name="props">PropDict</param>
        /// <param name="callback">callback</param>
        public void GetImageDecodePixelSize(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            // Every value is fixed and the input props are ignored: -1 for both decode dimensions
            // and IsExist true.
            PropDict retProp = new PropDict();
            retProp.Add<int>("DecodePixelHeight", -1);
            retProp.Add<int>("DecodePixelWidth", -1);
            retProp.Add<bool>("IsExist", true);
            callback(ServiceResult.OK, retProp);
        }

        /// <summary>
        /// GetMsgLog for only DE and GL.
        /// </summary>
        /// <param name="props">PropDict</param>
        /// <param name="callback">callback</param>
        public override void GetMsgLog(PropDict props, System.Action<ServiceResult, PropDict, System.IO.Stream> callback)
        {
            // Reports success with an empty dictionary and a null stream, so callers must handle a
            // missing stream.
            callback(ServiceResult.OK, new PropDict(), null);
        }

        /// <summary>
        /// ファイルを削除する
        /// </summary>
        /// <param name="ary"></param>
        /// <param name="callback"></param>
        public override void RemoveFiles(PropArray ary,
            Action<ServiceResult, PropDict> callback)
        {
            // Nothing is removed; the result dictionary is empty regardless of ary.
            callback(ServiceResult.OK, new PropDict());
        }

        /// <summary>
        /// ファイルをエクスポートする
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public override void ExportFiles(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            // Nothing is exported and props are ignored.
            callback(ServiceResult.OK, new PropDict());
        }

    }
}
