using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using System.Windows.Resources;
using System.Windows.Threading;

using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Portability;

using PropDict = TalviTec.PPSP.PrintService.PropDict;
using PropArray = TalviTec.PPSP.PrintService.PropArray;
using ServiceResult = TalviTec.PPSP.PrintService.ServiceResult;
using Application = System.Windows.Application;

namespace TalviTec.PPSP.Services.Mocks
{
    public class FileServiceMock : FileServiceBase
    {
        private int param;
        private int _printingThumbCounter;

        public override void Download(string uriString, Action<int, long, long> progressCallback, Action<ServiceResult, Stream> completeCallback)
        {
            Logger.Debug("download file from {0}", uriString);

            Stream st=null;
            string imageDir = @"/TalviTec.PPSP.ClientAsset;component/Images/";

            #region 非同期風に見せかける
            // DispatcherTimer fires on the thread that called Download, so the callback arrives
            // later on that dispatcher and the caller must pump messages.
            var timer = new DispatcherTimer();
            timer.Interval = new TimeSpan(0, 0, 0, 0, 200);
            timer.Tick += (object e, EventArgs args) =>
            {
                // Stopped first so the handler runs once per download.
                timer.Stop();

                //サムネイル
                if (uriString.StartsWith("/JobThumbs/"))
                {
                    uriString = uriString.Replace(".png", "");
                    int first = 1;
                    int onetime = 1;
                    string[] p = uriString.Split('/');
                    int.TryParse(p.Last(), out first);
                    int.TryParse(p.ElementAt(p.Count() - 2), out onetime);
                    // Maps a page to one of 12 bundled preview images, three per step of the
                    // second-to-last segment. For "/JobThumbs/7/2/5.png", page 5 and segment 2
                    // give 5 + 3 = 8. A failed parse leaves 0, not the initial 1, so the segment
                    // counts as 0 and pulls the page back by three.
                    first += 3 * (onetime - 1);
                    // Values above 12 wrap, but 24 wraps to 0 and 13 to 1, so a zero remainder is
                    // caught by the next check.
                    if(first > 12)
                    {
                        first %= 12;
                    }
                    // Catches zero from the wrap and negatives from pages before the first or a
                    // zero segment; every such value shows image 1.
                    if (first <= 0)
                    {
                        first = 1;
                    }
                    string imagepath = imageDir + string.Format("Job/Preview/{0:D8}.png", first);
                    Uri u = new Uri(imagepath, UriKind.Relative);
                    // GetResourceStream returns null for a missing resource, and reading
                    // info.Stream then throws inside the tick.
                    StreamResourceInfo info = Application.GetResourceStream(u);
                    st = info.Stream;
                }
                else if (uriString.StartsWith("/JobRasterThumbs/"))
                {
                    Uri u = new Uri(imageDir + "JobProperty/FXBrightness2up.png", UriKind.Relative);
                    StreamResourceInfo info = Application.GetResourceStream(u);
                    st = info.Stream;
                }
                else if (uriString.StartsWith("/JobPreviews/"))
                {
                    // Throws FormatException on the dispatcher thread if the last segment is not
                    // an integer, and completeCallback is then never called.
                    int p = Convert.ToInt32(uriString.Split('/').Last());

                    string imagepath;
                    // Order matters: 30 takes the %5 branch, 12 takes %6 before %4, and 8 takes %4
                    // before %2. Page 1 and other values with none of these factors fall through
                    // to the last image.
                    if (p % 5 == 0)
                    {
                        imagepath = "ResourceManager/Job/ThumbnailEdit/A4BLANKSEF.png";
                    }
                    else if (p % 6 == 0)
                    {
                        imagepath = "ResourceManager/Job/ThumbnailEdit/Chrysanthemum.jpg";
                    }
                    else if (p % 4 == 0)
                    {
                        imagepath = "ResourceManager/Job/ThumbnailEdit/Hydrangeas.jpg";
                    }
                    else if (p % 3 == 0)
                    {
                        imagepath = "ResourceManager/Job/ThumbnailEdit/Koala.jpg";
                    }
                    else if (p % 2 == 0)
                    {
                        imagepath = "ResourceManager/Job/ThumbnailEdit/Lighthouse.jpg";
                    }
                    else
                    {
                        imagepath = "ResourceManager/Job/ThumbnailEdit/A4SEFPre.png";
                    }
                    Uri u = new Uri(imageDir + imagepath, UriKind.Relative);
                    StreamResourceInfo info = Application.GetResourceStream(u);
                    st = info.Stream;
                }
                else if (uriString.StartsWith("/JobResWaterThumbs/") || uriString.StartsWith("/JobResFormThumbs/") || uriString.StartsWith("/JobResClearThumbs/"))
                {
                    string imagepath = "";
                    // Alternates between two images on each call across all three resource
                    // prefixes, so repeated requests for the same resource show different
                    // pictures.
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
                    Uri u = new Uri(imagepath, UriKind.Relative);
                    StreamResourceInfo info = Application.GetResourceStream(u);
                    st = info.Stream;
                }
                //プリント中サムネイル
                else if (uriString.StartsWith("/PrintingJobThumb/"))
                {
                    string imagepath;
                    // The post-increment makes the first call show the brightness image, then
                    // alternates.
                    if ((_printingThumbCounter++ % 2) == 0)
                    {
                        imagepath = "JobProperty/FXBrightness.png";
                    }
                    else
                    {
                        imagepath = "ResourceManager/Job/ThumbnailEdit/Hydrangeas.jpg";
                    }
                    Uri u = new Uri(imageDir + imagepath, UriKind.Relative);
                    StreamResourceInfo info = Application.GetResourceStream(u);
                    st = info.Stream;
                }
                //状態確認 VCNフル表示
                else if (uriString.StartsWith("/JobRasterImageView/"))
                {
                    Uri u = new Uri(imageDir + "ResourceManager/RasterImageViewer/Print.png", UriKind.Relative);
                    StreamResourceInfo info = Application.GetResourceStream(u);
                    st = info.Stream;
                }
                //起動処理 INK EL画像
                else if (uriString.Contains("inkEstm"))
                {
                    Uri u = new Uri(imageDir + "JobProperty/FXBrightness.png", UriKind.Relative);
                    StreamResourceInfo info = Application.GetResourceStream(u);
                    st = info.Stream;
                }
                else
                {
                    // Unknown paths still complete with OK and an empty stream rather than an
                    // error.
                    st = new MemoryStream();
                }

                completeCallback(ServiceResult.OK, st);

            };
            timer.Start();
            #endregion
        }

