using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Portability;

namespace TalviTec.PPSP.Services
{
    public abstract class FileServiceBase : ServiceBase, IFileService
    {
        /// <summary>
        /// This value names the local folder used for CMYK profiles. It stays "1" until
        /// GetCMYKProfile has set it.
        /// </summary>
        private string clientUniqueID = "1";  // GamutViewer does not need to determine which client 

        protected FileServiceBase()
        {}

        /// <summary>
        ///   Download file from specific url and invoke final callback with same stream while progress callback to notice
        ///   progress.
        /// </summary>
        /// <param name="uriString">uri to read file data </param>
        /// <param name="progressCallback">
        ///   callback with <see cref="completeCallback">progress</see> while receiving file data
        /// </param>
        /// <param name="completeCallback">callback with stream of file-data and <see cref="ServiceResult">service-result</see></param>
        public abstract void Download(string uriString        , Action<Int32, Int64, Int64> progressCallback
                                    , Action<ServiceResult, Stream> completeCallback);

        public abstract void DownloadAndSave(string uriString, Stream Writer, Action<Int64> progressCallback
                                             , Action<ServiceResult> completeCallback, Func<bool> isCancel=null);

        /// <summary>
        ///   Upload data of a stream to specific url.
        /// </summary>
        /// <param name="uriString">URI to write file data</param>
        /// <param name="reader">source stream of file data</param>
        /// <param name="progressCallback">callback with progress while sending file data</param>
        /// <param name="completeCallback">callback after sending file data with <see cref="ServiceResult">service-result</see></param>
        /// <param name="length">length of data</param>
        /// <param name="sleep_time">wait time</param>
        /// <param name="isCancel">returns true when the upload is cancelled</param>
        public abstract void Upload(string uriString, Stream reader, Action<Int32, Int64, Int64> progressCallback
                                  , Action<ServiceResult> completeCallback, long length = 0L, int sleep_time = 0
                                  , Func<bool> isCancel = null);

        /// <summary>
        ///   Download specific files and callback with stream every time a file is completed.
        /// </summary>
        /// <param name="uriStrings">destination for files</param>
        /// <param name="progressCallback">
        ///   callback with <see cref="completeCallback">progress</see> while receiving file data
        /// </param>
        /// <param name="completeCallback">
        ///   callback every-time one file is complete with stream of file-data and <see cref="ServiceResult">service-result</see>
        /// </param>
        public void DownloadFiles(IEnumerable<string> uriStrings
                                , Action<Int32, Int64, Int64> progressCallback
                                , Action<ServiceResult, string, Stream> completeCallback)
        {
            // One enumerator is shared by every step of the chain. The sequence is walked once,
            // lazily, as each download completes, so a deferred query is only evaluated while the
            // downloads are in progress.
            var e = uriStrings.GetEnumerator();

            _DownloadSingleFile(e, progressCallback, completeCallback);
        }

        private void _DownloadSingleFile(IEnumerator<string> enumerator
                                       , Action<Int32, Int64, Int64> progressCallback
                                       , Action<ServiceResult, string, Stream> completeCallback)
        {
            if (enumerator.MoveNext())
            {
                var uriString = enumerator.Current;

                // Per-file progress is forwarded to the caller's progressCallback.
                Download(uriString
                       , progressCallback
                       , (result, stream) => {
                           if (result == ServiceResult.OK)
                           {
                               Logger.Debug("download completed from {0}", uriString);

                               // The stream is handed to completeCallback before the next file is
                               // requested, so the callback must finish with the stream, or take
                               // ownership of it, synchronously.
                               completeCallback(result, uriString, stream);

                               // The next download starts only from inside this completion
                               // callback, so files are fetched strictly one at a time and in
                               // enumeration order. The recursion happens only after a successful
                               // download: a failure ends the chain, and any remaining URIs are
                               // never requested.
                               _DownloadSingleFile(enumerator, progressCallback, completeCallback);
                           }
                           else
                           {
                               Logger.Error("download failed from {0}", uriString);

                               // On failure the stream argument is always null, so
                               // completeCallback must check the result before it touches the
                               // stream.
                               completeCallback(result, uriString, null);
                           }
                         });
            }
            else
            {
                // An empty sequence reaches this branch at once, and completeCallback is never
                // called.
                Logger.Debug("all downloads completed");
            }
        }

