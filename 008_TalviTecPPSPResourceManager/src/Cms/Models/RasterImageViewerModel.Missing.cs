/*
 * Implements the loading, image fetching and shutdown steps of the raster image viewer model,
 * built around a native MINIFINISHER instance held in the model's shared fields. Loading starts
 * from the one-shot BeginPageInfoResult event, which reads the page count and paths, initialises
 * MINIFINISHER and then reloads the page, member ID and original image in that order. Image
 * fetches copy the model's settings into an InputImageInfo snapshot, run the native call on a
 * BackgroundWorker, and report elapsed milliseconds as progress until a final report carries the
 * OutputImageData. MiniFinisherProgressChanged then turns that result into a bitmap or an error,
 * and sets MiniFinisherAsyncResult, which the completion callbacks read. EndRasterImageViewer
 * undoes the setup by flag, so RIVParamLevel must track how far initialisation got.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Media.Imaging;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.ResourceManager.Cms.UserTRC.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// ラスターイメージビューアのモデル: 呼び出し側が使うが、どの版のファイルにも無かったメンバー
    /// </summary>
    public partial class RasterImageViewerModel
    {
        /// <summary>
        /// ジョブプロパティ設定(ラン削除確認後)の結果を返すコールバックと、送るジョブプロパティ (onConfirmComplete, deleteRunCallback が使う)
        /// </summary>
        private Action<JobPropServiceResult> completeCallback;
        /// <summary>
        /// Job properties kept with completeCallback for the run-delete confirmation flow; nothing
        /// in this part reads or writes it.
        /// </summary>
        private PropDict jobPropsDict;

        /// <summary>
        /// クライアント側のRIVデータフォルダ (UnZipFile の展開先と同じ)
        /// </summary>
        public static readonly string LOCAL_RIV_PATH = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\RasterImageViewer";

        /// <summary>
        /// サーバー機のRIVデータフォルダ (BeginPageInfoResult の ServerPC_BaseDir で受け取る)
        /// </summary>
        public static string SERVICE_RIV_PATH = string.Empty;

        /// <summary>
        /// BeginPageInfoResult イベント: 初期ページの読み込み (ページ収集からTRC・画像取得までは Reload と同じ手順)
        /// </summary>
        private void WaitBeginPageInfo(ServerEventArgs e)
        {
            // Unsubscribed first so the handler runs at most once per subscription, even when it
            // returns early below.
            ServiceLocator.Event.RemoveEventHandler("BeginPageInfoResult", WaitBeginPageInfo);
            AddProgressStep();
            // A cancel pressed while the server was collecting pages ends the viewer at the
            // current RIVParamLevel and reports failure instead of loading.
            if (ProgressStatus == (int)RIV_STATUS.RIV_START_CANCEL)
            {
                EndRasterImageViewer(RIVParamLevel);
                _loadCompleted(false);
                return;
            }
            // "Result" は他の …Result / …End イベントと同じく 0 が成功 (推測)
            if (e.args.Contains("Result") && e.args.Get<int>("Result") != 0)
            {
                // An absent "Result" key counts as success; only a present, non-zero value aborts
                // the load.
                Logger.Error("BeginPageInfoResult failed: id={0}, result={1}", JobId, e.args.Get<int>("Result"));
                EndRasterImageViewer(RIVParamLevel);
                _loadCompleted(false);
                return;
            }
            // Each key is optional; a missing key leaves the previous value of PageCount,
            // _tempPath or the static SERVICE_RIV_PATH in place.
            if (e.args.Contains(PAGECOUNT_KEY))
            {
                PageCount = e.args.Get<int>(PAGECOUNT_KEY);
            }
            if (e.args.Contains(TEMPPATH_KEY))
            {
                _tempPath = e.args.Get<string>(TEMPPATH_KEY);
            }
            if (e.args.Contains(SERVERPC_BASEDIR_KEY))
            {
                SERVICE_RIV_PATH = e.args.Get<string>(SERVERPC_BASEDIR_KEY);
            }
            // If MINIFINISHER cannot start there is no instance to finalise, so FINALIZE_NO_NEED
            // is used rather than RIVParamLevel.
            if (!InitMiniFinisher())
            {
                EndRasterImageViewer(EndRasterImageViewerParam.FINALIZE_NO_NEED);
                _loadCompleted(false);
                return;
            }
            // Raised only after a successful init, so any later
            // EndRasterImageViewer(RIVParamLevel) also finalises MINIFINISHER.
            RIVParamLevel = EndRasterImageViewerParam.FINALIZE_MINIFINISHER;
            // The empty name and DateTime.Now are passed straight to Reload; the load only
            // succeeds if Reload succeeds and the original image can then be fetched.
            Reload(string.Empty, DateTime.Now, PageNo, (reloadResult) =>
            {
                if (reloadResult)
                {
                    SetCurrentBuildJobMemberId();
                    // The member ID is set before the original image is read, and a failure here
                    // overrides the successful reload result.
                    reloadResult = GetMiniFinisherOrgData();
                }
                _loadCompleted(reloadResult);
            });
        }

        /// <summary>
        /// ディレクトリ名を指定してプロファイル情報を取得する ("UAC" ユーザー調整カーブ、"DLP" デバイスリンク)
        /// </summary>
        public void GetProfileInfo(string profileName, string dirName, Action<bool> getProfileInfoResult)
        {
            // The directory name stays in the shared _jobInfoDict after the call, so later
            // requests built from the same dictionary carry it too.
            _jobInfoDict.Set("DirName", dirName);    // キー名はどのファイルにも無い (推測)
            GetProfileInfo(profileName, getProfileInfoResult);
        }

        /// <summary>
        /// デバイスリンク調整の作業ファイル(filePath)のプロファイル情報を取得する
        /// </summary>
        public void GetProfileDeviceLinkEditFileInfo(string profileName, string dirName, string filePath, Action<bool> getProfileInfoResult)
        {
            // 調整モデルが応答から読むキーと同じ名前 (推測)
            _jobInfoDict.Set("DeviceLinkEditFilePath", filePath);
            // The file path is stored in the shared dictionary first, then the request goes
            // through the directory overload, which adds DirName.
            GetProfileInfo(profileName, dirName, getProfileInfoResult);
        }

        /// <summary>
        /// デバイスリンク補正線の編集画像を取得し直す
        /// </summary>
        public void GetDeviceLinkEditImageData(Action<bool> completed)
        {
            // The completion reads MiniFinisherAsyncResult, which the image fetch sets, instead of
            // the worker's event arguments.
            GetMiniFinisherImageFromDLPDataAsync((sender, e) => completed(MiniFinisherAsyncResult));
        }

        /// <summary>
        /// ユーザー調整カーブの制御点を初期値 (0,0)-(100,100) に戻す
        /// </summary>
        public void SetDefaultPointDict()
        {
            // With no user curve model loaded there is nothing to reset.
            if (UserTrcPropModel == null)
            {
                return;
            }
            foreach (UserTrcPropItemModel item in UserTrcPropModel.Collection)
            {
                // Every item gets its own new PropArray, so the items never share control point
                // objects.
                PropArray points = new PropArray();
                PropDict p = new PropDict();
                p.Add("InValue", (double)0);
                p.Add("OutValue", (double)0);
                points.Add(p);
                p = new PropDict();
                p.Add("InValue", (double)100);
                p.Add("OutValue", (double)100);
                points.Add(p);
                // The two points become the item's only points, which gives a straight identity
                // curve from 0 to 100.
                item.ControlPointCollection = UserTrcPropModel.CoverToObservableCollection(points);
            }
        }

        /// <summary>
        /// ビルドジョブのメンバー情報を取得し、表示ページのメンバーIDを設定する
        /// </summary>
        public void GetBuildJobMember()
        {
            // The reply comes back later; on any result other than OK the old member array and
            // BuildMemberId are kept and only a log entry is written.
            ResourceProxy.GetBuildMemberListInfo(_jobInfoDict, (array, result) =>
            {
                if (result == ServiceResult.OK)
                {
                    _buildJobMemberInfoArray = array;
                    SetCurrentBuildJobMemberId();
                }
                else
                {
                    Logger.Error("GetBuildMemberListInfo failed: {0}", result);
                }
            });
        }

        /// <summary>
        /// 表示ページのビルドメンバーIDを BuildMemberId に設定する (ビルドジョブ以外は何もしない)
        /// </summary>
        public void SetCurrentBuildJobMemberId()
        {
            // _buildJobMemberInfoArray はページ順のメンバー番号とみなす (推測)
            if (JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.BUILD && _buildJobMemberInfoArray != null
                && PageNo > 0 && PageNo <= _buildJobMemberInfoArray.Length)
            {
                // PageNo is 1-based and the array 0-based, so page 3 reads index 2; a page outside
                // 1..Length leaves BuildMemberId unchanged.
                BuildMemberId = _buildJobMemberInfoArray.Get<UInt16>(PageNo - 1);
            }
        }

        /// <summary>
        /// ページデータの取得元 (サーバー機かクライアントか)
        /// </summary>
        public RIVSourceType SourceType
        {
            get { return _sourceType; }
            set
            {
                _sourceType = value;
                // Raised on every set, even when the value does not change.
                OnPropertyChanged("SourceType");
            }
        }

        /// <summary>
        /// 処理時間(ms)を返し、ログに残す
        /// </summary>
        private int TimeSpend(DateTime startTime, string apiName)
        {
            // Example: a start time 1.5 s ago gives 1500; the cast truncates fractional
            // milliseconds.
            int spendTime = (int)(DateTime.Now - startTime).TotalMilliseconds;
            Logger.Debug("{0} Spend Time: {1}ms", apiName, spendTime);
            return spendTime;
        }

        /// <summary>
        /// MINIFINISHER・ページ収集の結果コードからエラーメッセージのキーを返す
        /// </summary>
        public string GetErrorMessage(int result)
        {
            // The returned strings are message resource keys, not display text; any other code,
            // including CREATEPREVIEW_OTHER_ERROR, falls through to the generic image data key.
            switch (result)
            {
                case (int)CREATEIMAGE_RESULT.MF_CI_ERROR_CREATEIMAGEMEM:
                    return "RIV_MF_CI_createImageMem_error";
                case (int)CREATEIMAGE_RESULT.MF_CI_ERROR_MEMOVER4GB_32:
                    return "RIV_MF_CI_memOver4GB_32_error";
                case (int)CREATEIMAGE_RESULT.MF_ERROR_MEMORY_ALLOC:
                    return "RIV_MF_CI_MemoryOver_error";
                case (int)CREATEIMAGE_RESULT.GETJOBPROPATYINFO_ERROR_PAGENUM_NOT_FIND:
                    return "riv_page_not_find_error";
                default:
                    return "RasterImageViewer_ImageData_Error";
            }
        }

        /// <summary>
        /// デバイスリンクプロファイル名からMINIFINISHERに渡すパスを作る (SetProfileName と同じ形)
        /// </summary>
        private string SetDviceLinkProfileName(string profileName)
        {
            // Device link names are passed through SetProfileName unchanged.
            return SetProfileName(profileName);
        }

        /// <summary>
        /// MINIFINISHERの処理完了時間リストをクリアする (RIV_API_NAME ごとに 0)
        /// </summary>
        public void ClearMiniFinisherCompletedTimeList()
        {
            // Creates one zero slot per RIV_API_NAME value, because MiniFinisherProgressChanged
            // indexes the list with (int)apiName.
            _miniFinisherCompletedTimeList = new List<int>(new int[Enum.GetValues(typeof(RIV_API_NAME)).Length]);
        }

        /// <summary>
        /// 進捗ダイアログを1ステップ進める
        /// </summary>
        public void AddProgressStep()
        {
            if (rivProgressFactory != null)
            {
                // Moves one step past the dialog's current time; there is no limit check against
                // MaxTime here.
                rivProgressFactory.setProgressStep(rivProgressFactory.Model.CurrentTime + 1);
            }
        }

        /// <summary>
        /// 進捗バーを最後まで進めてから、バックグラウンドで一呼吸おいて complete を呼ぶ
        /// (呼び出し側が complete の中で進捗ダイアログを閉じる)
        /// </summary>
        public void CloseProgressDialogAsync(MiniFinisherAsyncDelegate complete)
        {
            if (rivProgressFactory != null)
            {
                // The bar is filled to MaxTime before the pause, so it shows as full while the
                // dialog is still open.
                rivProgressFactory.setProgressStep(rivProgressFactory.Model.MaxTime);
            }
            BackgroundWorker worker = new BackgroundWorker();
            // The worker only waits for COMM_RSC_NAME_SIZE_INCL milliseconds, which lets the full
            // bar show before complete runs.
            worker.DoWork += (sender, e) => Thread.Sleep(COMM_RSC_NAME_SIZE_INCL);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(complete.Invoke);
            worker.RunWorkerAsync();
        }

        /// <summary>
        /// RasterImageViewerを終了する (param のフラグごとに後始末)
        /// </summary>
        public void EndRasterImageViewer(EndRasterImageViewerParam param)
        {
            // The flags combine, and each group of steps runs only if its bit is set.
            if ((param & EndRasterImageViewerParam.REMOVEEVENT) != 0)
            {
                ServiceLocator.Event.RemoveEventHandler("JobStatus", JobStatusEventReceived);
                ServiceLocator.Event.RemoveEventHandler("BeginPageInfoResult", WaitBeginPageInfo);
            }
            if ((param & EndRasterImageViewerParam.FINALIZE_MINIFINISHER) != 0)
            {
                // When finalisation was requested, files are deleted only if FinalizeMiniFinisher
                // reports success, so data still in use by MINIFINISHER is not removed.
                if (FinalizeMiniFinisher() && (param & EndRasterImageViewerParam.DELETEFILE) != 0)
                {
                    DeleteRasterImageViewerDataFile();
                }
            }
            else if ((param & EndRasterImageViewerParam.DELETEFILE) != 0)
            {
                // With no MINIFINISHER to finalise, the DELETEFILE bit alone is enough to delete.
                DeleteRasterImageViewerDataFile();
            }
            if ((param & EndRasterImageViewerParam.ENDJOB) != 0)
            {
                // Runs after the MINIFINISHER and file steps.
                EndJob();
            }
        }

        /// <summary>
        /// クライアントに展開したRIVデータ(RIVFilePath)を削除する
        /// </summary>
        public void DeleteRasterImageViewerDataFile()
        {
            // A failed delete is logged and swallowed, so shutdown continues.
            try
            {
                if (Directory.Exists(RIVFilePath))
                {
                    Directory.Delete(RIVFilePath, true);
                }
            }
            catch (Exception ex)
            {
                Logger.Error("DeleteRasterImageViewerDataFile failed: {0}", ex.Message);
            }
        }

        /// <summary>
        /// 表示中ページの読み込み時のTRC情報を、ページの元の調整情報として記録する (記録済みのページはそのまま)
        /// </summary>
        public void AddOrgAdjustInfo()
        {
            // The first record for a page wins: later visits to page 2 keep the TRC captured on
            // the first visit.
            if (_orgColorAdjustDic.ContainsKey(PageNo))
            {
                return;
            }
            ORG_PAGETRC_INFO_T orgColorAdjust = new ORG_PAGETRC_INFO_T();
            orgColorAdjust.pageTrcInfo = _trcInfoStruct;
            if (JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.BUILD)
            {
                // The member ID is stored only for build jobs; otherwise the field keeps its
                // default.
                orgColorAdjust.memberID = BuildMemberId;
            }
            _orgColorAdjustDic.Add(PageNo, orgColorAdjust);
        }

        /// <summary>
        /// 離れるページのTRC設定をMINIFINISHERに保存する。ページ単位調整がONなら出力ページに、OFFならジョブ全体に書く。
        /// </summary>
        public void SaveTrcInfoWithMinifinisher(int pageNo, Action<bool> complete)
        {
            // The per-page path reports through complete asynchronously, while the job-wide path
            // finishes at once and calls complete with its result.
            if (IsPageAdjustmentChecked)
            {
                PageMoveSaveTrcInfoInTemp(pageNo, complete);
            }
            else
            {
                complete(SaveJobTrcInfoInTemp(pageNo));
            }
        }

        /// <summary>
        /// ページ単位調整の現在の状態をMINIFINISHERから読み、_isAfterAdjustPerPage に入れる
        /// </summary>
        public void GetAdjustPerPage(Action<bool> complete)
        {
            // Reads straight from the native instance and calls complete before returning; there
            // is no background work.
            int res = miniFinisherGetAdjustPerPage(_miniFinisherInstance, out _isAfterAdjustPerPage);
            if (res != 0)
            {
                // On failure complete(false) is called and the model keeps whatever the native
                // call wrote to the out field.
                Logger.Error("miniFinisherGetAdjustPerPage failed: Result={0}", res.ToString());
                complete(false);
                return;
            }
            complete(true);
        }

        /// <summary>
        /// GetAdjustPerPage で読んだページ単位調整の状態
        /// </summary>
        public bool IsAdjustPerPageCheck()
        {
            return _isAfterAdjustPerPage;
        }

        /// <summary>
        /// ページ移動で新しいページの画像を取得した後、登録点の色情報を新しいページのカーブ名で更新する
        /// </summary>
        public void UpdatePointListWithImage(string orgPhotoCurveName, string orgTextCurveName)
        {
            // The labels select the photo and text point lists, each moved from its old curve name
            // to the current one.
            UpdateEditPointData(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo, orgPhotoCurveName, UserAdjustmentPhotoCurveName);
            UpdateEditPointData(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text, orgTextCurveName, UserAdjustmentTextCurveName);
        }

        /// <summary>
        /// TRC取得で見つからなかったユーザー調整カーブ名 (写真・文字、重複なし、", " 区切り)。
        /// 応答に名前が無い項目は要求した名前(_trcInfoStruct)を使う。
        /// </summary>
        public string GetNotExistCurveName(PropDict TrcFileInfo)
        {
            List<string> names = new List<string>();
            // Starts from the requested names in _trcInfoStruct, which the reply's names override
            // when present.
            string photo = ConvertSbyteToString(_trcInfoStruct.imgUacRscName);
            string text = ConvertSbyteToString(_trcInfoStruct.textUacRscName);
            if (TrcFileInfo != null && TrcFileInfo.Contains(USERADJUSTMENTPHOTOCURVENAME_KEY))
            {
                photo = TrcFileInfo.Get<string>(USERADJUSTMENTPHOTOCURVENAME_KEY);
            }
            if (TrcFileInfo != null && TrcFileInfo.Contains(USERADJUSTMENTTEXTCURVENAME_KEY))
            {
                text = TrcFileInfo.Get<string>(USERADJUSTMENTTEXTCURVENAME_KEY);
            }
            if (!string.IsNullOrEmpty(photo))
            {
                names.Add(photo);
            }
            // Duplicates are dropped: photo "A" and text "A" give "A", and an empty photo with
            // text "B" gives "B"; if both are empty the result is an empty string.
            if (!string.IsNullOrEmpty(text) && !names.Contains(text))
            {
                names.Add(text);
            }
            return string.Join(", ", names.ToArray());
        }

        /// <summary>
        /// 見つからないユーザー調整カーブを初期値(カーブなし)に戻し、画面に反映する
        /// </summary>
        public void SetDefaultTrcProperty()
        {
            // Both apply flags are cleared and both names become empty fixed-size buffers, so no
            // user curve stays in effect.
            _trcInfoStruct.imgUacApply = 0;
            _trcInfoStruct.imgUacRscName = ConvertStringToSbyte(string.Empty, COMM_RSC_NAME_SIZE_INCL);
            _trcInfoStruct.textUacApply = 0;
            _trcInfoStruct.textUacRscName = ConvertStringToSbyte(string.Empty, COMM_RSC_NAME_SIZE_INCL);
            // Pushes the cleared structure to the bound properties so the screen matches.
            SetTrcProperty();
        }

        /// <summary>
        /// デバイスリンク表示用: ソース画像を作り、DLP適用画像を取得する
        /// </summary>
        public void CreateSourceImage(Action<bool> completed)
        {
            // Two stages in sequence: the DLP image is requested only if the source image
            // succeeded, and completed runs exactly once with the first failure or the final
            // result.
            CreateMiniFinisherSourceImageAsync(PageNo, (sender, e) =>
            {
                if (!MiniFinisherAsyncResult)
                {
                    completed(false);
                    return;
                }
                GetMiniFinisherImageFromDLPDataAsync((senderDlp, eDlp) =>
                {
                    completed(MiniFinisherAsyncResult);
                });
            });
        }

        /// <summary>
        /// GetMiniFinisherData の非同期版 (画像取得はバックグラウンド、結果は ProgressChanged で反映)
        /// </summary>
        public void GetMiniFinisherDataAsync(MiniFinisherAsyncDelegate complete, bool isHaveInitStartTime = false, bool isPageMoveFlg = false, bool isLoad = false)
        {
            // Copies the model's values into one object so the worker thread never reads model
            // properties.
            InputImageInfo inputImageInfo = new InputImageInfo();
            inputImageInfo._miniFinisherInstance = _miniFinisherInstance;
            inputImageInfo.inColor = this.InColor;
            inputImageInfo.inTag = this.InTag;
            inputImageInfo.isPageMoveFlg = isPageMoveFlg;
            inputImageInfo.isLoad = isLoad;
            // GetMiniFinisherData と同じ明るさの規則
            if (this.PrinterMode.Equals(5u.ToString()))
            {
                // In printer mode "5" the level is fixed at 5; otherwise the user offset is
                // shifted by 5, so an adjustment of -2 sends 3.
                inputImageInfo.inBrightnessAdjustment = 5;
            }
            else
            {
                inputImageInfo.inBrightnessAdjustment = _brightnessAdjustment + 5;
            }
            string photoProfileName = this.CheckPhotoProfileName();
            // Empty profile names are passed as they are; only real names are turned into paths by
            // SetProfileName.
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

            Logger.Debug("miniFinisherGetImage begin");
            // DateTime.MinValue means no load start time, so progress is measured from startTime
            // instead.
            inputImageInfo.initStartTime = isHaveInitStartTime ? _initStartTime : DateTime.MinValue;
            inputImageInfo.startTime = DateTime.Now;
            // A new worker is created on each call and replaces the previous BackgroundWorkerObj.
            BackgroundWorkerObj = new System.ComponentModel.BackgroundWorker();
            BackgroundWorkerObj.WorkerSupportsCancellation = true;
            BackgroundWorkerObj.WorkerReportsProgress = true;
            BackgroundWorkerObj.DoWork += new DoWorkEventHandler(GetMiniFinisherDataAsync_DoWork);
            BackgroundWorkerObj.ProgressChanged += new ProgressChangedEventHandler(GetMiniFinisherDataAsync_ProgressChanged);
            // complete receives the standard completion args, whose Result is unset; the outcome
            // is in MiniFinisherAsyncResult, set earlier by the ProgressChanged handler.
            BackgroundWorkerObj.RunWorkerCompleted += new RunWorkerCompletedEventHandler(complete.Invoke);
            if (!BackgroundWorkerObj.IsBusy)
            {
                BackgroundWorkerObj.RunWorkerAsync(inputImageInfo);
            }
        }

        private void GetMiniFinisherDataAsync_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread; the native call itself runs on a further delegate thread
            // started by RunMiniFinisherDoWork.
            RunMiniFinisherDoWork((BackgroundWorker)sender, (InputImageInfo)e.Argument, GetMiniFinisherData_DoWork);
        }

        private OutputImageData GetMiniFinisherData_DoWork(InputImageInfo inputImageInfo)
        {
            OutputImageData outputImageData = new OutputImageData();
            outputImageData.startTime = inputImageInfo.startTime;
            outputImageData.isPageMoveFlg = inputImageInfo.isPageMoveFlg;
            // Result code, image size, buffer pointer and dimensions come back through out
            // parameters; the InputImageInfo fields are passed by ref so the native side can
            // change its copy.
            outputImageData.result = miniFinisherGetImage(inputImageInfo._miniFinisherInstance, ref inputImageInfo.inColor, ref inputImageInfo.inTag, inputImageInfo.photoProfileName, inputImageInfo.textProfileName, ref inputImageInfo.inBrightnessAdjustment, out outputImageData.imageDataSize, out outputImageData.previewImage, out outputImageData.previewImageWidth, out outputImageData.previewImageHeight);
            return outputImageData;
        }

        private void GetMiniFinisherDataAsync_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Tracks timing under MINIFINISHERGETIMAGE and sets the displayed preview image, not
            // the original.
            MiniFinisherProgressChanged(e, RIV_API_NAME.MINIFINISHERGETIMAGE, "miniFinisherGetImage", false);
        }

        /// <summary>
        /// GetMiniFinisherOrgData の非同期版。カラー設定が無効なら元画像をクリアし、ワーカーを使わず complete(this, null) を呼ぶ。
        /// </summary>
        public void GetMiniFinisherOrgDataAsync(MiniFinisherAsyncDelegate complete, bool isHaveInitStartTime = false, bool isPageMoveFlg = false)
        {
            //カラー設定が白黒の場合には、データをクリアして戻ります
            if (!this._isColorSettingChecked)
            {
                // The caller gets success with no image; e is null here, so callers must read
                // MiniFinisherAsyncResult rather than the event arguments.
                this.PagePreviewOrginalImage = null;
                this.MiniFinisherAsyncResult = true;
                complete(this, null);
                return;
            }
            InputImageInfo inputImageInfo = new InputImageInfo();
            inputImageInfo._miniFinisherInstance = _miniFinisherInstance;
            inputImageInfo.inColor = this.InColor;
            inputImageInfo.inTag = this.InTag;
            inputImageInfo.isPageMoveFlg = isPageMoveFlg;
            // Always false, so the original image fetch always reports progress while it waits.
            inputImageInfo.isLoad = false;
            inputImageInfo.initStartTime = isHaveInitStartTime ? _initStartTime : DateTime.MinValue;
            inputImageInfo.startTime = DateTime.Now;
            BackgroundWorkerObj = new System.ComponentModel.BackgroundWorker();
            BackgroundWorkerObj.WorkerSupportsCancellation = true;
            BackgroundWorkerObj.WorkerReportsProgress = true;
            BackgroundWorkerObj.DoWork += new DoWorkEventHandler(GetMiniFinisherOrgDataAsync_DoWork);
            BackgroundWorkerObj.ProgressChanged += new ProgressChangedEventHandler(GetMiniFinisherOrgDataAsync_ProgressChanged);
            BackgroundWorkerObj.RunWorkerCompleted += new RunWorkerCompletedEventHandler(complete.Invoke);
            if (!BackgroundWorkerObj.IsBusy)
            {
                BackgroundWorkerObj.RunWorkerAsync(inputImageInfo);
            }
        }

        private void GetMiniFinisherOrgDataAsync_DoWork(object sender, DoWorkEventArgs e)
        {
            RunMiniFinisherDoWork((BackgroundWorker)sender, (InputImageInfo)e.Argument, GetMiniFinisherOrgData_DoWork);
        }

        private OutputImageData GetMiniFinisherOrgData_DoWork(InputImageInfo inputImageInfo)
        {
            OutputImageData outputImageData = new OutputImageData();
            outputImageData.startTime = inputImageInfo.startTime;
            outputImageData.isPageMoveFlg = inputImageInfo.isPageMoveFlg;
            // Takes no profiles or brightness, unlike miniFinisherGetImage.
            outputImageData.result = miniFinisherGetOriginalImage(inputImageInfo._miniFinisherInstance, ref inputImageInfo.inColor, ref inputImageInfo.inTag, out outputImageData.imageDataSize, out outputImageData.previewImage, out outputImageData.previewImageWidth, out outputImageData.previewImageHeight);
            return outputImageData;
        }

        private void GetMiniFinisherOrgDataAsync_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // isOriginal is true, so the result goes to PagePreviewOrginalImage and errors with no
            // dialog set _getOriginalImageError.
            MiniFinisherProgressChanged(e, RIV_API_NAME.MINIFINISHERGETORIGINALIMAGE, "miniFinisherGetOriginalImage", true);
        }

        /// <summary>
        /// ネイティブ呼び出しをデリゲートで走らせ、終わるまで経過時間(ms)を報告し、最後に結果を UserState で報告する
        /// (CreateMiniFinisherSourceImageAsync_DoWork と同じ手順)
        /// </summary>
        private void RunMiniFinisherDoWork(BackgroundWorker worker, InputImageInfo inputImageInfo, Delegate_MiniFinisher_DoWork doWork)
        {
            // BeginInvoke runs the native call on another thread so this worker thread can keep
            // reporting progress while it runs.
            IAsyncResult ar = doWork.BeginInvoke(inputImageInfo, null, null);
            while (!ar.IsCompleted)
            {
                // While loading, no progress is reported and the loop does not sleep.
                if (!inputImageInfo.isLoad)
                {
                    Thread.Sleep(COMM_RSC_NAME_SIZE_INCL);
                    DateTime starttime = inputImageInfo.initStartTime == DateTime.MinValue ? inputImageInfo.startTime : inputImageInfo.initStartTime;
                    // Elapsed milliseconds are sent as ProgressPercentage, so 1234 ms after the
                    // start reports 1234, not a percentage.
                    worker.ReportProgress((int)(DateTime.Now - starttime).TotalMilliseconds);
                }
            }
            OutputImageData outputImageData = doWork.EndInvoke(ar);
            // A non-null UserState marks the final report, which MiniFinisherProgressChanged uses
            // to tell it apart from the timing reports.
            worker.ReportProgress(0, outputImageData);
        }

        /// <summary>
        /// 画像取得の ProgressChanged 共通処理: 途中は進捗を進め、最後に結果を画面用画像にする
        /// </summary>
        private void MiniFinisherProgressChanged(ProgressChangedEventArgs e, RIV_API_NAME apiName, string apiLogName, bool isOriginal)
        {
            if (e.UserState == null)
            {
                // Timing reports move the bar only below 95% of MaxTime; with MaxTime 1000 they
                // stop at 949, leaving the rest for completion.
                if ((rivProgressFactory != null) && (e.ProgressPercentage < this.rivProgressFactory.Model.MaxTime * 0.95))
                {
                    this.rivProgressFactory.setProgressStep(e.ProgressPercentage);
                }
                return;
            }
            OutputImageData outputImageData = (OutputImageData)e.UserState;
            int Timint = TimeSpend(outputImageData.startTime, apiLogName);
            // Keeps the longest time seen for each API until ClearMiniFinisherCompletedTimeList
            // resets it.
            if (_miniFinisherCompletedTimeList[(int)apiName] < Timint)
            {
                _miniFinisherCompletedTimeList[(int)apiName] = Timint;
            }
            bool setPreView = false;
            if (outputImageData.result != 0)
            {
                Logger.Error("{0} failed: Result={1}", apiLogName, outputImageData.result.ToString());
            }
            else
            {
                // Runs only when the native call returned 0; otherwise setPreView stays false.
                setPreView = CheckImageMemorySetPreView(outputImageData.imageDataSize, outputImageData.startTime,
                                                        outputImageData.previewImage, outputImageData.previewImageWidth,
                                                        outputImageData.previewImageHeight, true, isOriginal);
            }
            if (!setPreView)
            {
                if (outputImageData.isPageMoveFlg)
                {
                    // On a page move the progress dialog is cancelled before the error is shown.
                    CancelRIVProgressFactory();
                }
                if (factory.DialogView != null)
                {
                    // The native code is shown if it failed; otherwise the code
                    // CheckImageMemorySetPreView stored in CreateImageResult is used.
                    int errorResult = outputImageData.result != 0 ? outputImageData.result : this.CreateImageResult;
                    // The viewer dialog is closed once the user dismisses the error message.
                    TalviTec.PPSP.Framework.Views.AsyncMessageViewBase.NotifyEventHandler noti = (sendr, ex) => { factory.DialogView.Close(); };
                    TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage(noti, GetErrorMessage(errorResult), null);
                }
                else if (isOriginal)
                {
                    // 画面が無いときは、元画像の取得エラーとして記録する
                    this._getOriginalImageError = true;
                }
                else if (outputImageData.result != 0)
                {
                    // 画面が無いときは、エラーコードを CreateImageResult に残す
                    this.CreateImageResult = outputImageData.result;
                }
            }
            // Set last, after any preview or error state, so the completion callbacks see the
            // final outcome.
            this.MiniFinisherAsyncResult = setPreView;
        }

        /// <summary>
        /// MINIFINISHERが返した画像メモリを確かめ、画面用画像にする。
        /// setPreView が false なら確認だけ。isOriginal なら元画像(PagePreviewOrginalImage)に、でなければ PagePreViewImage とその大きさに設定する。
        /// 失敗時は CreateImageResult に CREATEIMAGE_RESULT の値を入れて false を返す。
        /// </summary>
        private bool CheckImageMemorySetPreView(int imageDataSize, DateTime start, IntPtr imageData, int previewImageWidth, int previewImageHeight, bool setPreView, bool isOriginal)
        {
            // Runs before any copy: a zero size or null pointer is reported as an image memory
            // creation error.
            if (imageDataSize <= 0 || imageData == IntPtr.Zero)
            {
                Logger.Error("MiniFinisher image memory is empty: size={0}", imageDataSize);
                this.CreateImageResult = (int)CREATEIMAGE_RESULT.MF_CI_ERROR_CREATEIMAGEMEM;
                return false;
            }
            // A caller asking only for the check gets true here without anything being decoded.
            if (!setPreView)
            {
                return true;
            }
            try
            {
                byte[] buffer = new byte[imageDataSize];
                // The native bytes are copied into a managed array first, and the bitmap is
                // decoded from that copy.
                Marshal.Copy(imageData, buffer, 0, imageDataSize);
                System.Windows.Media.Imaging.BitmapImage bitmap = new System.Windows.Media.Imaging.BitmapImage();
                bitmap.BeginInit();
                bitmap.StreamSource = new MemoryStream(buffer);
                bitmap.EndInit();
                if (isOriginal)
                {
                    this.PagePreviewOrginalImage = bitmap;
                }
                else
                {
                    this.PagePreViewImage = bitmap;
                    this.PagePreViewImageWidth = previewImageWidth;
                    this.PagePreViewImageHeight = previewImageHeight;
                }
            }
            catch (OutOfMemoryException)
            {
                Logger.Error("SetPreView out of memory: size={0}", imageDataSize);
                // The out of memory error is reported as the 4 GB limit code in a 32-bit process
                // and as the memory allocation code in a 64-bit one.
                this.CreateImageResult = Environment.Is64BitProcess ? (int)CREATEIMAGE_RESULT.MF_ERROR_MEMORY_ALLOC : (int)CREATEIMAGE_RESULT.MF_CI_ERROR_MEMOVER4GB_32;
                return false;
            }
            catch (Exception ex)
            {
                Logger.Error("SetPreView failed: {0}", ex.Message);
                this.CreateImageResult = (int)CREATEIMAGE_RESULT.CREATEPREVIEW_OTHER_ERROR;
                return false;
            }
            // The time is logged only on success, measured from the native call's start, so it
            // covers both fetching and decoding.
            TimeSpend(start, "SetPreView");
            return true;
        }
    }
}