        public override void DownloadAndSave(string uriString, Stream writer, Action<long> progressCallback, Action<ServiceResult> completeCallback, Func<bool> isCancel=null)
        {
            Logger.Debug("download from stream to {0}", uriString);
            // A file in the client's temp folder on the server (LocalPath) is copied into the caller's stream;
            // for any other path nothing is written. The stream is disposed here.
            string file = LocalPath(uriString);
            if (file != null && File.Exists(file))
            {
                using (Stream source = File.OpenRead(file))
                {
                    source.CopyTo(writer);
                }
                progressCallback(new FileInfo(file).Length);
            }
            writer.Dispose();
            completeCallback(ServiceResult.OK);
        }

        public override void Upload(string uriString, Stream reader, Action<int, long, long> progressCallback, Action<ServiceResult> completeCallback, long length = 0, int sleep_time = 0, Func<bool> isCancel=null)
        {
            Logger.Debug("upload from stream to {0}", uriString);
            // Completes at once and synchronously; a file for the client's temp folder on the server (LocalPath)
            // is written there, other streams are not read. Progress is never reported.
            string file = LocalPath(uriString);
            if (file != null)
            {
                Directory.CreateDirectory(System.IO.Path.GetDirectoryName(file));
                using (Stream target = File.Create(file))
                {
                    reader.CopyTo(target);
                }
            }
            completeCallback(ServiceResult.OK);
        }

        public override void GetRootFolders(Action<ServiceResult, PropArray> callback)
        {
            PropArray folders = new PropArray();

            DriveInfo[] objDriveInfo = DriveInfo.GetDrives();
            foreach (DriveInfo di in objDriveInfo)
            {
                PropDict drive = new PropDict();
                // Keeps only the first two characters of the drive name, such as "C:" from "C:\".
                drive.Add("Path", di.Name.Substring(0, 2));
                drive.Add("Type", (uint)di.DriveType);
                // Every drive is reported as non-removable and fully accessible, whatever its
                // actual type.
                drive.Add("h_media_removable", false);
                drive.Add("h_device_removable", false);
                drive.Add("AllowServerFullAccess", true);
                folders.Add(drive);
            }

            callback(ServiceResult.OK, folders);
        }


        public override void GetFolders(string path, Action<ServiceResult, PropArray> callback, bool isURL)
        {
            PropArray folders = new PropArray();

            try
            {
                // Hidden folders are skipped. An access or IO failure stops the listing and
                // returns what was collected so far, still with OK.
                foreach (string file_path in System.IO.Directory.EnumerateDirectories(path, "*"))
                {
                    System.IO.FileInfo f = new System.IO.FileInfo(file_path);

                    if ((f.Attributes & System.IO.FileAttributes.Hidden) != System.IO.FileAttributes.Hidden)
                    {
                        PropDict first = new PropDict();
                        first.Add("Name", f.Name);
                        // Folders always report size zero.
                        first.Add("Size", (long)0);
                        first.Add("ModifiedDate", f.LastWriteTime);
                        folders.Add(first);
                    }
                }
            }
            catch (UnauthorizedAccessException) // 権限がない場合
            {

            }
            catch (IOException)
            {

            }

            callback(ServiceResult.OK, folders);
        }