        /// <summary>
        ///   upload specific files according to system stack.
        /// </summary>
        /// <param name="uriString">URI to write file data</param>
        /// <param name="fileNames">source of files</param>
        /// <param name="progressCallback">callback with <see cref="completeCallback">progress</see> while sending file data</param>
        /// <param name="completeCallback">callback after sending file data with <see cref="ServiceResult">service-result</see></param>
        public void UploadFiles(string uriString
                              , IEnumerable<string> fileNames
                              , Action<Int32, Int64, Int64> progressCallback
                              , Action<ServiceResult> completeCallback
                              , Func<bool> isCancel=null
                              , List<string> upFilesList=null)
        {
            // The file list is consumed lazily, one entry per completed upload.
            var enumerator = fileNames.GetEnumerator();

            _UploadSingleFile(uriString, enumerator, progressCallback, completeCallback, isCancel, upFilesList);
        }

        private void _UploadSingleFile(string uriString
                                     , IEnumerator<string> enumerator
                                     , Action<Int32, Int64, Int64> progressCallback
                                     , Action<ServiceResult> completeCallback
                                     , Func<bool> isCancel							
                                     , List<string> upFilesList)
        {
            if (enumerator.MoveNext())
            {
                if (isCancel != null && isCancel())
                {
                    completeCallback(ServiceResult.Error);
                    return;
                }

                var filePath = enumerator.Current;

                var fi = new FileInfo(filePath);
                FileStream inputStream=null;
                try
                {
                    // Open failures end the whole sequence. A missing file maps to FileNotFound,
                    // an access denial to FileLockError, and anything else to Error. No later
                    // files are attempted.
                    inputStream = new FileStream(fi.FullName, FileMode.Open, FileAccess.Read);
                }
                catch (FileNotFoundException e)
                {
                    Logger.Error("file Open error: {0}", e);
                    completeCallback(ServiceResult.FileNotFound);
                    return;
                }
                catch(UnauthorizedAccessException ) 
                {
                    completeCallback(ServiceResult.FileLockError);
                    return;
                }
                catch(Exception ex)
                {
                    Logger.Error(ex.StackTrace);
                    completeCallback(ServiceResult.Error);
                    return;
                }
                
                // The file name is appended to uriString without a separator, so uriString must
                // already end with '/'.
                var url = uriString + fi.Name;
                if (upFilesList != null)
                {
                    // The count is taken before the current name is added to the list, and it
                    // compares bare file names, so earlier entries stored with a numeric prefix
                    // still count. For example, after "a.txt" and then "1/a.txt" have been
                    // recorded, a third "a.txt" counts 2 and goes to "2/a.txt".
                    var samefile_num = upFilesList.Count(x => Path.GetFileName(x) == fi.Name); // If there is a file with the same name
                    if (samefile_num != 0)
                    {// for each same file
                        // creat unique path for each file
                        url = uriString  + samefile_num.ToString() + "/" + fi.Name;
                        // The entry recorded keeps the same relative form as the URL suffix, so
                        // upFilesList mirrors the layout the server receives.
                        upFilesList.Add(samefile_num.ToString() + "/" + fi.Name);
                    }
                    else
                    {
                        upFilesList.Add(fi.Name);
                    }
                }
                Upload(url
                     , inputStream
                     , (progress, curr, total) => progressCallback(progress, curr, total)
                     , result => {
                           // The input stream is disposed before the result is inspected, so the
                           // file handle is released whether the upload succeeded or not, and
                           // before the next file is opened.
                           inputStream.Dispose();

                           if (result == ServiceResult.OK)
                           {
                               Logger.Debug("upload completed {0} into {1}", fi.FullName, uriString);

                               completeCallback(result);

                               // The next file is uploaded only after an OK result.
                               // completeCallback runs once per successfully uploaded file, and
                               // once more with the failing result, after which the sequence
                               // stops.
                               _UploadSingleFile(uriString, enumerator, progressCallback, completeCallback, isCancel, upFilesList);
                           }
                           else
                           {
                               Logger.Debug("upload failed {0} into {1}", fi.FullName, uriString);
                               completeCallback(result);
                           }
                        }
                       , isCancel:isCancel);
            }
            else
            {
                // An empty fileNames sequence ends here at once without calling completeCallback.
                Logger.Debug("all uploads completed");
            }
        }

