/*
 * Saves the raster viewer's finishing adjustments back to a job, uploads an adjustment trace file
 * and starts page-info loading, all reporting through callbacks rather than return values.
 * SaveJobProps picks the path: a combined job hands its member report numbers to SaveBuildJobProps
 * and maps that result, while any other job sends a single props set for report 0.
 * SaveBuildJobPropsStart walks an enumerator of report numbers one page at a time, and each
 * SetJobProps reply triggers the next page. Both paths read the current options with
 * GetChangeOption. Both add the page-adjust flag only when _isBeforeAdjustPerPage and
 * _isAfterAdjustPerPage differ.
 */
using System;
using System.Collections.Generic;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework.Views;
using System.Windows;
using TalviTec.PPSP.Portability;
namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// ラスターイメージビューワのデータを管理するクラス。
    /// </summary>
    public partial class RasterImageViewerModel : PropsDialogModel
    {
        #region BuildJob

        /// <summary>
        /// Each call handles one page and then recurses for the next report number, so pages are
        /// saved strictly in order. The next page starts from the SetJobProps callback or, when
        /// nothing changed, at once. listCount counts down once per page and travels with the
        /// enumerator. completeCallback receives SUCCESS once the enumerator is exhausted.
        /// </summary>
        public void SaveBuildJobPropsStart(IEnumerator<ushort> enumerator, Action<JobPropServiceResult> completeCallback, int listCount)
        {
            if (enumerator.MoveNext())
            {
                ushort reportNo = enumerator.Current;
                // Decremented before the check below, so the first page seen with listCount equal
                // to _buildArrayCount matches _buildArrayCount - 1.
                listCount--;
                var changeoption = new XYZ_RIVMINIFINISHER_CHANGE_OPTION();
                // Both name buffers are allocated at the fixed resource-name size before
                // GetChangeOption fills the structure by ref.
                changeoption.imageUserAdjustName = new sbyte[COMM_RSC_NAME_SIZE_INCL];
                changeoption.textUserAdjustName = new sbyte[COMM_RSC_NAME_SIZE_INCL];

                if (GetChangeOption(reportNo, ref changeoption))
                {
                    string userAdjustName = string.Empty;

                    Action<JobPropServiceResult> setJobPropsCallback = null;
                    PropDict jobPropsDict = new PropDict();
                    // Returns whether the change option differs and fills userAdjustName, which is
                    // then sent as a char array along with the option's values.
                    var changeOptionFlag = AdjustChangeOptionIsChanged(changeoption.changeOption, ref userAdjustName);
                    if (changeOptionFlag)
                    {
                        jobPropsDict.Merge(SetJobPropsDict(changeoption, userAdjustName.ToCharArray()));
                    }

                    // ジョブ．出力前後の向きを合わせる適用設定
                    var dataChangedFlag = IsAdjustPerPageChanged();
                    // The page-adjust flag goes only to the first enumerated page or to report 0.
                    // Example: with _buildArrayCount 3 and an initial listCount of 3, the first
                    // page leaves listCount at 2, equal to 3 - 1, so it carries the flag. The
                    // later pages leave 1 and 0 and carry it only if their number is 0.
                    var isSendData = dataChangedFlag && (_buildArrayCount - 1 == listCount || reportNo == 0); //ページが最後、またはページが最初
                    
                    if (isSendData)
                    {
                        jobPropsDict.Add("JobAdjustPerPage", _isAfterAdjustPerPage);
                    }
                    if ((changeOptionFlag || isSendData))
                    {
                        // Here the report number itself is passed as the memory ID, with option 0.
                        // The callback moves on to the next page whatever the result.
                        ServiceLocator.Job.SetJobProps(SystemConfiguration.Current.ClientUniqueID, JobId, reportNo, jobPropsDict, 0, setJobPropsCallback ?? (setJobPropsCallback = result =>
                        {
                            SaveBuildJobPropsStart(enumerator, completeCallback, listCount);
                        }));  //メモリIDはGetChangeOptionで取得してない。　メモリ領域指定は任意に出来ない、半角ﾁｪｯｸとかもしてないから、座標入った場合エラーになる
                    }
                    else
                    {
                        // Nothing to send for this page, so the recursion continues directly.
                        SaveBuildJobPropsStart(enumerator, completeCallback, listCount);
                    }
                }
                else
                {
                    // When GetChangeOption fails, no further page is processed. The error message
                    // is shown only when a dialog view exists.
                    if (factory.DialogView != null)
                    {
                        AsyncMessage.ShowErrorMessage(new AsyncMessageViewBase.NotifyEventHandler((sendr, ex) =>
                        {
                        }), "RasterImageViewer_ImageData_Error");
                    }
                }
            }
            else
            {
                Logger.Debug("SaveBuildJobPropsStart all completed");
                completeCallback(JobPropServiceResult.SUCCESS);
            }
        }

        #endregion
        #region SaveJobProps

        /// <summary>
        /// SetJobPropsでプロパティの値を保存します。
        /// </summary>
        /// <param name="saveResult"></param>
        public void SaveJobProps(Action<JobPropServiceResult> saveResult)
        {
            // Combined jobs save per member page, so the job's member array is first copied into a
            // list of report numbers.
            if (JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.BUILD_JOB)
            {
                List<ushort> buildMemberInfo = new List<ushort>();
                for (int i = 0; i < _buildMemberArray.Length; i++)
                {
                    buildMemberInfo.Add(_buildMemberArray.Get<ushort>(i));
                }

                SaveBuildJobProps(buildMemberInfo, (result) =>
                {
                    // Passes SUCCESS and DELETERASTER through unchanged and reports every other
                    // result as FAILED.
                    switch (result)
                    {
                        case JobPropServiceResult.SUCCESS:
                            saveResult(JobPropServiceResult.SUCCESS);
                            break;
                        case JobPropServiceResult.DELETERASTER:
                            saveResult(JobPropServiceResult.DELETERASTER);
                            break;
                        default:
                            saveResult(JobPropServiceResult.FAILED);
                            break;
                    }
                });
                // The single-page path below is skipped for combined jobs.
                return;
            }
            var changeoption = new XYZ_RIVMINIFINISHER_CHANGE_OPTION();
            changeoption.imageUserAdjustName = new sbyte[COMM_RSC_NAME_SIZE_INCL];
            changeoption.textUserAdjustName = new sbyte[COMM_RSC_NAME_SIZE_INCL];

            // Non-combined jobs are read as report 0 and saved with MEM_ID_DUMMY as the memory ID.
            if (GetChangeOption(0, ref changeoption))
            {
                Action<JobPropServiceResult> setJobPropsCallback = null;
                string userAdjustName = string.Empty;
                PropDict jobPropsDict = new PropDict();
                var changeOptionFlag = AdjustChangeOptionIsChanged(changeoption.changeOption, ref userAdjustName);
                if (changeOptionFlag)
                {
                    jobPropsDict.Merge(SetJobPropsDict(changeoption, userAdjustName.ToCharArray()));
                }

                // ジョブ．出力前後の向きを合わせる適用設定
                var dataChangedFlag = IsAdjustPerPageChanged();
                if(dataChangedFlag)
                {
                    jobPropsDict.Add("JobAdjustPerPage", _isAfterAdjustPerPage);
                }
                // When neither the change option nor the page-adjust flag changed, no SetJobProps
                // call is made here.
                if (changeOptionFlag || dataChangedFlag)
                {
                    ServiceLocator.Job.SetJobProps(SystemConfiguration.Current.ClientUniqueID, JobId, MEM_ID_DUMMY, jobPropsDict, 0, setJobPropsCallback ?? (setJobPropsCallback = (setJobPropsResult) =>
                    {
                        // On DELETERASTER the same dictionary is resent with option 2, but only
                        // after OK in the warning. Cancelling hands DELETERASTER back to the
                        // caller.
                        if (setJobPropsResult == JobPropServiceResult.DELETERASTER)
                        {
                            Logger.Error("Need Raster Delete: JobId={0}", JobId);
                            AsyncMessage.ShowWarningMessage(new AsyncMessageViewBase.NotifyEventHandler((msg_sender, msg_e) =>
                            {
                                if (msg_e.result == AsyncMessageResult.OK)
                                {
                                    ServiceLocator.Job.SetJobProps(SystemConfiguration.Current.ClientUniqueID, JobId, MEM_ID_DUMMY, jobPropsDict, 2, complete =>
                                    {
                                        // Only SUCCESS from the second call counts, and any other
                                        // result becomes FAILED.
                                        if (complete == JobPropServiceResult.SUCCESS)
                                        {
                                            Logger.Debug("Delete Raster Is Sucess.");
                                            saveResult(JobPropServiceResult.SUCCESS);
                                        }
                                        else
                                        {
                                            Logger.Error("Delete Raster Is Failed.");
                                            saveResult(JobPropServiceResult.FAILED);
                                        }
                                    });
                                }
                                else
                                {
                                    Logger.Error("Delete Raster Is Cancel.");
                                    saveResult(JobPropServiceResult.DELETERASTER);
                                }
                            }), 12, "jobProps_setJobProps_DeleteRaster");

                        }
                        else if (setJobPropsResult == JobPropServiceResult.SUCCESS)
                        {
                            saveResult(JobPropServiceResult.SUCCESS);
                        }
                        else
                        {
                            Logger.Error("SetJobProps failed: JobId={0}", JobId);
                            saveResult(JobPropServiceResult.FAILED);
                        }
                    }));
                }
            }
            else
            {
                Logger.Error("GetChangeOption failed: reportNo=0");
                // Only when a dialog view exists does the caller get FAILED and the dialog window
                // close, and both happen only after the message is dismissed.
                if (factory.DialogView != null)
                {
                    AsyncMessage.ShowErrorMessage(new AsyncMessageViewBase.NotifyEventHandler((sendr, ex) =>
                    {
                        saveResult(JobPropServiceResult.FAILED);
                        ((Window)factory.DialogView).Close();
                    })
                    , "RasterImageViewer_ImageData_Error");
                }
            }

        }

        /// <summary>
        /// ジョブ全体での仕上がり調整の適用設定が変更されたか確認を行います。
        /// </summary>
        /// <returns>変更されたかの設定内容</returns>
        public bool IsAdjustPerPageChanged()
        {
            bool result = false;
            // プリビュー前後のコントロールが更新されているかをチェックする
            if (_isBeforeAdjustPerPage != _isAfterAdjustPerPage)
            {
                result = true;
            }
            return result;
        }

        #endregion

        /// <summary>
        /// Results sent through the callback: MINIFINISHERERROR when no trace path is found, and
        /// SUCCESS without uploading when the file is absent. Otherwise it sends the upload
        /// outcome, and on upload success whether SavePageTrcInfo accepted the server-side path.
        /// </summary>
        public void SaveTrcInfo(Action<SaveTrcFileResult, string> saveTrcInfoResult)
        {
            var trcFilePath = string.Empty;
            if (GetTrcFilePath(ref trcFilePath))
            {
                if (AdjudgementFileExist(trcFilePath))
                {
                    var tempFilePath = trcFilePath;
                    UpLoadTrcFile(tempFilePath, (upLoadResult, trcFileName) =>
                    {
                        if (upLoadResult == CEP_FSTREAM_EXCEPTION.CEP_FILE_SUCCESS)
                        {
                            // The page trace info refers to the uploaded file by _servicePath
                            // joined with the returned name. For example, a service path of svc
                            // and a name of a.trc give svc/a.trc.
                            var csrFileName = this._servicePath + "/" + trcFileName;
                            SavePageTrcInfo(csrFileName, (savePageTrcInfoResult) =>
                            {
                                if (savePageTrcInfoResult)
                                {
                                    saveTrcInfoResult(SaveTrcFileResult.SAVE_RESULT_SUCCESS, string.Empty);
                                }
                                else
                                {
                                    saveTrcInfoResult(SaveTrcFileResult.SAVE_RESULT_ERRO, string.Empty);
                                }
                            });
                        }
                        else if (upLoadResult == CEP_FSTREAM_EXCEPTION.CEP_FILE_ACCESS_EXCEPTION)
                        {
                            // Both exception results pass the file name back, while the generic
                            // error passes an empty string.
                            saveTrcInfoResult(SaveTrcFileResult.SAVE_RESULT_UACCESSEXCEPTION, trcFileName);
                        }
                        else if (upLoadResult == CEP_FSTREAM_EXCEPTION.CEP_FILE_EXCEPTION)
                        {
                            saveTrcInfoResult(SaveTrcFileResult.SAVE_RESULT_EXCEPTION, trcFileName);
                        }
                        else
                        {
                            saveTrcInfoResult(SaveTrcFileResult.SAVE_RESULT_ERRO, string.Empty);
                        }
                    });
                }
                else
                {
                    saveTrcInfoResult(SaveTrcFileResult.SAVE_RESULT_SUCCESS, string.Empty);
                }
            }
            else
            {
                saveTrcInfoResult(SaveTrcFileResult.SAVE_RESULT_MINIFINISHERERROR, string.Empty);
            }
        }

        /// <summary>
        /// ラスターイメージビューワを開くためのCMSコールを送信します。
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            _jobInfoDict = this.InitJobInfoDict();
            // completed is stored in _loadCompleted, and on a successful request it is not called
            // in this method.
            _loadCompleted = completed;
            // The handler is registered before BeginPageInfo is sent, and each failure path below
            // removes it again.
            ServiceLocator.Event.AddEventHandler("BeginPageInfoResult", WaitBeginPageInfo);
            ProgressStatus = 5;
            ResourceProxy.BeginPageInfo(_jobInfoDict, (dict, beginPageInfoResult) =>
            {
                // A ProgressStatus of 2 found in the reply ends the viewer with REMOVEEVENT and
                // reports false even when the request itself succeeded.
                if (this.ProgressStatus == 2)
                {
                    ServiceLocator.Event.RemoveEventHandler("BeginPageInfoResult", WaitBeginPageInfo);
                    this.EndRasterImageViewer(EndRasterImageViewerParam.REMOVEEVENT);
                    completed(false);
                    return;
                }
                if (beginPageInfoResult != CmsResResult.SUCCESS)
                {
                    Logger.Error("BeginPageInfo failed: id={0}", JobId);
                    ServiceLocator.Event.RemoveEventHandler("BeginPageInfoResult", WaitBeginPageInfo);
                    // A failed request also removes the JobStatus handler.
                    ServiceLocator.Event.RemoveEventHandler("JobStatus", JobStatusEventReceived);
                    completed(false);
                }
            });
        }
    }
}