        public override void GetFiles(string path, string patterns, Action<ServiceResult, PropArray> callback, bool isURL)
        {
            PropArray files = new PropArray();

            // Each pattern is enumerated separately, so a file matching two patterns appears
            // twice.
            string[] patterns_list = patterns.Split(';');

            foreach (string pattern in patterns_list)
            {
                try
                {
                    // A failure on one pattern drops only that pattern's remaining files; later
                    // patterns are still tried.
                    foreach (string file_path in System.IO.Directory.EnumerateFiles(path, pattern))
                    {
                        System.IO.FileInfo f = new System.IO.FileInfo(file_path);
                        if ((f.Attributes & System.IO.FileAttributes.Hidden) != System.IO.FileAttributes.Hidden)
                        {
                            PropDict first = new PropDict();
                            first.Add("Name", f.Name);
                            first.Add("Size", f.Length);
                            first.Add("ModifiedDate", f.LastWriteTime);
                            files.Add(first);
                        }
                    }
                }
                catch (UnauthorizedAccessException) // 権限がない場合
                {

                }
                catch (IOException)
                {

                }
            }

            callback(ServiceResult.OK, files);
        }

        public override void RemoveTempFolder(string path, Action<ServiceResult> callback)
        {
            string folder = LocalPath(path);
            if (folder != null && Directory.Exists(folder))
            {
                Directory.Delete(folder, true);
            }
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// The local folder that stands for the server's per-client temp folder ("/UI/...", where the backup is
        /// downloaded from and the restore files are uploaded to), under the user's temp folder; null for any
        /// other path.
        /// </summary>
        internal static string LocalPath(string uri)
        {
            return uri.StartsWith("/UI/") ? System.IO.Path.GetTempPath() + "MockServer" + uri : null;
        }

        public override void GetNetworkFolders(Action<ServiceResult, PropArray> callback)
        {
            PropArray folders = new PropArray();
            SystemSettingServiceMock service = new SystemSettingServiceMock();
            // Filling folders here assumes GetDestinationList calls back before returning;
            // otherwise the list below is sent empty.
            service.GetDestinationList(delegate(ServiceResult result, PropArray array)
            {
                if (array.item != null)
                {
                    foreach (PropDict dest in array.item)
                    {
                        // Only network-folder destinations that allow job loading are listed, and
                        // their paths are left empty.
                        if ((int)SystemSetting.DestinationType.NetworkFolder == dest.Get<int>("Type") && dest.Get<bool>("JobLoad"))
                        {
                            PropDict item = new PropDict();
                            item.Add("DestName", dest.Get<string>("DestName"));
                            item.Add("Path", string.Empty);
                            folders.Add(item);
                        }
                    }
                }
            });

            callback(ServiceResult.OK, folders);
        }

        public override void ConnectNetworkFolder(int clientId, string dest, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public override void DisconnectNetworkFolder(int clientId, string dest, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public override void GetReducedJobThumbnailImage(uint jobId, uint grpid, int fromPage, int toPage, int reduce, InterpolationMode mode,
            Action<ServiceResult, int, BitmapImage> completeCallback)
        {
            // Builds "/JobThumbs/{job}/{group}/{page}.png", so Download treats the group id as the
            // step in the image offset.
            string path = string.Format("/JobThumbs/{0}/{1}", jobId, grpid);
            // Count is toPage - fromPage + 1; toPage below fromPage - 1 makes Range throw
            // ArgumentOutOfRangeException.
            var paths = Enumerable.Range(fromPage, toPage - fromPage + 1).Select(n => string.Format("{0}/{1}.png", path, n));

            // Pages are numbered by callback order, which assumes DownloadFiles reports files in
            // request order, once each.
            int curPage = fromPage;

            DownloadFiles(paths, null, (result, file, stream) =>
                {
                    if (result == ServiceResult.OK)
                    {
                        PropDict prop = new PropDict();

                        BitmapImage bmp = new BitmapImage();
                        // The requested interpolation mode and reduction are ignored here.
                        bmp.SetSource(stream, -1, InterpolationMode.HighQualityBicubic);

                        completeCallback(ServiceResult.OK, curPage, bmp);
                    }
                    else
                    {
                        completeCallback(ServiceResult.Error, curPage, null);
                    }
                    curPage++;
                });
        }

        public override void GetReducedResourceThumbnailImage(ThumbnailImageType type, string rscSetName, string rscName, int fromPage, int toPage, int reduce, InterpolationMode mode,
            Action<ServiceResult, int, BitmapImage> completeCallback)
        {
            // 処理定義のIDに置き換え
            int id = 0;
            if (type == ThumbnailImageType.Form)
            {
                id = (int)FormAttribute.FormDocumentPaper;
            }
            if (type == ThumbnailImageType.WaterMark)
            {
                id = (int)FormAttribute.FormWatermarkImage;
            }

            GetJobResThumbnailImage(id, rscSetName, rscName, fromPage, toPage, null, completeCallback);
        }

        public override void GetMsgLog(PropDict props, Action<ServiceResult, PropDict, System.IO.Stream> callback)
        {
            callback(ServiceResult.OK, new PropDict(), null);
        }

        public override void RemoveFiles(PropArray ary, Action<ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, new PropDict());
        }

        public override void ExportFiles(PropDict props, Action<TalviTec.PPSP.PrintService.ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, new PropDict());
        }

    }
}
