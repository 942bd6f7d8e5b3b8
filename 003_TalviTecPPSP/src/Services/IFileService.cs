using System;
using System.IO;
using System.Collections.Generic;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Services.Attrs;
using TalviTec.PPSP.Services.Mocks;
using TalviTec.PPSP.Services.Impls;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;

#if !__MOCK__
#endif

namespace TalviTec.PPSP.Services
{
    [ServiceImpl(typeof(FileServiceImpl))]
    [ServiceMock(typeof(FileServiceMock))]
    public interface IFileService
    {
        void Download(string uriString, Action<int, long, long> progressCallback, Action<ServiceResult, Stream> completeCallback);
        void DownloadFiles(IEnumerable<string> uriStrings, Action<int, long, long> progressCallback, Action<ServiceResult, string, Stream> completeCallback);
        void DownloadAndSave(string uriString, Stream writer, Action<long> progressCallback, Action<ServiceResult> completeCallback, Func<bool> isCancel = null);
        void Upload(string uriString, Stream reader, Action<int, long, long> progressCallback, Action<ServiceResult> completeCallback, long length=0, int sleep_time = 0, Func<bool> isCancel = null);
        void UploadFiles(string uriString, IEnumerable<string> fileNames, Action<int, long, long> progressCallback, Action<ServiceResult> completeCallback, Func<bool> isCancel = null, List<string> upFilesList = null);
        void GetRootFolders(Action<ServiceResult, PropArray> callback);
        void GetFolders(string path, Action<ServiceResult, PropArray> callback,bool isURI);
        void GetFiles(string path, string pattern, Action<ServiceResult, PropArray> callback, bool isURL = false);
        void RemoveTempFolder(string path, Action<ServiceResult> callback);
        void GetNetworkFolders(Action<ServiceResult, PropArray> callback);
        void ConnectNetworkFolder(int clientId, string dest, Action<ServiceResult> callback);
        void DisconnectNetworkFolder(int clientId, string dest, Action<ServiceResult> callback);
        void GetJobThumbnailImage(uint jobId, uint grpid,
            int fromPage, int toPage, Action<int, long, long> progressCallback,
            Action<ServiceResult, int, BitmapImage> completeCallback);
        void GetJobRasterThumbnailImage(uint jobId,
            int fromPage, int toPage, Action<int, long, long> progressCallback,
            Action<ServiceResult, int, BitmapImage> completeCallback);
        void GetJobPreviewImage(uint jobId, uint grpid,
          int fromPage, int toPage, Action<int, long, long> progressCallback,
          Action<ServiceResult, int, BitmapImage> completeCallback);
        void GetJobRasterImage(uint jobId,  uint grpid,
          int fromPage, int toPage, Action<int, long, long> progressCallback,
          Action<ServiceResult, int, BitmapImage> completeCallback);
        void GetJobResThumbnailImage(int type, string recSet, string recName,
          int fromPage, int toPage, Action<int, long, long> progressCallback,
          Action<ServiceResult, int, BitmapImage> completeCallback);
        void GetPrintingJobThumbnailImage(uint iotId, uint jobId,
            Action<ServiceResult, BitmapImage> completeCallback);
        void GetReducedJobThumbnailImage(uint jobId, uint grpid,
          int fromPage, int toPage, int reduce, InterpolationMode mode,
          Action<ServiceResult, int, BitmapImage> completeCallback);
        void GetReducedResourceThumbnailImage(ThumbnailImageType type, string rscSetName, string rscName,
          int fromPage, int toPage, int reduce, 
          InterpolationMode mode, Action<ServiceResult, int, BitmapImage> completeCallback);
        void GetProfile(PropDict jobInfoDict, 
          Action<int, long, long> progressCallback,
          Action<ServiceResult, string> completeCallback);
        void GetCMYKProfile(bool CheckFile, string Path, string FileName,
            Action<int, long, long> progressCallback,
            Action<ServiceResult, string> completeCallback);
        void GetInkEstimationPageImage(string imageFullPath, 
          Action<ServiceResult, BitmapImage> completeCallback);
        void GetMsgLog(PropDict props, Action<ServiceResult, PropDict, Stream> callback);  
        void RemoveFiles(PropArray ary, Action<ServiceResult, PropDict> callback);
        void ExportFiles(PropDict props, Action<ServiceResult, PropDict> callback);
    }
}
