/*
 * Saves what the raster image viewer changed and starts its page loading. Tone curve settings are
 * copied into the shared _trcInfoStruct and passed to the native mini finisher, per page or for
 * the whole job. This happens only after the server has mapped the viewer page to an output page
 * number. Changed job options go to the job service: member by member for build jobs, each member
 * started only after the previous one is done, or once for other jobs, with warning and retry
 * paths for the two delete results. The tone curve file is saved directly for server sources and
 * after an upload otherwise. Results come back through callbacks, often only after a message box
 * is closed.
 */
using System;
using System.Collections.Generic;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using Telerik.Windows.Controls;
using System.Windows;
using System.Threading;
using ThreadState = System.Threading.ThreadState;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public partial class RasterImageViewerModel : PropsDialogModel
    {
        /// <summary>
        /// Writes the current per-page tone curve settings for one viewer page to the native mini
        /// finisher. It reports through complete: true once the native call returns 0, and false
        /// after a failure message has been closed. complete is invoked only from inside the page
        /// number lookup callback, once on each path.
        /// </summary>
        public void PageMoveSaveTrcInfoInTemp(int pageNo, Action<bool> complete)
        {
            int dllResult = 0;

            // The lookup request carries the client ID and the viewer page number cast to uint.
            // The reply's output page number is read from the OutputPageNo key.
            PropDict _pageInfoDict                                                                      = new PropDict();
            _pageInfoDict.Add(CLINETUNIQUEID_KEY, SystemConfiguration.Current.ClientUniqueID);
            _pageInfoDict.Add("RivPageNo", (uint)pageNo);

            ResourceProxy.GetRivOutputPageNumber(_pageInfoDict, (dict, ret) =>
            {
                if (ret == ResourceResult.OK)
                {
                    // _trcInfoStruct is a shared field that SaveJobTrcInfoInTemp also fills, so it
                    // holds the values of whichever of the two ran last. It is passed by ref to
                    // the native call below.
                    _trcInfoStruct.physicalNo = dict.Get<uint>("OutputPageNo");
                    // Convert.ToByte of a bool gives 1 for true and 0 for false, so each checkbox
                    // becomes a 0/1 flag. The curve names are converted with
                    // COMM_RSC_NAME_SIZE_INCL, the same length used for the name arrays of the
                    // change option struct further down.
                    _trcInfoStruct.imgUacApply                                                           = Convert.ToByte(IsUserAdjustmentPhotoChecked);
                    _trcInfoStruct.imgUacRscName                                                         = ConvertStringToSbyte(UserAdjustmentPhotoCurveName, COMM_RSC_NAME_SIZE_INCL);
                    _trcInfoStruct.colorImgSettingToText                                                 = Convert.ToByte(IsUserAdjustmentPhotoAndTextChecked);
                    _trcInfoStruct.textUacApply                                                          = Convert.ToByte(IsUserAdjustmentTextChecked);
                    _trcInfoStruct.textUacRscName                                                        = ConvertStringToSbyte(UserAdjustmentTextCurveName, COMM_RSC_NAME_SIZE_INCL);
                    // Here the per-page flag follows IsPageAdjustmentChecked; the job-level method
                    // writes 0 instead.
                    _trcInfoStruct.adjustPerPage                                                         = Convert.ToByte(IsPageAdjustmentChecked);
                    // Brightness is shifted by 5 before the byte conversion, so an adjustment of
                    // -3 is stored as 2 and +2 as 7. A sum below 0 or above 255 makes
                    // Convert.ToByte throw OverflowException inside this callback.
                    _trcInfoStruct.brightnessNum                                                         = Convert.ToByte(BrightnessAdjustment + 5);
                    DateTime _currentTime7 = DateTime.Now;
                    // Any nonzero return is handled as failure. The start time and call name are
                    // passed to TimeSpend whether or not the call succeeded.
                    dllResult                                                                            = miniFinisherSetTrc(this._miniFinisherInstance, pageNo, ref this._trcInfoStruct);
                    TimeSpend(_currentTime7, "miniFinisherSetTrc");
                    if (dllResult != 0)
                    {
                        Logger.Error("miniFinisherSetTrc failed: Result={0}", dllResult.ToString());
                        // The progress dialog is closed before any message is shown. AutoClose is
                        // switched on only around Close and set back to false afterwards, so later
                        // uses of rivProgressFactory find it false again.
                        if (rivProgressFactory != null)
                        {
                            rivProgressFactory.AutoClose = true;
                            rivProgressFactory.DialogView.Close();
                            rivProgressFactory.AutoClose = false;
                        }
                        // Result 4 gets its own warning key and leaves the viewer dialog open.
                        // Every other nonzero result shows the image data error and closes
                        // factory's dialog right after complete(false) has run.
                        if (dllResult == 4)
                        {
                            AsyncMessage.ShowWarningMessage((sender, msg_e) => complete.Invoke(false), 1, "RIV_miniFinisherSetTrc_Over_Max_Elements");
                        }
                        else
                        {
                            AsyncMessage.ShowErrorMessage((sendr, ex) =>
                            {
                                complete.Invoke(false);
                                factory.DialogView.Close();
                            }, "RasterImageViewer_ImageData_Error");
                        }

                    }
                    else
                    {
                        complete.Invoke(true);
                    }
                }
                else
                {
                    // A failed lookup skips the native call, so _trcInfoStruct keeps its earlier
                    // contents. The progress dialog is closed, the viewer dialog stays open, and
                    // complete(false) runs once the message is closed.
                    Logger.Error("GetRivOutputPageNumber failed: Result={0}", ret.ToString());
                    if (rivProgressFactory != null)
                    {
                        rivProgressFactory.AutoClose = true;
                        rivProgressFactory.DialogView.Close();
                        rivProgressFactory.AutoClose = false;
                    }
                    AsyncMessage.ShowErrorMessage((sendr, ex) =>
                    {
                        complete.Invoke(false);
                    }, "RIV_getOutputPageNumber_failed");
                }
            });

        }

        /// <summary>
        /// Job-level counterpart of PageMoveSaveTrcInfoInTemp, with the same lookup and the same
        /// struct fields. Here adjustPerPage is forced to 0 and miniFinisherSetTrcJob is called. It
        /// takes no completion callback, so a caller gets no signal of when it ends or whether it
        /// failed; failures only show messages. beginTime is used only for the debug timing line.
        /// </summary>
        public void SaveJobTrcInfoInTemp(int pageNo, DateTime beginTime)
        {
            int dllResult = 0;
            PropDict _pageInfoDict                                                                      = new PropDict();
            _pageInfoDict.Add(CLINETUNIQUEID_KEY, SystemConfiguration.Current.ClientUniqueID);
            _pageInfoDict.Add("RivPageNo", (uint)pageNo);
            ResourceProxy.GetRivOutputPageNumber(_pageInfoDict, (dict, ret) =>
            {
                if (ret == ResourceResult.OK)
                {
                    _trcInfoStruct.physicalNo = dict.Get<uint>("OutputPageNo");
                    _trcInfoStruct.imgUacApply = Convert.ToByte(IsUserAdjustmentPhotoChecked);
                    _trcInfoStruct.imgUacRscName = ConvertStringToSbyte(UserAdjustmentPhotoCurveName, COMM_RSC_NAME_SIZE_INCL);
                    _trcInfoStruct.colorImgSettingToText = Convert.ToByte(IsUserAdjustmentPhotoAndTextChecked);
                    _trcInfoStruct.textUacApply = Convert.ToByte(IsUserAdjustmentTextChecked);
                    _trcInfoStruct.textUacRscName = ConvertStringToSbyte(UserAdjustmentTextCurveName, COMM_RSC_NAME_SIZE_INCL);
                    // Convert.ToByte(false) is 0, so the job-level record never asks for per-page
                    // adjustment, whatever IsPageAdjustmentChecked says.
                    _trcInfoStruct.adjustPerPage = Convert.ToByte(false);
                    _trcInfoStruct.brightnessNum = Convert.ToByte(BrightnessAdjustment + 5);
                    DateTime _currentTime8 = DateTime.Now;
                    dllResult = miniFinisherSetTrcJob(this._miniFinisherInstance, pageNo, ref this._trcInfoStruct);
                    TimeSpend(_currentTime8, "miniFinisherSetTrcJob");

                    // Unlike the per-page method, a native failure here does not close the
                    // progress dialog. The viewer dialog is closed after the error message is
                    // dismissed.
                    if (dllResult != 0)
                    {
                        Logger.Error("miniFinisherSetTrcJob failed: Result={0}", dllResult.ToString());
                        AsyncMessage.ShowErrorMessage((sendr, ex) => { factory.DialogView.Close(); }, "RasterImageViewer_ImageData_Error");
                    }
                    // This line runs after success and after a native failure alike. It logs the
                    // milliseconds since beginTime; a beginTime 1200 ms earlier logs 1200ms.
                    Logger.Debug("RasterImageViewer When [PageAdustment Check off And PageNo Is {0} Spend Time: {1}", pageNo, (DateTime.Now - beginTime).TotalMilliseconds + "ms");
                }
                else
                {
                    Logger.Error("GetRivOutputPageNumber failed: Result={0}", ret.ToString());
                    // No handler is passed, so nothing runs when the message closes and the viewer
                    // dialog stays open.
                    AsyncMessage.ShowErrorMessage(null, "RIV_getOutputPageNumber_failed");
                }
            });
        }

        /// <summary>
        /// This walks the build members one at a time. The next member is started only from the
        /// SetJobProps callback, so the property writes never overlap. completeCallback runs once,
        /// after the enumerator is used up or when a change option cannot be read; a member's
        /// write that was not OK is then reported instead of OK.
        /// </summary>
        public void SaveBuildJobPropsStart(IEnumerator<ushort> enumerator, Action<JobPropServiceResult> completeCallback, int listCount)
        {
            // Each call handles at most one member. The chain moves on either from the SetJobProps
            // callback or through the direct call below.
            if (enumerator.MoveNext())
            {
                // listCount is decremented once per member and passed on by value, so each level
                // has its own count. With _buildArrayCount 3 and a starting listCount of 3, the
                // first member brings it to 2, which equals 3 - 1. The second and third members
                // get 1 and 0, and they match the per-page condition only if their member number
                // is 0.
                listCount--;
                var reportNo = enumerator.Current;
                // The three name arrays are allocated at COMM_RSC_NAME_SIZE_INCL before
                // GetChangeOption fills the struct by ref.
                XYZ_RIVMINIFINISHER_CHANGE_OPTION changeOptionData = new XYZ_RIVMINIFINISHER_CHANGE_OPTION();
                changeOptionData.imageUserAdjustName                                                 = new sbyte[COMM_RSC_NAME_SIZE_INCL];
                changeOptionData.textUserAdjustName                                                  = new sbyte[COMM_RSC_NAME_SIZE_INCL];
                changeOptionData.deviceLinkProfileName                                               = new sbyte[COMM_RSC_NAME_SIZE_INCL];

                if (GetChangeOption(reportNo, ref changeOptionData))
                {
                    var jobPropsDict = new PropDict();
                    string _deviceLinkProfileName = string.Empty;
                    // AdjustChangeOptionIsChanged takes the member's changeOption value and fills
                    // _deviceLinkProfileName through ref. Only when it returns true are the option
                    // properties merged and TemplateStatus set to true.
                    bool isOptionChanged                                                                 = AdjustChangeOptionIsChanged(changeOptionData.changeOption, ref _deviceLinkProfileName);
                    if (isOptionChanged)
                    {
                        jobPropsDict.Merge(SetJobPropsDict(changeOptionData, _deviceLinkProfileName.ToCharArray()));
                        jobPropsDict.Set<bool>("TemplateStatus", true);
                    }
                    // JobAdjustPerPage is added only when the before and after per-page values
                    // differ. It then goes only on the member whose decremented listCount equals
                    // _buildArrayCount - 1, or on member number 0.
                    bool isAdjustPerPageChanged = IsAdjustPerPageChanged();
                    bool isPerpageIsLastPage = isAdjustPerPageChanged && (_buildArrayCount - 1 == listCount || reportNo == 0);
                    if (isPerpageIsLastPage)
                    {
                        jobPropsDict.Add("JobAdjustPerPage", _isAfterAdjustPerPage);
                    }

                    // A member with nothing to write makes no service call, and the chain moves
                    // straight on to the next member.
                    if (isOptionChanged || isPerpageIsLastPage)
                    {
                        // How the callback wrapping plays out: say member A returns E1 and a later
                        // member B returns E2. At the end of the chain, B's wrapper is called with
                        // OK and passes E2 to A's wrapper, which passes E2 on unchanged. So the
                        // latest failure is the one reported. A later Error from GetChangeOption
                        // passes through every wrapper unchanged.
                        ServiceLocator.Job.SetJobProps(
                          SystemConfiguration.Current.ClientUniqueID, 
                          JobId, 
                          reportNo,
                          jobPropsDict, 
                          0, 
                          (setJobPropsResult) => 
                          {
                              // A failed member does not stop the remaining members from being
                              // saved, but its result is reported in place of the final OK.
                              SaveBuildJobPropsStart(enumerator, setJobPropsResult == JobPropServiceResult.OK ? completeCallback
                                  : (result) => completeCallback(result == JobPropServiceResult.OK ? setJobPropsResult : result), listCount);
                          }
                        );
                    }
                    else
                    {
                        // The direct call keeps the same, possibly wrapped, callback, so earlier
                        // failures are still reported at the end.
                        SaveBuildJobPropsStart(enumerator, completeCallback, listCount);
                    }
                }
                else
                {
                    // A failed GetChangeOption ends the chain and reports Error through
                    // completeCallback. The dialog also closes after the error
                    // message.
                    if (factory.DialogView != null)
                    {
                        AsyncMessage.ShowErrorMessage((sendr, ex) => 
                        { 
                            completeCallback(JobPropServiceResult.Error);
                            factory.DialogView.Close(); 
                        }, "RasterImageViewer_ImageData_Error");
                    }
                    else
                    {
                        // When there is no dialog view, the chain stops here and completeCallback
                        // reports Error at once.
                        completeCallback(JobPropServiceResult.Error);
                        return;
                    }
                }
            }
            else
            {
                Logger.Debug("SaveBuildJobPropsStart all completed");
                // An empty enumerator reports OK at once, without any service call.
                completeCallback(JobPropServiceResult.OK);
            }
           
        }

        /// <summary>
        /// Saves changed job options and reports a single result: OK, NeedRasterDelete or Error.
        /// Build jobs go through SaveBuildJobProps member by member. All other job types read
        /// options for member 0 and write once, with MEM_ID_DUMMY as the member ID.
        /// </summary>
        public void SaveJobProps(Action<JobPropServiceResult> saveResult)
        {
            if (JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.BUILD)
            {
                // _buildMemberArray is copied into a List<ushort> by index before it is handed to
                // SaveBuildJobProps.
                var buildArray = new List<ushort>();
                for (int i = 0; i < _buildMemberArray.Length; i++)
                {
                    buildArray.Add(_buildMemberArray.Get<ushort>(i));
                }
                SaveBuildJobProps(buildArray, (result => {                    
                    // OK and NeedRasterDelete pass through. Any other value, NeedRunDelete
                    // included, is reported as Error.
                    switch (result)
                    {
                        case JobPropServiceResult.OK:
                            saveResult(JobPropServiceResult.OK);
                            break;
                        case JobPropServiceResult.NeedRasterDelete:
                            saveResult(JobPropServiceResult.NeedRasterDelete);
                            break;
                        default:
                            saveResult(JobPropServiceResult.Error);
                            break;
                    }
                }));
            }
            else
            {
                XYZ_RIVMINIFINISHER_CHANGE_OPTION changeOptionData = new XYZ_RIVMINIFINISHER_CHANGE_OPTION();
                changeOptionData.imageUserAdjustName                                                     = new sbyte[COMM_RSC_NAME_SIZE_INCL];
                changeOptionData.textUserAdjustName                                                      = new sbyte[COMM_RSC_NAME_SIZE_INCL];
                changeOptionData.deviceLinkProfileName                                                   = new sbyte[COMM_RSC_NAME_SIZE_INCL];

                if (GetChangeOption(0, ref changeOptionData))
                {
                    string _deviceLinkProfileName   = string.Empty;
                    PropDict _jobPropsDict          = new PropDict();

                    bool _isOptionChanged           = AdjustChangeOptionIsChanged(changeOptionData.changeOption, ref _deviceLinkProfileName);

                    if (_isOptionChanged)
                    {
                        _jobPropsDict.Merge(SetJobPropsDict(changeOptionData, _deviceLinkProfileName.ToCharArray()));
                        _jobPropsDict.Set<bool>("TemplateStatus", true);
                    }

                    bool _isAdjustPerPageChanged    = IsAdjustPerPageChanged();

                    // Unlike the build path, the per-page flag is added whenever it changed, with
                    // no condition on the member.
                    if (_isAdjustPerPageChanged)
                    {
                        _jobPropsDict.Add("JobAdjustPerPage", _isAfterAdjustPerPage);
                    }

                    // If neither the options nor the per-page flag changed, the service is not
                    // called and OK is reported at the end.
                    if (_isOptionChanged || _isAdjustPerPageChanged)
                    {

                        ServiceLocator.Job.SetJobProps(
                                                            SystemConfiguration.Current.ClientUniqueID, 
                                                            JobId, 
                                                            MEM_ID_DUMMY, 
                                                            _jobPropsDict, 
                                                            0,
                                                            (setJobPropsResult) =>
                                                            {
                                                               // NeedRasterDelete shows a warning. Retry resends
                                                               // the same captured _jobPropsDict with 2 as the
                                                               // fifth argument instead of 0. Any other answer
                                                               // reports NeedRasterDelete without resending.
                                                               if (setJobPropsResult == JobPropServiceResult.NeedRasterDelete)
                                                                {
                                                                    Logger.Error("Need Raster Delete: JobId={0}", JobId);
                                                                    AsyncMessage.ShowWarningMessage((msg_sender, msg_e) =>
                                                                        {
                                                                            switch (msg_e.result)
                                                                            {
                                                                                case AsyncMessageResult.Retry:
                                                                                    ServiceLocator.Job.SetJobProps(
                                                                                        SystemConfiguration.Current.ClientUniqueID, 
                                                                                        JobId, 
                                                                                        MEM_ID_DUMMY, 
                                                                                        _jobPropsDict, 
                                                                                        2,
                                                                                        (complete) =>
                                                                                        {
                                                                                            // The resend decides the result: OK gives OK,
                                                                                            // anything else gives Error, and there is no further
                                                                                            // retry.
                                                                                            if (complete == JobPropServiceResult.OK)
                                                                                            {
                                                                                                Logger.Debug("Delete Raster Is Sucess.");
                                                                                                saveResult(JobPropServiceResult.OK);

                                                                                                return;
                                                                                            }
                                                                                            Logger.Error("Delete Raster Is Failed.");
                                                                                            saveResult(JobPropServiceResult.Error);

                                                                                        }
                                                                                    );
                                                                                   break;
                                                                                default:
                                                                                     Logger.Error("Delete Raster Is Cancel.");
                                                                                     saveResult(JobPropServiceResult.NeedRasterDelete);
                                                                                    break;
                                                                            }
                                                                        }, 12, "jobProps_setJobProps_DeleteRaster");
                                                               }
                                                               else if(setJobPropsResult == JobPropServiceResult.OK)
                                                               {
                                                                   saveResult(JobPropServiceResult.OK);
                                                               }
                                                               else if(setJobPropsResult == JobPropServiceResult.NeedRunDelete)
                                                               {
                                                                     // NeedRunDelete follows the same pattern. On Retry,
                                                                     // though, the viewer dialog is closed first, before
                                                                     // the same dictionary is resent with 1 as the fifth
                                                                     // argument.
                                                                     AsyncMessage.ShowWarningMessage((sender, e) =>
                                                                                                    {
                                                                                                        switch (e.result)
                                                                                                        {
                                                                                                            case AsyncMessageResult.Retry:
                                                                                                                if (factory.DialogView != null)
                                                                                                                {
                                                                                                                    factory.DialogView.Close();
                                                                                                                }
                                                                                                                ServiceLocator.Job.SetJobProps(
                                                                                                                                                        SystemConfiguration.Current.ClientUniqueID, 
                                                                                                                                                        JobId, 
                                                                                                                                                        MEM_ID_DUMMY, 
                                                                                                                                                        _jobPropsDict,
                                                                                                                                                        1,
                                                                                                                                                        (complete) =>
                                                                                                                                                        {
                                                                                                                                                             if (complete == JobPropServiceResult.OK)
                                                                                                                                                             {
                                                                                                                                                                 Logger.Debug("Delete Run Is Success.");
                                                                                                                                                                 saveResult(JobPropServiceResult.OK);

                                                                                                                                                                 return;
                                                                                                                                                             }
                                                                                                                                                             Logger.Error("Delete Run Is Failed.");
                                                                                                                                                             saveResult(JobPropServiceResult.Error);
                                                                                                                                                        }
                                                                                                                                                    );
                                                                                                                break;
                                                                                                            default:
                                                                                                                // Declining here also reports NeedRasterDelete, the
                                                                                                                // same value as declining the raster warning, so by
                                                                                                                // result alone a caller sees the two cancels alike.
                                                                                                                Logger.Error("Delete Run Is Cancel.");
                                                                                                                saveResult(JobPropServiceResult.NeedRasterDelete);
                                                                                                                break;
                                                                                                        }
                                                                                                    }, 12, "jobProps_setJobProps_DeleteRun");
                                                               }
                                                               else 
                                                               {
                                                                   // Any other service result is logged and reported as
                                                                   // Error, with no message shown.
                                                                   Logger.Error("SetJobProps failed: JobId={0}", JobId);
                                                                   saveResult(JobPropServiceResult.Error);
                                                               }
                                                            }
                                                       );
                    }
                    else
                    {
                        saveResult(JobPropServiceResult.OK);
                    }
                }
                else
                {
                    // A failed read of member 0 reports Error. With an open dialog, the report
                    // waits for the message and the dialog is closed afterwards; without one,
                    // Error is reported at once.
                    Logger.Error("GetChangeOption failed: reportNo=0");
                    if (factory.DialogView != null)
                    {
                        AsyncMessage.ShowErrorMessage((sendr, ex) => 
                        { 
                            saveResult(JobPropServiceResult.Error); 
                            factory.DialogView.Close(); 
                        }, "RasterImageViewer_ImageData_Error");
                    }
                    else
                    {
                        saveResult(JobPropServiceResult.Error);
                    }
                }
            }
        }

        /// <summary>
        /// True only when the per-page value held before editing differs from the current one, e.g.
        /// false before and true after.
        /// </summary>
        public bool IsAdjustPerPageChanged()
        {
            bool _isAdjustPerPageChanged = false;

            if (_isBeforeAdjustPerPage != _isAfterAdjustPerPage)
            {
                _isAdjustPerPageChanged   = true;
            }
            return _isAdjustPerPageChanged;
        }

        /// <summary>
        /// Saves the tone curve file and reports a SaveTrcFileResult plus a file name. The name is
        /// filled only for the two upload exception results and is empty otherwise.
        /// </summary>
        public void SaveTrcInfo(Action<SaveTrcFileResult, string> saveTrcInfoResult)
        {
            string trcFilePath          = string.Empty;
            // If no path can be obtained, the result is reported as a mini finisher error and
            // nothing else runs.
            if(GetTrcFilePath(ref trcFilePath))
            {
                // When the existence check returns false there is nothing to save, and that is
                // reported as success.
                if (AdjudgementFileExist(trcFilePath))
                {
                    // Server sources save the local path as it is. Other sources upload the file
                    // first and save a path built from _servicePath and the name the upload
                    // returns.
                    if (SourceType == RIVSourceType.Server)
                    {
                        SavePageTrcInfo(trcFilePath, (savePageTrcInfoResult) => 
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
                    else
                    {
                        UpLoadTrcFile(
                                        trcFilePath, 
                                        (upLoadResult, trcFileName) => {
                                                                            if (upLoadResult == CEP_FSTREAM_EXCEPTION.OK)
                                                                            {
                                                                                // For example, _servicePath "svc/jobs" and
                                                                                // trcFileName "p.trc" give "svc/jobs/p.trc".
                                                                                string savePath = _servicePath + "/" + trcFileName;
                                                                                SavePageTrcInfo(
                                                                                    savePath,
                                                                                    (savePageTrcInfoResult) =>
                                                                                    {
                                                                                        if (savePageTrcInfoResult)
                                                                                        {
                                                                                            saveTrcInfoResult(SaveTrcFileResult.SAVE_RESULT_SUCCESS, string.Empty);
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            saveTrcInfoResult(SaveTrcFileResult.SAVE_RESULT_ERRO, string.Empty);
                                                                                        }
                                                                                    }
                                                                                );
                                                                            }
                                                                            else if(upLoadResult == CEP_FSTREAM_EXCEPTION.UACCESSEXCEPTION)
                                                                            {
                                                                                // For the two upload exception results, the returned
                                                                                // name comes back with forward slashes turned into
                                                                                // backslashes, so "a/b.trc" becomes "a\b.trc". Any
                                                                                // other upload failure gives ERRO with an empty
                                                                                // name.
                                                                                saveTrcInfoResult(SaveTrcFileResult.SAVE_RESULT_UACCESSEXCEPTION, trcFileName.Replace("/", "\\"));
                                                                            }
                                                                            else if (upLoadResult == CEP_FSTREAM_EXCEPTION.EXCEPTION)
                                                                            {
                                                                                saveTrcInfoResult(SaveTrcFileResult.SAVE_RESULT_EXCEPTION, trcFileName.Replace("/", "\\"));
                                                                            }
                                                                            else
                                                                            {
                                                                                saveTrcInfoResult(SaveTrcFileResult.SAVE_RESULT_ERRO, string.Empty);
                                                                            }
                                                                            
                                                                        }
                            );
                    }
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
        /// Starts loading page information and stores completed in _loadCompleted. This method
        /// itself calls completed only with false: when ProgressStatus is 2 after AddProgressStep,
        /// or when BeginPageInfo fails. On OK it neither calls completed nor removes the
        /// BeginPageInfoResult handler.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            _jobInfoDict = InitJobInfoDict();
            _loadCompleted = completed;
            // The handler is in place before BeginPageInfo is sent. Each failure path below
            // removes it before ending the viewer.
            ServiceLocator.Event.AddEventHandler("BeginPageInfoResult", WaitBeginPageInfo);
            ProgressStatus = 5;
            ResourceProxy.BeginPageInfo(_jobInfoDict, (dict, beginPageInfoResult) =>
            {
                AddProgressStep();
                if (ProgressStatus == 2)
                {
                    ServiceLocator.Event.RemoveEventHandler("BeginPageInfoResult", WaitBeginPageInfo);
                    EndRasterImageViewer(RIVParamLevel);
                    completed(false);
                    return;
                }
                if (beginPageInfoResult != CmsResResult.OK)
                {
                    // A reply with a page count of 0 or less sets CreateImageResult to 3 and
                    // ProgressStatus to 1 before the general failure steps. A missing dictionary
                    // or key skips this, and only the failure steps run.
                    if (dict != null && dict.Contains(PAGECOUNT_KEY) && dict.Get<int>(PAGECOUNT_KEY) <= 0)
                    {
                        CreateImageResult = 3;
                        ProgressStatus = 1;
                    }
                    Logger.Error("BeginPageInfo failed: id={0}", JobId);
                    ServiceLocator.Event.RemoveEventHandler("BeginPageInfoResult", WaitBeginPageInfo);
                    EndRasterImageViewer(RIVParamLevel);
                    completed(false);
                }
            });
        }

        public override void Apply(Action<bool> completed)
        {
            // Nothing is saved here; RasterImageViewerVM.Apply saves through SaveColorAdjust and
            // SaveRasterImage.
            completed(true);
        }
    }
}