        /// <summary>
        /// Get data of specific preview-image
        /// </summary>
        /// <param name="jobId">Preview-images of which job</param>
        /// <param name="grpid">which prnt-grp-id of job are</param>
        /// <param name="fromPage">From Page</param>
        /// <param name="toPage">To Page</param>
        /// <param name="progressCallback">callback with <see cref="completeCallback">progress</see> while sending file data</param>
        /// <param name="completeCallback">
        ///   callback after sending preview-image is 
        ///   reduced part of origin and completed with <see cref="ServiceResult">service-result</see>
        /// </param>
        public void GetJobThumbnailImage(uint jobId, uint grpid, int fromPage, int toPage
									   , Action<Int32, Int64, Int64> progressCallback
                                       , Action<ServiceResult, int, BitmapImage> completeCallback)
		{
            // The job and print-group ids form the folder, and page numbers are appended by
            // _GetJobImage.
            var path = string.Format("/JobThumbs/{0}/{1}", jobId, grpid);

            _GetJobImage(path, fromPage, toPage, progressCallback, completeCallback);
        }

        /// <summary>
        /// Get data of specific raster-preview-image
        /// </summary>
        /// <param name="jobId">Raster-preview-images of which job</param>
        /// <param name="fromPage">From Page</param>
        /// <param name="toPage">To Page</param>
        /// <param name="progressCallback">callback with <see cref="completeCallback">progress</see> while sending file data</param>
        /// <param name="completeCallback">
        ///   callback after sending raster-preview-image is 
        ///   reduced part of origin and completed with <see cref="ServiceResult">service-result</see>
        /// </param>
        public void GetJobRasterThumbnailImage(uint jobId, int fromPage, int toPage
									              , Action<Int32, Int64, Int64> progressCallback
                                                  , Action<ServiceResult, int, BitmapImage> completeCallback)
        {
            // The raster thumbnail folder is keyed by job id alone, with no group id.
            var path = string.Format("/JobRasterThumbs/{0}", jobId);

            _GetJobImage(path, fromPage, toPage, progressCallback, completeCallback);
        }

        /// <summary>
        /// Get data of specific previews of profile of Delivery-file
        /// </summary>
        /// <param name="jobId">Preview-images of which job</param>
        /// <param name="grpid">which prnt-grp-id of job are</param>
        /// <param name="fromPage">From Page</param>
        /// <param name="toPage">To Page</param>
        /// <param name="progressCallback">callback with <see cref="completeCallback">progress</see> while sending file data</param>
        /// <param name="completeCallback">
        ///   callback after sending preview-image is 
        ///   reduced part of origin and completed with <see cref="ServiceResult">service-result</see>
        /// </param>
        public void GetJobPreviewImage(uint jobId, uint grpid, int fromPage, int toPage
									 , Action<Int32, Int64, Int64> progressCallback
                                     , Action<ServiceResult, int, BitmapImage> completeCallback)
        {
            var path = string.Format("/JobPreviews/{0}/{1}", jobId, grpid);

            _GetJobImage(path, fromPage, toPage, progressCallback, completeCallback);
        }

