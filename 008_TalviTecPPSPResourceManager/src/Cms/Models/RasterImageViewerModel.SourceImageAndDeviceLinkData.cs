/*
 * Drives the mini finisher native calls that render a page's source image and then a
 * device-link-converted preview, plus per-pixel inspection and a file-existence check. Each async
 * method copies the current settings into an InputImageInfo on the calling thread and starts a new
 * BackgroundWorker. Its DoWork runs the native call through a delegate's BeginInvoke and polls it,
 * reporting elapsed milliseconds as progress. The last ProgressChanged call carries an
 * OutputImageData as UserState; its handler records timings, shows errors and sets
 * MiniFinisherAsyncResult, and the caller's delegate handles RunWorkerCompleted.
 * BackgroundWorkerObj is shared and replaced by each async call.
 */
#region usings...
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Media;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Services;
using Telerik.Windows;
using System.IO;
#endregion usings...
#pragma warning disable 1591
#pragma warning disable 108 // suppress ambiguious reference warning
#pragma warning disable 1591 // Supress missing XMLDoc warning
namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    using TalviTec.PPSP.Framework.Views;
    using System.Windows.Controls;
    using System.Windows.Interop;
    using _ZIP = Telerik.Windows.Zip;
    public partial class RasterImageViewerModel
    {
        /// <summary>
        /// Starts rendering the source image for pageNo in the background; the outcome is reported
        /// through MiniFinisherAsyncResult, set in the ProgressChanged handler, and complete is
        /// attached to RunWorkerCompleted. When isHaveInitStartTime is true, elapsed time is
        /// measured from _initStartTime, so the progress bar continues from an earlier stage
        /// instead of restarting at zero.
        /// </summary>
        public void CreateMiniFinisherSourceImageAsync(int pageNo, MiniFinisherAsyncDelegate complete, bool isHaveInitStartTime = false)
        {
            // The snapshot is filled on the calling thread so the worker thread only reads this
            // object, not the model's fields.
            InputImageInfo inputImageInfo = new InputImageInfo();
            inputImageInfo._miniFinisherInstance = _miniFinisherInstance;
            inputImageInfo.isPageMoveFlg = false;
            // DateTime.MinValue marks "no initial start time"; DoWork tests for exactly that value
            // to choose between initStartTime and startTime.
            if (isHaveInitStartTime)
            {
                inputImageInfo.initStartTime = _initStartTime;
            }
            else
            {
                inputImageInfo.initStartTime = DateTime.MinValue;
            }
            inputImageInfo.startTime = DateTime.Now;
            inputImageInfo.jobId = (int)this.JobId;
            inputImageInfo.pageNo = pageNo;
            inputImageInfo.tempPath = _tempPath;
            // A fresh worker is created and assigned to the shared BackgroundWorkerObj field on
            // every call, replacing any earlier reference. This one does not support cancellation,
            // unlike the DLP worker.
            BackgroundWorkerObj = new System.ComponentModel.BackgroundWorker();
            BackgroundWorkerObj.WorkerSupportsCancellation = false;
            BackgroundWorkerObj.WorkerReportsProgress = true;
            BackgroundWorkerObj.DoWork += new DoWorkEventHandler(CreateMiniFinisherSourceImageAsync_DoWork);
            BackgroundWorkerObj.ProgressChanged += new ProgressChangedEventHandler(CreateMiniFinisherSourceImageAsync_ProgressChanged);
            // The caller's MiniFinisherAsyncDelegate is wired directly as the completion handler,
            // so it must match the RunWorkerCompleted signature.
            BackgroundWorkerObj.RunWorkerCompleted += new RunWorkerCompletedEventHandler(complete.Invoke);
            if (!BackgroundWorkerObj.IsBusy)
            {
                BackgroundWorkerObj.RunWorkerAsync(inputImageInfo);
            }
        }

        /// <summary>
        /// Runs on the worker thread. It starts the native render on a second thread via
        /// BeginInvoke and, while that runs, reports elapsed milliseconds (not a percentage) as
        /// ProgressPercentage, so the UI-side handler can advance the progress dialog.
        /// </summary>
        public void CreateMiniFinisherSourceImageAsync_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            InputImageInfo inputImageInfo = (InputImageInfo)e.Argument;
            Delegate_MiniFinisher_DoWork dlgt = new Delegate_MiniFinisher_DoWork(CreateMiniFinisherSourceImage_DoWork);
            IAsyncResult ar = dlgt.BeginInvoke(inputImageInfo, null, null);
            // Each pass sleeps COMM_RSC_NAME_SIZE_INCL milliseconds before reporting, which sets
            // the rate of progress updates.
            while (!ar.IsCompleted)
            {
                if (!inputImageInfo.isLoad)
                {
                    Thread.Sleep(COMM_RSC_NAME_SIZE_INCL);
                    DateTime endtime = DateTime.Now;
                    // Example: if initStartTime is MinValue and startTime was 2.5 seconds ago,
                    // 2500 is reported; with an initStartTime 10 seconds ago, 10000 is reported.
                    DateTime starttime = inputImageInfo.initStartTime == DateTime.MinValue ? inputImageInfo.startTime : inputImageInfo.initStartTime;
                    double totaltime = (endtime - starttime).TotalMilliseconds;
                    worker.ReportProgress((int)totaltime);
                }
            }
            // EndInvoke collects the OutputImageData from the delegate. It is sent as UserState
            // with progress 0; a non-null UserState is how the handler tells this final report
            // apart from the timing ticks.
            OutputImageData outputImageData = dlgt.EndInvoke(ar);
            worker.ReportProgress(0, outputImageData);
        }

        /// <summary>
        /// Write miniFinisher_SetInfo
        /// </summary>
        /// <param name="inputImageInfo"></param>
        /// <returns></returns>
        private OutputImageData CreateMiniFinisherSourceImage_DoWork(InputImageInfo inputImageInfo)
        {
            // Builds the result record on the delegate's thread. startTime is carried over so the
            // handler can time the whole operation.
            OutputImageData outputImageData = new OutputImageData();
            outputImageData.startTime = inputImageInfo.startTime;
            outputImageData.isPageMoveFlg = inputImageInfo.isPageMoveFlg;
            XYZ_RIVMINIFINISHER_SETINFO_T miniFinisher_SetInfo = new XYZ_RIVMINIFINISHER_SETINFO_T();
            // Both axes use the same current resolution, and clearColor is left at 0.
            miniFinisher_SetInfo.resolutionX = (UInt32)this.CurrentRIVImageResolution;
            miniFinisher_SetInfo.resolutionY = (UInt32)this.CurrentRIVImageResolution;
            miniFinisher_SetInfo.clearColor = 0;
            outputImageData.outTagInfo = 0;
            // The native call returns 0 on success; any other value is treated as an error code.
            // outTagInfo is filled through the out parameter.
            outputImageData.result = miniFinisherCreateSourceImage(inputImageInfo._miniFinisherInstance, inputImageInfo.jobId,
                                                                  inputImageInfo.pageNo, inputImageInfo.tempPath,
                                                                  ref miniFinisher_SetInfo, out outputImageData.outTagInfo);
            return outputImageData;
        }

        /// <summary>
        /// Raised through the worker's progress mechanism. Null UserState means a timing tick;
        /// otherwise this is the final result.
        /// </summary>
        public void CreateMiniFinisherSourceImageAsync_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.UserState == null)
            {
                // Ticks are forwarded only while the elapsed value is below 95% of the dialog
                // model's MaxTime. For example, with a MaxTime of 20000, ticks of 19000 or more
                // are ignored, so the bar stops short of full until the work ends.
                if ((rivProgressFactory != null) && (e.ProgressPercentage < this.rivProgressFactory.Model.MaxTime * 0.95))
                {
                    this.rivProgressFactory.setProgressStep(e.ProgressPercentage);
                }
                return;
            }
            // TimeSpend is given the start time recorded before the worker started, so the value
            // covers the whole background run.
            OutputImageData outputImageData = (OutputImageData)e.UserState;
            int Timint = TimeSpend(outputImageData.startTime, "miniFinisherCreateSourceImage");
            // Slot 3 keeps the largest duration seen so far for source image creation; slot 4 is
            // used for the DLP step.
            if (_miniFinisherCompletedTimeList[3] < Timint)
            {
                _miniFinisherCompletedTimeList[3] = Timint;
            }

            // On a non-zero native result, the progress dialog is closed and either an error
            // message is shown or the code is stored for later.
            if (outputImageData.result != 0)
            {
                Logger.Error("miniFinisherCreateSourceImage failed: Result={0}", outputImageData.result.ToString());
                // AutoClose is set to true only around this Close call and then restored to false.
                if (this.rivProgressFactory != null)
                {
                    this.rivProgressFactory.AutoClose = true;
                    this.rivProgressFactory.DialogView.Close();
                    this.rivProgressFactory.AutoClose = false;
                }
                // When a dialog is open, the error text comes from GetErrorMessage, and the dialog
                // is closed once the message is acknowledged. Without a dialog, the code goes to
                // CreateImageResult so it can be read later.
                if (factory.DialogView != null)
                {
                    TalviTec.PPSP.Framework.Views.AsyncMessageViewBase.NotifyEventHandler noti = (sendr, ex) => { factory.DialogView.Close(); };
                    TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage(
                      noti, GetErrorMessage(outputImageData.result), null);
                }
                else
                {
                    this.CreateImageResult = outputImageData.result;
                 }
                this.MiniFinisherAsyncResult = false;
            }
            else
            {
                this.MiniFinisherAsyncResult = true;
            }
        }

        /// <summary>
        /// Synchronous version of the DLP preview step, run on the caller's thread. Returns true
        /// only when the native call succeeds and CheckImageMemorySetPreView accepts the returned
        /// buffer. On either failure it shows an error if a dialog is open, and returns false.
        /// </summary>
        public bool GetMiniFinisherImageFromDLPData()
        {
            IntPtr imageData = new IntPtr();
            int result = 0;
            int imageDataSize = 0;
            UInt32 inColor = this.InColor;
            UInt32 inTag = this.InTag;
            // The brightness value sent to the native layer is shifted by 5. For example, an
            // adjustment of -5 becomes 0 and an adjustment of 3 becomes 8. The async path applies
            // the same offset.
            int inBrightnessAdjustment = _brightnessAdjustment + 5;
            string DeviceLinkProfileName = CmykDeviceLinkProfile;
            // Each profile name is converted by its setter only when it is non-empty; empty or
            // null names are passed on unchanged.
            if (!string.IsNullOrEmpty(DeviceLinkProfileName))
            {
                DeviceLinkProfileName = this.SetDviceLinkProfileName(DeviceLinkProfileName);
            }
            string photoProfileName = this.CheckPhotoProfileName();
            if (!string.IsNullOrEmpty(photoProfileName))
            {
                photoProfileName = this.SetProfileName(photoProfileName);
            }
            string textProfileName = this.CheckTextProfileName();
            if (!string.IsNullOrEmpty(textProfileName))
            {
                textProfileName = this.SetProfileName(textProfileName);
            }
            PixelFormat pixelFormats = PixelFormats.Bgr24;
            int previewImageWidth = 0;
            int previewImageHeight = 0;

            Logger.Debug("miniFinisherGetImageFromDLP begin");
            DateTime start = DateTime.Now;
            // inColor, inTag and the brightness value are passed by ref, so the native call may
            // change these local copies. The image pointer, its size and its dimensions come back
            // through out parameters.
            result = miniFinisherGetImageFromDLP(_miniFinisherInstance, ref inColor, ref inTag, DeviceLinkProfileName, photoProfileName, textProfileName, ref inBrightnessAdjustment, out imageDataSize, out imageData, out previewImageWidth, out previewImageHeight);
            int Timint = TimeSpend(start, "miniFinisherGetImageFromDLP");
            if (_miniFinisherCompletedTimeList[4] < Timint)
            {
                _miniFinisherCompletedTimeList[4] = Timint;
            }
            if (result != 0)
            {
                Logger.Error("miniFinisherGetImageFromDLP failed: Result={0}", result.ToString());
                // Same error display as the async handler, but this path does not close the
                // progress dialog.
                if (factory.DialogView != null)
                {
                    TalviTec.PPSP.Framework.Views.AsyncMessageViewBase.NotifyEventHandler noti = (sendr, ex) => { factory.DialogView.Close(); };
                    TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage(noti, GetErrorMessage(result), null);
                }
                return false;
            }
            Logger.Debug("miniFinisherGetImageFromDLP end, ret={0}", result.ToString());
            // The returned buffer, its size and its dimensions are handed on for memory checks and
            // display. On failure, the message uses CreateImageResult rather than the native
            // result.
            bool setPreView = CheckImageMemorySetPreView(imageDataSize, start, imageData, previewImageWidth, previewImageHeight, true, false);
            if (!setPreView)
            {
                if (factory.DialogView != null)
                {
                    TalviTec.PPSP.Framework.Views.AsyncMessageViewBase.NotifyEventHandler noti = (sendr, ex) => { factory.DialogView.Close(); };
                    TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage(noti, GetErrorMessage(this.CreateImageResult), null);
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Async counterpart of GetMiniFinisherImageFromDLPData. The same inputs are captured into
        /// InputImageInfo before the worker starts, and MiniFinisherAsyncResult reports the
        /// outcome.
        /// </summary>
        public void GetMiniFinisherImageFromDLPDataAsync(MiniFinisherAsyncDelegate complete, bool isHaveInitStartTime = false)
        {
            InputImageInfo inputImageInfo = new InputImageInfo();
            inputImageInfo._miniFinisherInstance = _miniFinisherInstance;
            inputImageInfo.inColor = this.InColor;
            inputImageInfo.inTag = this.InTag;
            inputImageInfo.isPageMoveFlg = false;
            inputImageInfo.isLoad = false;
            int inBrightnessAdjustment = _brightnessAdjustment + 5;
            inputImageInfo.inBrightnessAdjustment = inBrightnessAdjustment;
            // deviceLinkProfileName is assigned only when the profile is non-empty; otherwise the
            // field keeps whatever InputImageInfo starts with. The photo and text names are always
            // assigned, even when empty.
            string DeviceLinkProfileName = CmykDeviceLinkProfile;
            if (!string.IsNullOrEmpty(DeviceLinkProfileName))
            {
                inputImageInfo.deviceLinkProfileName = this.SetDviceLinkProfileName(DeviceLinkProfileName);
            }
            string photoProfileName = this.CheckPhotoProfileName();
            if (!string.IsNullOrEmpty(photoProfileName))
            {
                photoProfileName = this.SetProfileName(photoProfileName);
            }
            inputImageInfo.photoProfileName = photoProfileName;
            string textProfileName = this.CheckTextProfileName();
            if (!string.IsNullOrEmpty(textProfileName))
            {
                textProfileName = this.SetProfileName(textProfileName);
            }
            inputImageInfo.textProfileName = textProfileName;

            Logger.Debug("miniFinisherGetImageFromDLP begin");
            // Same MinValue sentinel as the source-image path.
            if (isHaveInitStartTime)
            {
                inputImageInfo.initStartTime = _initStartTime;
            }
            else
            {
                inputImageInfo.initStartTime = DateTime.MinValue;
            }
            inputImageInfo.startTime = DateTime.Now;
            BackgroundWorkerObj = new System.ComponentModel.BackgroundWorker();
            // This worker is marked as supporting cancellation.
            BackgroundWorkerObj.WorkerSupportsCancellation = true;
            BackgroundWorkerObj.WorkerReportsProgress = true;
            BackgroundWorkerObj.DoWork += new DoWorkEventHandler(GetMiniFinisherImageFromDLPDataAsync_DoWork);
            BackgroundWorkerObj.ProgressChanged += new ProgressChangedEventHandler(GetMiniFinisherImageFromDLPDataAsync_ProgressChanged);
            BackgroundWorkerObj.RunWorkerCompleted += new RunWorkerCompletedEventHandler(complete.Invoke);
            if (!BackgroundWorkerObj.IsBusy)
            {
                BackgroundWorkerObj.RunWorkerAsync(inputImageInfo);
            }
        }

        /// <summary>
        /// Same polling pattern as the source-image DoWork: elapsed-millisecond ticks while the
        /// delegate runs, then the result as UserState.
        /// </summary>
        public void GetMiniFinisherImageFromDLPDataAsync_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            InputImageInfo inputImageInfo = (InputImageInfo)e.Argument;
            Delegate_MiniFinisher_DoWork dlgt = new Delegate_MiniFinisher_DoWork(GetMiniFinisherImageFromDLPData_DoWork);
            // The InputImageInfo instance is shared with the delegate thread, and the delegate
            // updates its ref fields in place.
            IAsyncResult ar = dlgt.BeginInvoke(inputImageInfo, null, null);
            while (!ar.IsCompleted)
            {
                if (!inputImageInfo.isLoad)
                {
                    Thread.Sleep(COMM_RSC_NAME_SIZE_INCL);
                    DateTime endtime = DateTime.Now;
                    DateTime starttime = inputImageInfo.initStartTime == DateTime.MinValue ? inputImageInfo.startTime : inputImageInfo.initStartTime;
                    double totaltime = (endtime - starttime).TotalMilliseconds;
                    worker.ReportProgress((int)totaltime);
                }
            }
            OutputImageData outputImageData = dlgt.EndInvoke(ar);
            worker.ReportProgress(0, outputImageData);
        }

        /// <summary>
        /// Get DLP image.
        /// </summary>
        /// <param name="inputImageInfo"></param>
        /// <returns></returns>
        private OutputImageData GetMiniFinisherImageFromDLPData_DoWork(InputImageInfo inputImageInfo)
        {
            // Output fields are set to zero or empty first, so the record has defined values even
            // before the out parameters are written.
            OutputImageData outputImageData = new OutputImageData();
            outputImageData.startTime = inputImageInfo.startTime;
            outputImageData.isPageMoveFlg = inputImageInfo.isPageMoveFlg;
            outputImageData.imageDataSize = 0;
            outputImageData.previewImage = new IntPtr();
            outputImageData.previewImageWidth = 0;
            outputImageData.previewImageHeight = 0;
            // The ref fields of inputImageInfo are passed directly, so the native layer writes
            // back into the shared snapshot object.
            outputImageData.result = miniFinisherGetImageFromDLP(inputImageInfo._miniFinisherInstance, ref inputImageInfo.inColor, ref inputImageInfo.inTag, inputImageInfo.deviceLinkProfileName, inputImageInfo.photoProfileName, inputImageInfo.textProfileName, ref inputImageInfo.inBrightnessAdjustment, out outputImageData.imageDataSize, out outputImageData.previewImage, out outputImageData.previewImageWidth, out outputImageData.previewImageHeight);
            return outputImageData;
        }

        /// <summary>
        /// Handles timing ticks like the source-image handler. On the final result, a native
        /// failure or a rejected preview cancels the progress dialog, shows an error if a dialog is
        /// open, and sets MiniFinisherAsyncResult to false.
        /// </summary>
        public void GetMiniFinisherImageFromDLPDataAsync_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.UserState == null)
            {
                if ((rivProgressFactory != null) && (e.ProgressPercentage < this.rivProgressFactory.Model.MaxTime * 0.95))
                {
                    this.rivProgressFactory.setProgressStep(e.ProgressPercentage);
                }
                return;
            }
            OutputImageData outputImageData = (OutputImageData)e.UserState;
            int Timint = TimeSpend(outputImageData.startTime, "miniFinisherGetImageFromDLP");
            if (_miniFinisherCompletedTimeList[4] < Timint)
            {
                _miniFinisherCompletedTimeList[4] = Timint;
            }
            if (outputImageData.result != 0)
            {
                Logger.Error("miniFinisherGetImageFromDLP failed: Result={0}", outputImageData.result.ToString());
                // The progress dialog is cancelled before the error message appears.
                CancelRIVProgressFactory();
                if (factory.DialogView != null)
                {
                    TalviTec.PPSP.Framework.Views.AsyncMessageViewBase.NotifyEventHandler noti = (sendr, ex) => { factory.DialogView.Close(); };
                    TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage(noti, GetErrorMessage(outputImageData.result), null);
                }
                this.MiniFinisherAsyncResult = false;
                return;
            }
            Logger.Debug("miniFinisherGetImageFromDLP end, ret={0}", outputImageData.result);
            // The preview check uses outputImageData.startTime, the time recorded when the async
            // call began.
            bool setPreView = CheckImageMemorySetPreView(outputImageData.imageDataSize, outputImageData.startTime,
                                                          outputImageData.previewImage, outputImageData.previewImageWidth,
                                                          outputImageData.previewImageHeight, true, false);
            if (!setPreView)
            {
                CancelRIVProgressFactory();
                if (factory.DialogView != null)
                {
                    TalviTec.PPSP.Framework.Views.AsyncMessageViewBase.NotifyEventHandler noti = (sendr, ex) => { factory.DialogView.Close(); };
                    TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage(noti, GetErrorMessage(this.CreateImageResult), null);
                }
                this.MiniFinisherAsyncResult = false;
            }
            else
            {
                this.MiniFinisherAsyncResult = true;
            }
        }

        /// <summary>
        /// Returns the localized pixel attribute name at position and fills the three color records
        /// through the native call. Returns string.Empty when the position is outside the preview
        /// or on edge 0, null when the native call fails, and string.Empty for an unrecognized
        /// attribute kind.
        /// </summary>
        public string GetPixelInfoFromSource(XYZ_RIVMINIFINISHER_POSITION position, ref XYZ_RIVMINIFINISHER_COLORINFO sourceColorInfo, ref XYZ_RIVMINIFINISHER_COLORINFO originalColorInfo, ref XYZ_RIVMINIFINISHER_COLORINFO correctedColorInfo)
        {
            string AttributeKind = string.Empty;
            UInt32 kind = 0;

            //Guard if the current points are outside the preview image then do not check
            double width = this.CurrentRIVImageResolution < this.OldRIVImageResolution ? this.PagePreViewImageWidth * this.CurrentRIVImageResolution / this.OldRIVImageResolution : this.PagePreViewImageWidth;
            // When the current resolution is lower than the old one, the stored preview size is
            // scaled down. For example, a width of 2000 at an old resolution of 600 and a current
            // resolution of 300 gives 1000. At equal or higher resolution, the stored size is used
            // as is.
            double height = this.CurrentRIVImageResolution < this.OldRIVImageResolution ? this.PagePreViewImageHeight * this.CurrentRIVImageResolution / this.OldRIVImageResolution : this.PagePreViewImageHeight;
            // Coordinates equal to the width or height, or equal to 0, are rejected. With a width
            // of 1000, x must be between 1 and 999.
            if (position.x >= (uint)width || position.x == 0 || position.y >= (uint)height || position.y == 0)
            {
                Logger.Debug("miniFinisherGetPixelInfo skipped: Positon.x={0} ; Positon.y={1}", position.x, position.y);
                return string.Empty;
            }
            DateTime start = DateTime.Now;

            // The device link profile name is set up the same way as in the DLP methods before the
            // pixel query.
            string DeviceLinkProfileName = CmykDeviceLinkProfile;
            if (!string.IsNullOrEmpty(DeviceLinkProfileName))
            {
                DeviceLinkProfileName = this.SetDviceLinkProfileName(DeviceLinkProfileName);
            }

            int result = 0;
            // The ref color parameters are overwritten through out. kind comes back by ref and
            // selects the attribute label.
            result = miniFinisherGetPixelInfoFromSource(_miniFinisherInstance, ref position, DeviceLinkProfileName, out sourceColorInfo, out originalColorInfo, out correctedColorInfo, ref kind);
            TimeSpend(start, "miniFinisherGetPixelInfo");
            // Returning null here, rather than empty, lets callers tell a failed query apart from
            // an out-of-range or unlabelled pixel.
            if (result != 0)
            {
                Logger.Error("miniFinisherGetPixelInfo failed: Result={0}", result.ToString());
                return null;
            }

            // Attribute codes map to labels: 1 is photo, 2 is text, 8 and 10 are black text, 4 and
            // 5 are spot color.
            switch (kind)
            {
                case 1:
                    AttributeKind = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo;
                    break;

                case 2:
                    AttributeKind = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text;
                    break;

                case 8:
                case 10:
                    AttributeKind = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.RasterImageViewer_Color_PixlInformation_BlackText;
                    break;

                case 4:
                case 5:
                    AttributeKind = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.RasterImageViewer_Color_PixlInformation_SpotColor;
                    break;

                // Any other code, including 0, gives an empty label.
                default:
                    AttributeKind = string.Empty;
                    break;
            }

            return AttributeKind;
        }

        /// <summary>
        /// Determine if the file exist
        /// </summary>
        /// <param name="searchFileName"></param>
        /// <returns></returns>
        private bool AdjudgementFileExist(string searchFileName)
        {
            // Returns true only if both the source-type directory and the given file exist.
            bool result = false;// Initialized status: Does not exist
            string rivPath = LOCAL_RIV_PATH;
            // Server sources check SERVICE_RIV_PATH; all other source types check LOCAL_RIV_PATH.
            if (SourceType == RIVSourceType.Server)
            {
                rivPath = SERVICE_RIV_PATH;
            }
            DirectoryInfo dinfo = new DirectoryInfo(rivPath);
            if (dinfo.Exists)
            {
                // searchFileName is checked as given, not combined with rivPath. The directory
                // check only decides whether this test runs, so a file that exists elsewhere still
                // yields false when the directory is missing.
                if (File.Exists(searchFileName))
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
            }
            else
            {
                result = false;
            }
            return result;
        }
    }
}
#pragma warning restore 1591