        /// <summary>
        /// Get data of specific raster-image
        /// </summary>
        /// <param name="jobId">Raster-image of which job</param>
        /// <param name="grpid">which prnt-grp-id of job are</param>
        /// <param name="fromPage">From Page</param>
        /// <param name="toPage">To Page</param>
        /// <param name="progressCallback">callback with <see cref="completeCallback">progress</see> while sending file data</param>
        /// <param name="completeCallback">
        ///   callback after sending raster-image is 
        ///   reduced part of origin and completed with <see cref="ServiceResult">service-result</see>
        /// </param>
        public void GetJobRasterImage(uint jobId, uint grpid, int fromPage, int toPage
									, Action<Int32, Int64, Int64> progressCallback
                                    , Action<ServiceResult, int, BitmapImage> completeCallback)
        {
            var path = string.Format("/JobRasters/{0}/{1}", jobId, grpid);

            _GetJobImage(path, fromPage, toPage, progressCallback, completeCallback);
        }

        /// <summary>
        /// Get data of specific total of job
        /// </summary>
        /// <param name="iotId">Printing-thumbnail of which device</param>
        /// <param name="jobId">Printing-thumbnail of wich job</param>
        /// <param name="completeCallback">
        ///   callback after sending raster-image is 
        ///   reduced part of origin and completed with <see cref="ServiceResult">service-result</see>
        /// </param>
        public void GetPrintingJobThumbnailImage(uint iotId, uint jobId
                                               , Action<ServiceResult, BitmapImage> completeCallback)
        {
            var path = string.Format("/PrintingJobThumb/{0}/{1}", iotId, jobId);

            // This fetches a single image with no page range, and download progress is ignored.
            Download(path, (progress, curr, total) => {}, (result, stream) => {
                if (result == ServiceResult.OK)
                {
                    var image = new BitmapImage();
                    image.SetSource(stream);
                    completeCallback(ServiceResult.OK, image);
                }
                else
                {
                    // Every failure result is collapsed to Error, with a null image.
                    completeCallback(ServiceResult.Error, null);
                }
            });
        }
        /// <summary>
        /// Get data of specific thumbnail-image of resource
        /// </summary>
        /// <param name="type">kind of resource</param>
        /// <param name="recSet">resource set name</param>
        /// <param name="recName">resource name</param>
        /// <param name="fromPage">From Page</param>
        /// <param name="toPage">To Page</param>
        /// <param name="progressCallback">callback with <see cref="completeCallback">progress</see> while sending file data</param>
        /// <param name="completeCallback">
        ///   callback after sending thumbnail-image is 
        ///   reduced part of origin and completed with <see cref="ServiceResult">service-result</see>
        /// </param>
        public void GetJobResThumbnailImage(int type,string recSet, string recName,int fromPage, int toPage
                        , Action<Int32, Int64, Int64> progressCallback
                        , Action<ServiceResult, int, BitmapImage> completeCallback)
        {
            string strThumb = "";
            // The numeric type selects the server folder. Any type other than 6, 7 or 9 leaves the
            // prefix empty, so the path becomes "recSet/recName" with no leading slash.
            switch (type)
            {
                case 6 /*Watermark*/:
                    strThumb = "/JobResWaterThumbs/";
                    break;
                case 7/*Background*/: 
                    strThumb = "/JobResClearThumbs/";
                    break;
                case 9 /*PageOverLay*/:
                    strThumb = "/JobResFormThumbs/";
                    break;
                default:
                    break;
            }
            // The prefix becomes part of the format string itself, so braces in a prefix would be
            // read as format items.
            var path = string.Format(strThumb+"{0}/{1}", recSet, recName);

            _GetJobResImage(path, fromPage, toPage, progressCallback, completeCallback);
        }
        /// <summary>
        /// Get Document Image
        /// </summary>
        /// <param name="path">Profile Path</param>
        /// <param name="fromPage">From Page</param>
        /// <param name="toPage">To Page</param>
        /// <param name="progressCallback">progress callback</param>
        /// <param name="completeCallback">complete callback</param>
        private void _GetJobImage(string path, int fromPage, int toPage
								, Action<Int32, Int64, Int64> progressCallback
                                , Action<ServiceResult, int, BitmapImage> completeCallback)
        {
            // This yields toPage - fromPage + 1 page paths. For example, pages 3 to 5 give
            // "path/3", "path/4" and "path/5". When toPage equals fromPage - 1 the range is empty
            // and completeCallback is never called. Any smaller toPage makes the count negative,
            // and Enumerable.Range throws.
            var files = Enumerable.Range(fromPage, toPage - fromPage + 1)
                                  .Select(n => string.Format("{0}/{1}", path, n));

            // The page number is not taken from the file name. It relies on DownloadFiles
            // completing in order and is advanced after each callback. Because the chain stops on
            // the first failure, the Error callback is the last one delivered.
            var curPage = fromPage;
            DownloadFiles(files, progressCallback
                                , (result, file, stream) => {
                                      if (result == ServiceResult.OK)
                                      {
                                          var image = new BitmapImage();
                                          // SetSource reads the downloaded stream into the image
                                          // before the page is reported.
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
        /// Get Document Image
        /// </summary>
        /// <param name="path">Profile Path</param>
        /// <param name="fromPage">From Page</param>
        /// <param name="toPage">To Page</param>
        /// <param name="progressCallback">progress callback</param>
        /// <param name="completeCallback">complete callback</param>
        private void _GetJobResImage(string path, int fromPage, int toPage
                        , Action<Int32, Int64, Int64> progressCallback
                        , Action<ServiceResult, int, BitmapImage> completeCallback)
        {
            // Resource thumbnails carry a ".png" extension on each page path, unlike job images.
            // For example, pages 1 to 2 give "path/1.png" and "path/2.png". The same range rules
            // apply: an empty range gives no callback, and a negative count throws.
            var files = Enumerable.Range(fromPage, toPage - fromPage + 1)
                                  .Select(n => string.Format("{0}/{1}.png", path, n)); // .png is needed 

            // The page counter follows completion order, as in _GetJobImage.
            var curPage = fromPage;
            DownloadFiles(files, progressCallback
                                , (result, file, stream) =>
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
        /// Get profile
        /// </summary>
        /// <param name="jobInfoDict">PropDict containing necessary message</param>
        /// <param name="progressCallback">progress callback</param>
        /// <param name="completeCallback">complete callback</param>
        public void GetProfile(PropDict jobInfoDict
                , Action<Int32, Int64, Int64> progressCallback
                , Action<ServiceResult, string> completeCallback)
        {
            var paths = new List<string>();    

            // prepare to download profile
            string file = "Profile.zip"; 
            // BaseDir is read from jobInfoDict and placed between fixed segments. Only Profile.zip
            // is requested.
            paths.Add(string.Format("/JobRasterImageView/{0}/{1}", jobInfoDict.Get<string>("BaseDir"),file));

            _CreatRasterImageViewerTempFiles(paths, jobInfoDict, progressCallback, completeCallback);
        }

        /// <summary>
        /// Get CMYKProfile
        /// </summary>
        /// <param name="CheckFile">flag CheckFile</param>
        /// <param name="Path">Get raw file path</param>
        /// <param name="FileName">Raw file name</param>
        /// <param name="progressCallback">progress callback</param>
        /// <param name="completeCallback">complete callback</param>
        public void GetCMYKProfile(bool CheckFile, string Path, string FileName
                , Action<Int32, Int64, Int64> progressCallback
                , Action<ServiceResult,string> completeCallback)
        {
            var paths = new List<string>(); 

            // prepare to download 
            paths.Add(string.Format("/CMYKProfile/{0}/{1}", Path, FileName));

            // GamutViewer may be igonore devid path
            int index = Path.LastIndexOf("/");
            // This keeps the text after the last '/' of Path. For example, "a/b/7" gives "7". When
            // Path has no '/', LastIndexOf returns -1 and the whole Path is kept. The value is
            // stored in the field and read when the download is started.
            clientUniqueID = Path.Substring(index + 1, Path.Length - index - 1);

            _CreatCMYKProfileTempFiles(CheckFile,paths, progressCallback, completeCallback);
        }

        private void _CreatCMYKProfileTempFiles(bool CheckFile,List<string> path
                                     , Action<Int32, Int64, Int64> progressCallback
                                     , Action<ServiceResult, string> completeCallback)
        {
            string maxFile = string.Empty; // for max file
            string uniqueID = clientUniqueID;

            // The path list is downloaded one entry at a time, and each file is written once its
            // download completes.
            var files = path.Select(dirName => dirName);
            DownloadFiles(files, progressCallback
                                , (result, file, stream) => {
                                      if (result == ServiceResult.OK)
                                      {
                                          string clientDir = string.Empty;
                                          // CheckFile only chooses between the File1 and File2
                                          // subfolders of the same per-client folder.
                                          if (CheckFile)
                                          {
                                              clientDir = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData)
                                                     + @"\GamutViewer_" + uniqueID+@"\File1";
                                          }
                                          else
                                          {
                                              clientDir = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) 
                                                    + @"\GamutViewer_" + uniqueID + @"\File2";
                                          }
                                          var dir = new DirectoryInfo(clientDir);
                                          // DirectoryInfo.Create does nothing when the folder
                                          // already exists, so repeated calls reuse it.
                                          dir.Create();

                                          string[] arr = file.Split('/');
                                          // The last '/' segment of the server path becomes the
                                          // local file name. For example, "/CMYKProfile/x/7/p.icc"
                                          // is saved as "p.icc".
                                          var fileName = arr[file.Split('/').Length - 1];
                                          maxFile = clientDir + "/" + fileName;
                                          FileInfo fileInfo = new FileInfo(maxFile);

                                          // Each result from StreamToFile is passed through
                                          // unchanged, and maxFile is reported even on failure.
                                          // Only a failed download reports an empty path.
                                          StreamToFile(stream, maxFile, streamResult => {
                                            if (streamResult == ServiceResult.OK)
                                                completeCallback(ServiceResult.OK, maxFile);
                                            else if (streamResult == ServiceResult.FileLockError)
                                                completeCallback(ServiceResult.FileLockError, maxFile);
                                            else if (streamResult == ServiceResult.FileNotFound)
                                                completeCallback(ServiceResult.FileNotFound, maxFile);
                                            else
                                                completeCallback(ServiceResult.Error, maxFile);
                                            });
                                      }
                                      else
                                      {
                                          completeCallback(ServiceResult.Error, string.Empty);
                                      }

                                  });
        }

        private void _CreatRasterImageViewerTempFiles(List<string> path
                                     , PropDict jobInfoDict
                                     , Action<Int32, Int64, Int64> progressCallback
                                     , Action<ServiceResult, string> completeCallback)
        {
            string maxFile = string.Empty; // for max file

            // The path list is downloaded one entry at a time, in order.
            var files = path.Select(dirName => dirName);
            DownloadFiles(files, progressCallback
                                , (result, file, stream) => {
                                      if (result == ServiceResult.OK)
                                      {
                                          string clientDir = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) 
                                                     + @"\RasterImageViewer";
                                          // TempFolderName must be present in jobInfoDict. The
                                          // LocalApplicationData default is always replaced, and a
                                          // missing key reports Error without writing anything.
                                          // Any stream passed in is then left unclosed.
                                          if (jobInfoDict.Contains("TempFolderName"))
                                          {
                                              clientDir = jobInfoDict.Get<string>("TempFolderName");
                                          }
                                          else
                                          {
                                              completeCallback(ServiceResult.Error, string.Empty);
                                              return;                                           
                                          }
                                          var dir = new DirectoryInfo(clientDir);
                                          dir.Create();

                                          string[] arr = file.Split('/');
                                          var fileName = arr[file.Split('/').Length - 1];
                                          maxFile = clientDir + "/" + fileName;
                                          FileInfo fileInfo = new FileInfo(maxFile);

                                          StreamToFile(stream, maxFile, streamResult => {
                                            if (streamResult == ServiceResult.OK)
                                                completeCallback(ServiceResult.OK, maxFile);
                                            else if (streamResult == ServiceResult.FileLockError)
                                                completeCallback(ServiceResult.FileLockError, maxFile);
                                            else if (streamResult == ServiceResult.FileNotFound)
                                                completeCallback(ServiceResult.FileNotFound, maxFile);
                                            else
                                                completeCallback(ServiceResult.Error, maxFile);
                                          });
                                      }
                                      else
                                      {
                                          completeCallback(ServiceResult.Error, string.Empty);
                                      }

                                  });
        }

        /// <summary>
        /// inky estimation page
        /// </summary>
        /// <param name="fullPath">Content file(page image) path</param>
        public void GetInkEstimationPageImage(string fullPath,Action<ServiceResult, BitmapImage> completeCallback)
        {
            // fullPath is passed to Download as is, with no prefix added, so the caller supplies
            // the complete server path.
            Download(fullPath, (progress, curr, total) => { }, (result, stream) => {
                if (result == ServiceResult.OK)
                {
                    var image = new BitmapImage();
                    image.SetSource(stream);
                    completeCallback(ServiceResult.OK, image);
                }
                else
                {
                    // Every failure result is collapsed to Error, with a null image.
                    completeCallback(ServiceResult.Error, null);
                }
            });
        }

        /// <summary>
        /// write stream to file(create new file)
        /// </summary>
        /// <param name="stream"></param>
        /// <param name="fileName">write full directory path,abandon default file attributes</param>
        private void StreamToFile(Stream stream, string fileName, Action<ServiceResult> completeCallback)
        {
            // The copy uses an 8-byte buffer, so the number of Read and Write calls grows with the
            // file size, at one pair for every 8 bytes.
            byte[] bytes = new byte[8];
            int i = 0;
            FileStream fs = null;
            var result = ServiceResult.OK;

            try
            {
                // FileMode.Create truncates an existing file of the same name, so a later download
                // overwrites an earlier one.
                fs = new FileStream(fileName, FileMode.Create);

                // Copying runs until Read returns 0, so the whole source stream is consumed from
                // its current position.
                while ((i = stream.Read(bytes, 0, bytes.Length)) > 0)
                {
                    fs.Write(bytes, 0, i);
                }
            }
            catch (UnauthorizedAccessException)   // the file has been locked
            {
                result = ServiceResult.FileLockError;
            }
            catch (Exception e)
            {
                Logger.Error(e.StackTrace);
                result = ServiceResult.Error;
            }
            finally
            {
                // The finally block always closes the source stream, even on error, so this method
                // takes ownership of it. completeCallback is invoked exactly once, after both
                // streams are closed.
                if(fs!=null)
                    fs.Close();
                stream.Close();
                completeCallback(result);
            }
        }

        /// <summary>
        /// Get folder info from top
        /// </summary>
        /// <param name="callback">callback included a folder-info-list as <see cref="DeviceProps">DeviceProps</see> and
        /// completed <see cref="ServiceResult">service-result</see></param>
        public abstract void GetRootFolders(Action<ServiceResult, PropArray> callback);

        /// <summary>
        /// Get folder info from specific path
        /// </summary>
        /// <param name="path">current directory</param>
        /// <param name="callback">callback included a folder-info-list as <see cref="DeviceProps">DeviceProps</see> and
        /// completed <see cref="ServiceResult">service-result</see></param>
        /// <param name="isURL"></param>
        public abstract void GetFolders(string path
                                      , Action<ServiceResult, PropArray> callback
                                      , bool isURL=false);

        /// <summary>
        /// Get file info of specific path with wild-card-pattern
        /// </summary>
        /// <param name="path">current directory</param>
        /// <param name="pattern">wild card pattern of file name</param>
        /// <param name="callback">callback included a file-info-list as <see cref="FileProps">FileProps</see> and
        /// completed <see cref="ServiceResult">service-result</see></param>
        /// <param name="isURL"></param>
        public abstract void GetFiles(string path
                                    , string pattern
                                    , Action<ServiceResult, PropArray> callback
                                    , bool isURL=false);
        /// <summary>
        /// Remove Temp folder
        /// </summary>
        /// <param name="path">current directory path</param>
        /// <param name="callback">callback need informed <see cref="ServiceResult">service-result</see></param>
        public abstract void RemoveTempFolder(string path
                                    , Action<ServiceResult> callback);

        /// <summary>
        /// Get network folder of specific device
        /// </summary>
        [Obsolete("Not used at server side. This should be removed.")]
        public abstract void GetNetworkFolders(Action<ServiceResult, PropArray> callback);

        /// <summary>
        /// Get network folder of specific device
        /// </summary>
        /// <param name="clientId">which client-id to connect</param>
        /// <param name="dest">specific destination</param>
        /// <param name="callback">callback need informed <see cref="ServiceResult">service-result</see></param>
        public abstract void ConnectNetworkFolder(int clientId
                                                , string dest
                                                , Action<ServiceResult> callback);

        /// <summary>
        /// Get network folder of specific device
        /// </summary>
        /// <param name="clientId">which client-id to connect</param>
        /// <param name="dest">specific destination</param>
        /// <param name="callback">callback need informed <see cref="ServiceResult">service-result</see></param>
        public abstract void DisconnectNetworkFolder(int clientId
                                                   , string dest
                                                   , Action<ServiceResult> callback);

        /// <summary>
        /// Get reduced thumbnail-images of specific job
        /// </summary>
        /// <param name="jobId">Thumbnail-images of which job</param>
        /// <param name="grpid">which prnt-grp-id of job are</param>
        /// <param name="fromPage">From Page</param>
        /// <param name="toPage">To Page</param>
        /// <param name="reduce">reduction of image</param>
        /// <param name="mode">interpolation mode for reducing</param>
        /// <param name="completeCallback">callback with page and image and <see cref="ServiceResult">service-result</see></param>
        public abstract void GetReducedJobThumbnailImage(uint jobId, uint grpid, int fromPage, int toPage
                                                       , int reduce, InterpolationMode mode
                                                       , Action<ServiceResult, int, BitmapImage> completeCallback);

        /// <summary>
        /// Get reduced thumbnail-images of specific resource
        /// </summary>
        /// <param name="type">kind of resource</param>
        /// <param name="rscSetName">resource set name</param>
        /// <param name="rscName">resource name</param>
        /// <param name="fromPage">From Page</param>
        /// <param name="toPage">To Page</param>
        /// <param name="reduce">reduction of image</param>
        /// <param name="mode">interpolation mode for reducing</param>
        /// <param name="completeCallback">callback with page and image and <see cref="ServiceResult">service-result</see></param>
        public abstract void GetReducedResourceThumbnailImage(ThumbnailImageType type, string rscSetName, string rscName
                                                            , int fromPage, int toPage, int reduce, InterpolationMode mode
                                                            , Action<ServiceResult, int, BitmapImage> completeCallback);

        /// <summary>
        /// Remove files which have specific value by using pair of <see cref="PropArray"/> and <see cref="PropDict"/>
        /// </summary>
        /// <param name="ary">list of dictionary included path and file-name</param>
        /// <param name="callback">callback with <see cref="PropDict">property-dictionary</see> which include path and
        /// <see cref="ServiceResult">service-result</see>
        /// </param>
        public abstract void RemoveFiles(PropArray ary
                                       , Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// Export files of specific job from Watch-Folder to configured Prn-File(System default dir)
        /// </summary>
        /// <param name="props">list of property included Watch-Folder's path and file-name</param>
        /// <param name="callback">callback with <see cref="PropDict">property-dictionary</see> which include path and
        /// <see cref="ServiceResult">service-result</see>
        /// </param>
        public abstract void ExportFiles(PropDict props
                                       , Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// Get the MsgLog 
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public abstract void GetMsgLog(PropDict props
                                     , Action<ServiceResult,PropDict,Stream> callback);
    }
}
