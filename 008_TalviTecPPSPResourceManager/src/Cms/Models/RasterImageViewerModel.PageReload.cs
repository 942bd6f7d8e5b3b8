/*
 * Builds the colour density rows for the raster preview, reloads a page, and prepares the curve
 * and profile data that the preview reads. Reload chains asynchronous server calls in a fixed
 * order: collect the page, download and unzip its archive, build the preview image, map to the
 * output page number, read the TRC data, then download, unzip and apply the curve file. Every
 * callback checks PageMoveProgressStatus for a cancel and ends by invoking the completed callback
 * with true or false. The shared _jobInfoDict carries the job, page and profile keys into each
 * request, and _trcInfoStruct carries the curve settings that SetTrcProperty and the TRC request
 * read. The helpers resolve the photo and text curve names by printer mode and check-box state,
 * build local profile paths, copy control points into the anchor structure, and fetch a named
 * profile.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using System.Windows;
using System.Windows.Media.Imaging;
using System.IO;
using System.Text;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation.Resources.Messages;
namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// RasterImageViewerModel class.
    /// </summary>
    public partial class RasterImageViewerModel : PropsDialogModel
    {
        /// <summary>
        /// Set color concentration item data.
        /// </summary>
        private void SetColorConcentrationItemData()
        {
            #region Int_Cyan
            // Each row is a PropDict with the same seven keys, so every row exposes the same
            // fields to the list. The image comes from the application resources through a direct
            // cast, which yields null if the key is missing.
            PropDict dictCyanItem = new PropDict();
            // The one array collects the rows in a fixed order: Cyan, Magenta, Yellow and Black
            // always, then Clear only when it is enabled, giving four or five rows.
            PropArray arratCmccList = new PropArray();
            dictCyanItem.Add("ColorName", ApplicationStrings.RasterImageViewer_Color_Cyan);
            dictCyanItem.Add("ColorImage", (BitmapImage)System.Windows.Application.Current.Resources["RIV_ProcessButton_CyanON"]);
            // Densities start at 0.0 and their view texts start empty, so a new row shows no
            // density before any value is measured.
            dictCyanItem.Add("ColorConcentrationBeforeApply", 0.0);
            dictCyanItem.Add("ColorConcentrationBeforeApplyViewText", string.Empty);
            dictCyanItem.Add("ColorConcentrationAfterApply", 0.0);
            dictCyanItem.Add("ColorConcentrationAfterApplyViewText", string.Empty);
            // The colour index is stored as a uint and is the only key that ties the row to a
            // colour channel; the name and image are for display only.
            dictCyanItem.Add("XyzRivminifinisherColor", (uint)XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR.C);
            // The cyan row is added before the variable is reused, so replacing the reference with
            // a new PropDict later does not change the row already in the list.
            arratCmccList.Add(dictCyanItem);
            #endregion
            #region Int_Magenta
            // A fresh PropDict is needed for each row; adding keys to the previous instance again
            // would throw on duplicate keys or change the row already added.
            dictCyanItem = new PropDict();
            dictCyanItem.Add("ColorName", ApplicationStrings.RasterImageViewer_Color_Magenta);
            dictCyanItem.Add("ColorImage", (BitmapImage)System.Windows.Application.Current.Resources["RIV_ProcessButton_MagentaON"]);
            dictCyanItem.Add("ColorConcentrationBeforeApply", 0.0);
            dictCyanItem.Add("ColorConcentrationBeforeApplyViewText", string.Empty);
            dictCyanItem.Add("ColorConcentrationAfterApply", 0.0);
            dictCyanItem.Add("ColorConcentrationAfterApplyViewText", string.Empty);
            dictCyanItem.Add("XyzRivminifinisherColor", (uint)XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR.M);
            arratCmccList.Add(dictCyanItem);
            #endregion
            #region Int_Yellow
            dictCyanItem = new PropDict();
            dictCyanItem.Add("ColorName", ApplicationStrings.RasterImageViewer_Color_Yellow);
            dictCyanItem.Add("ColorImage", (BitmapImage)System.Windows.Application.Current.Resources["RIV_ProcessButton_YellowON"]);
            dictCyanItem.Add("ColorConcentrationBeforeApply", 0.0);
            dictCyanItem.Add("ColorConcentrationBeforeApplyViewText", string.Empty);
            dictCyanItem.Add("ColorConcentrationAfterApply", 0.0);
            dictCyanItem.Add("ColorConcentrationAfterApplyViewText", string.Empty);
            dictCyanItem.Add("XyzRivminifinisherColor", (uint)XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR.Y);
            arratCmccList.Add(dictCyanItem);
            #endregion
            #region Int_Black
            dictCyanItem = new PropDict();
            dictCyanItem.Add("ColorName", ApplicationStrings.RasterImageViewer_Color_Black);
            dictCyanItem.Add("ColorImage", (BitmapImage)System.Windows.Application.Current.Resources["RIV_ProcessButton_BlackON"]);
            dictCyanItem.Add("ColorConcentrationBeforeApply", 0.0);
            dictCyanItem.Add("ColorConcentrationBeforeApplyViewText", string.Empty);
            dictCyanItem.Add("ColorConcentrationAfterApply", 0.0);
            dictCyanItem.Add("ColorConcentrationAfterApplyViewText", string.Empty);
            dictCyanItem.Add("XyzRivminifinisherColor", (uint)XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR.K);
            arratCmccList.Add(dictCyanItem);
            #endregion
            #region Int_Clear
            // The clear toner row is added only when IsUseClearToner is true, so code that reads
            // the list must not assume a fifth row.
            if (IsUseClearToner)
            {
                dictCyanItem = new PropDict();
                dictCyanItem.Add("ColorName", ApplicationStrings.RasterImageViewer_Color_CT);
                dictCyanItem.Add("ColorImage", (BitmapImage)System.Windows.Application.Current.Resources["RIV_ProcessButton_ClearON"]);
                dictCyanItem.Add("ColorConcentrationBeforeApply", 0.0);
                dictCyanItem.Add("ColorConcentrationBeforeApplyViewText", string.Empty);
                dictCyanItem.Add("ColorConcentrationAfterApply", 0.0);
                dictCyanItem.Add("ColorConcentrationAfterApplyViewText", string.Empty);
                dictCyanItem.Add("XyzRivminifinisherColor", (uint)XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR.CT);
                arratCmccList.Add(dictCyanItem);
            }
            #endregion

            // The whole list is assigned once, after it has been built, so the property never
            // holds a list that is only partly filled.
            this.ColorConcentrationItemData = arratCmccList;
        }

        /// <summary>
        /// 切换到上一页或下一页后的刷新页面
        /// </summary>
        /// <param name="buttonName">Button's Name</param>
        /// <param name="beginTime">开始时间</param>
        /// <param name="pageNo">目标页面</param>
        /// <param name="completed">返回值</param>
        public void Reload(string buttonName, DateTime beginTime, int pageNo, Action<bool> completed)
        {
            //设定目标页面
            _jobInfoDict.Set(PAGENO_KEY, pageNo);
            //取得页面画像
            ResourceProxy.CollectPageInfo(_jobInfoDict, collectPageInfoResult =>
            {
                // A cancel that arrives while the page is being collected stops the chain here.
                // Only this exit and the CollectPageInfo failure exit reset the cursor to the
                // arrow.
                if (PageMoveProgressStatus == (int)RIV_STATUS.RIV_START_CANCEL)
                {
                    RIVPageCursor = Cursors.Arrow;
                    completed.Invoke(false);
                    return;
                }
                // The page archive is downloaded only when collection succeeded; every other
                // result goes to the final else branch.
                if (collectPageInfoResult == CmsResResult.OK)
                {
                    //下载当期页面的Zip文件
                    ServiceLocator.File.GetProfile(_jobInfoDict, null, (downLoadFileResult, fileName) =>
                    {
                        // The same cancel check follows every asynchronous step and every local
                        // step that can take time, so a cancel stops the chain at its next
                        // checkpoint.
                        if (PageMoveProgressStatus == (int)RIV_STATUS.RIV_START_CANCEL)
                        {
                            completed.Invoke(false);
                            return;
                        }
                        // On success the downloaded archive is unzipped before the preview image
                        // is built, so the image step can read the unpacked page data.
                        if (downLoadFileResult == ServiceResult.OK)
                        {
                            //解压当期页面的Zip文件
                            if (UnZipFile(fileName))
                            {
                                if (PageMoveProgressStatus == (int)RIV_STATUS.RIV_START_CANCEL)
                                {
                                    completed.Invoke(false);
                                    return;
                                }
                                //生成贴图
                                if (PageMoveCreateMiniFinisherImage(pageNo))
                                {
                                    // A cancel is checked again after the image has been built and
                                    // before the output page number is requested.
                                    if (PageMoveProgressStatus == (int)RIV_STATUS.RIV_START_CANCEL)
                                    {
                                        completed.Invoke(false);
                                        return;
                                    }
                                    //取得输出的页面
                                    PropDict receiveDict = new PropDict();
                                    // The output page request identifies this client by its unique
                                    // ID. It passes the requested page as a uint because the
                                    // result is read back as a UInt32.
                                    receiveDict.Add(CLINETUNIQUEID_KEY, SystemConfiguration.Current.ClientUniqueID);
                                    receiveDict.Add("RivPageNo", (uint)pageNo);
                                    // From here on, pageNo holds the output page number returned
                                    // by the server, not the number the caller passed in. The TRC
                                    // lookup and the debug logs use that output number.
                                    ResourceProxy.GetRivOutputPageNumber(receiveDict, (dict, ret) =>
                                    {
                                        if (PageMoveProgressStatus == (int)RIV_STATUS.RIV_START_CANCEL)
                                        {
                                            completed.Invoke(false);
                                            return;
                                        }
                                        // Any result other than NonError shows the output page
                                        // error and ends the viewer with FINALIZE_MINIFINISHER,
                                        // because the preview image has already been built at this
                                        // point.
                                        if (ret == ResourceResult.OK)
                                        {
                                            // Zip文件解压成功，生成贴图后改变当期页面
                                            pageNo = (int)dict.Get<UInt32>("OutputPageNo");
                                            // The TRC request below reads _trcInfoStruct as soon
                                            // as this call succeeds. A failure ends the viewer
                                            // with FINALIZE_NO_NEED.
                                            if (PageMoveGetTrcInfoData(pageNo))
                                            {
                                                if (PageMoveProgressStatus == (int)RIV_STATUS.RIV_START_CANCEL)
                                                {
                                                    completed.Invoke(false);
                                                    return;
                                                }
                                                //取得TRC的文档
                                                PropDict TRCInfoDict = new PropDict();
                                                // The TRC request uses this.JobId and this.PageNo
                                                // and not the local pageNo. So it depends on the
                                                // PageNo property holding the right page at this
                                                // point.
                                                TRCInfoDict.Set(JOBID_KEY, this.JobId);
                                                TRCInfoDict.Set(PAGENO_KEY, this.PageNo);
                                                // The base directory is a server-relative temp
                                                // folder named after the client ID, which keeps each
                                                // client's TRC files apart.
                                                TRCInfoDict.Set(BASEDIR_KEY, @"UI/ServiceTemp/" + SystemConfiguration.Current.ClientUniqueID);
                                                // Curve names are converted from the sbyte arrays of
                                                // the struct. The three check states map its numeric
                                                // flags with Convert.ToBoolean, so any nonzero value
                                                // means checked.
                                                TRCInfoDict.Set(USERADJUSTMENTPHOTOCURVENAME_KEY, ConvertSbyteToString(_trcInfoStruct.imgUacRscName));
                                                TRCInfoDict.Set(USERADJUSTMENTTEXTCURVENAME_KEY, ConvertSbyteToString(_trcInfoStruct.textUacRscName));
                                                TRCInfoDict.Set(ISUSERADJUSTMENTPHOTOCHECKED_KEY, Convert.ToBoolean(_trcInfoStruct.imgUacApply));
                                                TRCInfoDict.Set(ISUSERADJUSTMENTPHOTOANDTEXTCHECKED_KEY, Convert.ToBoolean(_trcInfoStruct.colorImgSettingToText));
                                                TRCInfoDict.Set(ISUSERADJUSTMENTTEXTCHECKED_KEY, Convert.ToBoolean(_trcInfoStruct.textUacApply));
                                                // The TRC request can return three kinds of result:
                                                // success leads to a download, TRCNotExist asks the
                                                // user what to do, and anything else ends the
                                                // viewer.
                                                ResourceProxy.GetTrcFile(TRCInfoDict, (getTrcFileResult, TrcFileInfo) =>
                                                {
                                                    if (PageMoveProgressStatus == (int)RIV_STATUS.RIV_START_CANCEL)
                                                    {
                                                        completed.Invoke(false);
                                                        return;
                                                    }

                                                    // On success the same TRCInfoDict is passed to the
                                                    // file download, so the download uses the job, page
                                                    // and base directory just set.
                                                    if (getTrcFileResult == ResourceResult.OK)
                                                    {
                                                        ServiceLocator.File.GetProfile(TRCInfoDict, null, (downLoadProFileResult, proFileName) =>
                                                        {
                                                            if (PageMoveProgressStatus == (int)RIV_STATUS.RIV_START_CANCEL)
                                                            {
                                                                completed.Invoke(false);
                                                                return;
                                                            }
                                                            if (downLoadProFileResult == ServiceResult.OK)
                                                            {
                                                                // The curve archive must be unzipped before
                                                                // SetTrcProperty runs, and SetTrcProperty must run
                                                                // before PageMoveGetMiniFinisherData. The preview
                                                                // data is therefore built with the page's own check
                                                                // states and curve names.
                                                                if (UnZipFile(proFileName))
                                                                {
                                                                    if (PageMoveProgressStatus == (int)RIV_STATUS.RIV_START_CANCEL)
                                                                    {
                                                                        completed.Invoke(false);
                                                                        return;
                                                                    }
                                                                    SetTrcProperty();
                                                                    if (PageMoveGetMiniFinisherData())
                                                                    {
                                                                        if (PageMoveProgressStatus == (int)RIV_STATUS.RIV_START_CANCEL)
                                                                        {
                                                                            completed.Invoke(false);
                                                                            return;
                                                                        }
                                                                        // The time is logged only for a non-empty
                                                                        // buttonName. A null buttonName does not equal
                                                                        // string.Empty, so it is logged too. For example, a
                                                                        // begin time 350 ms ago logs "350ms".
                                                                        if (!string.Empty.Equals(buttonName))
                                                                        {
                                                                            Logger.Debug("RasterImageViewer When [{0}]Button Is Clicked And PageNo Is {1} Spend Time: {2}",
                                                                                new object[] { buttonName,pageNo, ((System.DateTime.Now - beginTime).TotalMilliseconds).ToString() + "ms"});
                                                                        }
                                                                        // Success is reported only here on the normal path,
                                                                        // after every step has passed and the last cancel
                                                                        // check has been made.
                                                                        completed.Invoke(true);
                                                                        return;
                                                                    }
                                                                    else// 生成贴图失败
                                                                    {
                                                                        // When the preview data fails on the normal path,
                                                                        // the viewer is not ended here; the caller only
                                                                        // receives false.
                                                                        Logger.Error("GetMiniFinisherData failed: ID={0}", new object[] { JobId.ToString() });
                                                                        completed.Invoke(false);
                                                                        return;
                                                                    }

                                                                }
                                                                else //解压文件失败。
                                                                {
                                                                    // An unzip failure here ends the viewer with
                                                                    // FINALIZE_MINIFINISHER. The page-archive unzip
                                                                    // failure earlier uses FINALIZE_NO_NEED because no
                                                                    // preview image exists yet at that point.
                                                                    Logger.Error("UnZipFile failed: ID={0}", new object[] { JobId.ToString() });
                                                                    EndRasterImageViewer(EndRasterImageViewerParam.FINALIZE_MINIFINISHER);
                                                                    completed.Invoke(false);
                                                                    return;
                                                                }
                                                            }
                                                            else// 下载文件失败
                                                            {
                                                                // A failed curve download, whatever its result code,
                                                                // ends the viewer with FINALIZE_MINIFINISHER and
                                                                // shows no message.
                                                                Logger.Error("ChangPageInfo ServiceLocator.File.GetProfile: Error");
                                                                EndRasterImageViewer(EndRasterImageViewerParam.FINALIZE_MINIFINISHER);
                                                                completed.Invoke(false);
                                                                return;
                                                            }

                                                        });
                                                    }
                                                    else if (getTrcFileResult == ResourceResult.RscNotExist)
                                                    {
                                                        // GetNotExistCurveName derives the missing curve
                                                        // name from the TRC result so that it can be shown
                                                        // in the question.
                                                        Logger.Error("ChangPageInfo ResourceProxy.GetTrcFile: Error");
                                                        string strFileName = GetNotExistCurveName(TrcFileInfo);
                                                        // The progress dialog is closed before the question
                                                        // is shown. AutoClose is set to true only for the
                                                        // Close call and is then reset to false, so later
                                                        // closing follows the normal rule again.
                                                        if (rivProgressFactory != null)
                                                        {
                                                            this.rivProgressFactory.AutoClose = true;
                                                            ((Window)rivProgressFactory.DialogView).Close();
                                                            this.rivProgressFactory.AutoClose = false;
                                                        }
                                                        // The handler runs when the user answers, so
                                                        // completed is invoked from the message callback and
                                                        // not from this TRC callback, which returns right
                                                        // after the question is shown.
                                                        TalviTec.PPSP.Framework.Views.AsyncMessageViewBase.NotifyEventHandler centerCombinedCmykMeasureErrorHandle = (msg_sender, msg_e) =>
                                                        {
                                                            switch (msg_e.result)
                                                            {
                                                                case AsyncMessageResult.Yes:
                                                                    {
                                                                        //缺失的曲线转为通常的曲线
                                                                        SetDefaultTrcProperty();
                                                                        // On Continue the missing curve is replaced by
                                                                        // default TRC settings and default control points.
                                                                        // The preview data is then built from these defaults
                                                                        // instead of from the downloaded curve.
                                                                        SetDefaultPointDict();
                                                                        // Zip文件解压成功，生成贴图后改变当期页面
                                                                        if (PageMoveGetMiniFinisherData())
                                                                        {
                                                                            // The cancel check in this path follows the preview
                                                                            // data step, just as on the normal path.
                                                                            if (PageMoveProgressStatus == (int)RIV_STATUS.RIV_START_CANCEL)
                                                                            {
                                                                                completed.Invoke(false);
                                                                                return;
                                                                            }
                                                                            if (!string.Empty.Equals(buttonName))
                                                                            {
                                                                                Logger.Debug("RasterImageViewer When [{0}]Button Is Clicked And PageNo Is {1} Spend Time: {2}",
                                                                                    new object[] { buttonName, pageNo, ((System.DateTime.Now - beginTime).TotalMilliseconds).ToString() + "ms" });
                                                                            }
                                                                            completed.Invoke(true);
                                                                        }
                                                                        else
                                                                        {
                                                                            Logger.Error("GetMiniFinisherData failed: ID={0}", new object[] { this.JobId.ToString() });
                                                                            // When the preview data fails after Continue,
                                                                            // IsCancelExecuteFlg is set as it is on Cancel, and
                                                                            // the viewer is not ended.
                                                                            IsCancelExecuteFlg = true;
                                                                            completed.Invoke(false);
                                                                        }
                                                                        break;
                                                                    }
                                                                // Cancel and any other answer are handled alike:
                                                                // IsCancelExecuteFlg is set and the reload reports
                                                                // false.
                                                                case AsyncMessageResult.Cancel:
                                                                default:
                                                                    {
                                                                        IsCancelExecuteFlg = true;
                                                                        completed.Invoke(false);
                                                                        break;
                                                                    }
                                                            }
                                                        };
                                                        // The missing curve name is passed as the message
                                                        // argument, and the question text is looked up by
                                                        // its key.
                                                        AsyncMessage.ShowMessageQuestion(centerCombinedCmykMeasureErrorHandle, "riv_user_adjust_not_found_question", new object[] { strFileName });
                                                    }
                                                    else
                                                    {
                                                        // A TRC result other than success or TRCNotExist
                                                        // ends the viewer with FINALIZE_MINIFINISHER and
                                                        // shows no message.
                                                        Logger.Error("ChangPageInfo ResourceProxy.GetTrcFile: Error");
                                                        EndRasterImageViewer(EndRasterImageViewerParam.FINALIZE_MINIFINISHER);
                                                        completed.Invoke(false);
                                                    }
                                                });
                                            }
                                            else
                                            {
                                                // This failure uses FINALIZE_NO_NEED, unlike the
                                                // later failures in this chain, which use
                                                // FINALIZE_MINIFINISHER.
                                                Logger.Error("GetTrcInfoData failed: ID={0}", new object[] { JobId.ToString() });
                                                EndRasterImageViewer(EndRasterImageViewerParam.FINALIZE_NO_NEED);
                                                completed.Invoke(false);
                                            }
                                        }
                                        else
                                        {
                                            // Of the failures in this chain, only this one shows
                                            // an error message before ending the viewer.
                                            Logger.Error("GetRivOutputPageNumber Result Error");
                                            AsyncMessage.ShowErrorMessage(null, "RIV_getOutputPageNumber_failed");
                                            EndRasterImageViewer(EndRasterImageViewerParam.FINALIZE_MINIFINISHER);
                                            completed.Invoke(false);
                                        }
                                    });
                                }
                                else
                                {
                                    // When the preview image fails, the viewer is not ended here
                                    // and the cursor is not reset; the caller only receives false.
                                    Logger.Error("CreateMiniFinisherImage failed: ID={0}", new object[] { JobId.ToString() });
                                    completed.Invoke(false);
                                }
                            }
                            else //解压文件失败。
                            {
                                // This unzip failure ends the viewer with FINALIZE_NO_NEED and
                                // shows no message.
                                Logger.Error("UnZipFile failed: ID={0}", new object[] { JobId.ToString() });
                                EndRasterImageViewer(EndRasterImageViewerParam.FINALIZE_NO_NEED);
                                completed.Invoke(false);
                            }
                        }
                        else if (downLoadFileResult == ServiceResult.FileLockError)
                        {
                            // On a lock error the caller is told false before the message is
                            // queued. The message names the file that could not be accessed.
                            Logger.Error("ServiceLocator.File.GetProfile: ServiceResult.FileLockError");
                            EndRasterImageViewer(EndRasterImageViewerParam.FINALIZE_NO_NEED);
                            completed.Invoke(false);
                            //権限が不足しているエラーメッセージを表示
                            AsyncMessage.ShowErrorMessage(null,"common_file_unauthorizedAccess",fileName);
                        }
                        else if (downLoadFileResult == ServiceResult.Error && fileName != string.Empty)
                        {
                            // The general error message is shown only when a file name came back.
                            // An Error result with an empty name falls to the last branch, which
                            // shows no message.
                            Logger.Error("ServiceLocator.File.GetProfile: ServiceResult.Error");
                            EndRasterImageViewer(EndRasterImageViewerParam.FINALIZE_NO_NEED);
                            completed.Invoke(false);
                            AsyncMessage.ShowErrorMessage(null, "common_file_generalException", fileName);
                        }
                        else
                        {
                            // Every other download result ends the viewer and reports false
                            // without showing a message.
                            Logger.Error("ServiceLocator.File.GetProfile: Other Error");
                            EndRasterImageViewer(EndRasterImageViewerParam.FINALIZE_NO_NEED);
                            completed.Invoke(false);
                        }
                    });
                }
                else
                {
                    // On a collection failure the viewer is not ended; only the cursor is reset
                    // and false is reported.
                    Logger.Error("CollectPageInfo failed");
                    this.RIVPageCursor = Cursors.Arrow;
                    completed.Invoke(false);
                }
            });
        }

        /// <summary>
        /// 检查页面Zip文件是否存在
        /// </summary>
        /// <param name="searchFileName">页面Zip文件名</param>
        public bool AdjudgementCollectPageDataExist(string searchFileName)
        {
            // The check is a two-step gate: a missing RasterImageViewer folder under local
            // application data means false, whatever RIVFilePath points to.
            bool isDataExist = false;
            // The folder path joins the local application data path and the folder name with a
            // backslash, so it depends on Windows path syntax.
            string searchFolderName = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\RasterImageViewer";
            DirectoryInfo searchDirectoryInfo = new DirectoryInfo(searchFolderName);

            // The file path is built from RIVFilePath and not from the folder tested here, so the
            // folder check acts only as a gate.
            if (searchDirectoryInfo.Exists)
            {
                StringBuilder checkPagePath = new StringBuilder();
                // No separator is added, so RIVFilePath must end with one. For example, a name of
                // "p1.zip" is appended directly to RIVFilePath.
                checkPagePath.Append(RIVFilePath);
                checkPagePath.Append(searchFileName);
                // File.Exists returns false for an empty or bad path instead of throwing, so an
                // empty name only tests RIVFilePath itself as a file.
                if (System.IO.File.Exists(checkPagePath.ToString()))
                {
                    isDataExist = true;
                }
                else
                {
                    isDataExist = false;
                }
            }
            else
            {
                //指定したフォルダが存在しない。
                isDataExist = false;
            }

            // Every branch assigns isDataExist, so the result is true only when both the folder
            // and the file exist.
            return isDataExist;
        }
        #region 准备更新页面

        /// <summary>
        /// 任务模式的场合返回空白，印刷数据优先模式并且指定Photo的场合返回指定的Photo曲线名，
        /// 印刷数据优先模式并且任务内Photo & Text指定的场合返回指定的Photo曲线名
        /// </summary>
        /// <returns>Photo ICC的策略名</returns>
        private string CheckPhotoProfileName()
        {
            //----任务模式和印刷数据优先模式下的Photo指定时使用
            if (PrinterMode.Equals(((uint)XyzRivMode.XYZ_RIVMODE_TMODE).ToString()))
            {
                // PrinterMode is a string compared with the numeric form of the T mode value, so
                // it must hold the number and not the enum name.
                return string.Empty;
            }
            else if (IsUserAdjustmentPhotoChecked)
            {
                // The photo curve name is returned only when the photo check is on. In any other
                // mode with the check off, the result is empty.
                return UserAdjustmentPhotoCurveName;
            }
            // An empty result means that no photo curve applies.
            return string.Empty;
        }

        /// <summary>
        /// 任务模式的场合返回空白，印刷数据优先模式并且Text指定的场合返回指定的Text曲线名，
        /// 印刷数据优先模式并且任务内Photo & Text，Photo指定的场合返回Photo曲线名，任务内Photo & Text，Text指定的场合返回Text曲线名
        /// </summary>
        /// <returns></returns>
        private string CheckTextProfileName()
        {
            //----任务模式和印刷数据优先模式下的Text指定时使用
            if (PrinterMode.Equals(((uint)XyzRivMode.XYZ_RIVMODE_TMODE).ToString()))
            {
                // T mode returns empty before any check state is read, just as in the photo case.
                return string.Empty;
            }
            else if (IsUserAdjustmentPhotoAndTextEnable)
            {
                // When the Photo and Text option is not enabled, the result is empty even if the
                // text check is on.
                if (IsUserAdjustmentPhotoAndTextChecked)
                {
                    // With the shared setting checked, the result is the photo curve, and it is
                    // empty unless the photo check is also on, because it comes from
                    // CheckPhotoProfileName.
                    return CheckPhotoProfileName();
                }
                else if (IsUserAdjustmentTextChecked)
                {
                    // The text curve name is used only when the shared setting is off and the text
                    // check is on.
                    return UserAdjustmentTextCurveName;
                }
                else
                {
                    return string.Empty;
                }
            }
            // Every path that does not return a curve name ends with an empty string.
            return string.Empty;
        }

        /// <summary>
        /// 通过传入的ProfileName造成一个路径
        /// </summary>
        /// <param name="profileName">profileName</param>
        /// <returns>profile路径</returns>
        private string SetProfileName(string profileName)
        {
            // The path is built as RIVFilePath, then the name, then ".dat". For example, "Curve1"
            // gives RIVFilePath + "Curve1.dat". An empty name gives RIVFilePath + ".dat".
            StringBuilder strSetProfilePath = new StringBuilder();
            strSetProfilePath.Append(RIVFilePath);
            strSetProfilePath.Append(profileName);
            // The extension is always appended, so the name passed in must not already end in
            // ".dat".
            strSetProfilePath.Append(".dat");
            return strSetProfilePath.ToString();
        }

        #region 准备控制点数据
        /// <summary>
        /// 取得控制点数据。
        /// </summary>
        /// <param name="uacAnchorPoint">返回的UacAnchorPoint数据</param>
        private void GetUacAnchorPointData(ref XYZ_RIVMINIFINISHER_ANCHOR_T uacAnchorPoint)
        {
            //---通道1
            uacAnchorPoint.anchorCount1 = UInt16.Parse(UserTrcPropModel.Collection[(int)ColorTypeIndex.c].ControlPointCollection.Count.ToString());
            // Each channel gets a new array of MF_ANCH_MAX points, and only the first anchorCount
            // entries are filled; the rest stay at their default zeros. A channel must therefore
            // not have more than MF_ANCH_MAX control points.
            uacAnchorPoint.anchorPoint1 = new XYZ_RIVMF_ANCHOR_POINT_T[MF_ANCH_MAX];
            // The count comes from UInt16.Parse of the collection count, which throws on a count
            // above 65535. The loop then copies exactly that many points in collection order.
            for (int i = 0; i < uacAnchorPoint.anchorCount1; i++)
            {
                // Values are scaled by 10 and cast to Int16, which drops the fraction: an InValue
                // of 12.56 becomes 125, and an OutValue of 50.0 becomes 500.
                uacAnchorPoint.anchorPoint1[i].x = (Int16)(UserTrcPropModel.Collection[(int)ColorTypeIndex.c].ControlPointCollection[i].InValue * 10d);
                uacAnchorPoint.anchorPoint1[i].y = (Int16)(UserTrcPropModel.Collection[(int)ColorTypeIndex.c].ControlPointCollection[i].OutValue * 10d);
            }

            //---通道2
            uacAnchorPoint.anchorCount2 = UInt16.Parse(UserTrcPropModel.Collection[(int)ColorTypeIndex.m].ControlPointCollection.Count.ToString());
            // The magenta channel fills the second slots in the same way as cyan, reading from the
            // collection entry at MagendaIndex.
            uacAnchorPoint.anchorPoint2 = new XYZ_RIVMF_ANCHOR_POINT_T[MF_ANCH_MAX];
            for (int i = 0; i < uacAnchorPoint.anchorCount2; i++)
            {
                uacAnchorPoint.anchorPoint2[i].x = (Int16)(UserTrcPropModel.Collection[(int)ColorTypeIndex.m].ControlPointCollection[i].InValue * 10d);
                uacAnchorPoint.anchorPoint2[i].y = (Int16)(UserTrcPropModel.Collection[(int)ColorTypeIndex.m].ControlPointCollection[i].OutValue * 10d);
            }

            //---通道3
            uacAnchorPoint.anchorCount3 = UInt16.Parse(UserTrcPropModel.Collection[(int)ColorTypeIndex.y].ControlPointCollection.Count.ToString());
            // The yellow channel fills the third slots, reading from the collection entry at
            // YellowIndex.
            uacAnchorPoint.anchorPoint3 = new XYZ_RIVMF_ANCHOR_POINT_T[MF_ANCH_MAX];
            for (int i = 0; i < uacAnchorPoint.anchorCount3; i++)
            {
                uacAnchorPoint.anchorPoint3[i].x = (Int16)(UserTrcPropModel.Collection[(int)ColorTypeIndex.y].ControlPointCollection[i].InValue * 10d);
                uacAnchorPoint.anchorPoint3[i].y = (Int16)(UserTrcPropModel.Collection[(int)ColorTypeIndex.y].ControlPointCollection[i].OutValue * 10d);
            }

            //---通道4
            uacAnchorPoint.anchorCount4 = UInt16.Parse(UserTrcPropModel.Collection[(int)ColorTypeIndex.k].ControlPointCollection.Count.ToString());
            // The black channel fills the fourth slots, reading from the collection entry at
            // BlackIndex.
            uacAnchorPoint.anchorPoint4 = new XYZ_RIVMF_ANCHOR_POINT_T[MF_ANCH_MAX];
            for (int i = 0; i < uacAnchorPoint.anchorCount4; i++)
            {
                uacAnchorPoint.anchorPoint4[i].x = (Int16)(UserTrcPropModel.Collection[(int)ColorTypeIndex.k].ControlPointCollection[i].InValue * 10d);
                uacAnchorPoint.anchorPoint4[i].y = (Int16)(UserTrcPropModel.Collection[(int)ColorTypeIndex.k].ControlPointCollection[i].OutValue * 10d);
            }

            //---通道5 Clear Toner
            uacAnchorPoint.anchorPoint5 = new XYZ_RIVMF_ANCHOR_POINT_T[MF_ANCH_MAX];

            // Channels five and six are only allocated, so all their points stay zero, and no
            // count is set for them here.
            uacAnchorPoint.anchorPoint6 = new XYZ_RIVMF_ANCHOR_POINT_T[MF_ANCH_MAX];
        }
        #endregion

        /// <summary>
        /// 取得ProfileInfo
        /// </summary>
        /// <param name="profileName">profile策略名</param>
        /// <param name="getProfileInfoResult">返回值</param>
        private void GetProfileInfo(string profileName, Action<bool> getProfileInfoResult)
        {
            // ProfileName is written into the shared _jobInfoDict and stays there after this call,
            // so it also travels with later requests that use that dictionary.
            _jobInfoDict.Set("ProfileName", profileName);

            // The path lookup must succeed before the download starts, and the download reads the
            // same dictionary that the lookup received.
            ResourceProxy.GetProfilePathInfo(_jobInfoDict, (getProfilePathInfoResult, propDict) =>
            {
                if (getProfilePathInfoResult == ResourceResult.OK)
                {
                    // The download follows the same result rules as in Reload: success leads to an
                    // unzip, and the errors are sorted by lock, named error or other.
                    ServiceLocator.File.GetProfile(_jobInfoDict, null, (downLoadFileResult, fileName) =>
                    {
                        // true is reported only when both the download and the unzip succeed.
                        if (downLoadFileResult == ServiceResult.OK)
                        {
                            if (UnZipFile(fileName))
                            {
                                getProfileInfoResult.Invoke(true);
                            }
                            else
                            {
                                Logger.Error("UnZip File Is Failed.");
                                getProfileInfoResult.Invoke(false);
                            }
                        }
                        else if (downLoadFileResult == ServiceResult.FileLockError)
                        {
                            // On a lock error the result false is reported before the access
                            // message is shown.
                            Logger.Error("ServiceLocator.File.GetProfile failed:ServiceResult.FileLockError");
                            getProfileInfoResult.Invoke(false);
                            //権限が不足しているエラーメッセージを表示
                            AsyncMessage.ShowErrorMessage(null, "common_file_unauthorizedAccess", fileName);
                        }
                        else if (downLoadFileResult == ServiceResult.Error && fileName != string.Empty)
                        {
                            // As in Reload, the general message appears only when a file name came
                            // back; otherwise the last branch logs the error and shows nothing.
                            Logger.Error("ServiceLocator.File.GetProfile failed:ServiceResult.Error");
                            getProfileInfoResult.Invoke(false);
                            AsyncMessage.ShowErrorMessage(null, "common_file_generalException", fileName);
                        }
                        else
                        {
                            // Download results that fit no other branch report false without a
                            // message.
                            Logger.Error("Get Profile Is Failed.");
                            getProfileInfoResult.Invoke(false);
                        }
                    });
                }
                else
                {
                    // When the path lookup fails, nothing is downloaded and false is reported.
                    Logger.Error("Get ProfilePathInfo Is Failed.");
                    getProfileInfoResult.Invoke(false);
                }
            });
        }
        #endregion

        /// <summary>
        /// 刷新TRC画面
        /// </summary>
        public void SetTrcProperty()
        {
            //---Adjust Photo 变更通知
            _isUserAdjustmentPhotoChecked = Convert.ToBoolean(_trcInfoStruct.imgUacApply);
            // The backing fields are set directly and the change notifications are raised by hand,
            // so the property setters and any logic in them are skipped. Convert.ToBoolean makes
            // any nonzero flag true.
            OnPropertyChanged(ISUSERADJUSTMENTPHOTOCHECKED_KEY);

            //---Adjust Photo & Text 变更通知
            _isUserAdjustmentPhotoAndTextChecked = Convert.ToBoolean(_trcInfoStruct.colorImgSettingToText);
            // The Photo and Text state is stored per page, keyed by PageNo as a string, so a
            // page's choice can be read back later. A page loaded twice overwrites its entry.
            OnPropertyChanged(ISUSERADJUSTMENTPHOTOANDTEXTCHECKED_KEY);
            //---Adjust Photo & Text Checked 的利用
            _pagePhotoAndTextCheckedInfoDict.Set(PageNo.ToString(), _isUserAdjustmentPhotoAndTextChecked);

            //---Adjust Text 变更通知
            _isUserAdjustmentTextChecked = Convert.ToBoolean(_trcInfoStruct.textUacApply);
            OnPropertyChanged(ISUSERADJUSTMENTTEXTCHECKED_KEY);

            //---Adjust Per page 的有效性变更通知
            _isPageAdjustmentChecked = Convert.ToBoolean(_trcInfoStruct.adjustPerPage);
            // The curve names are then set through their properties from the struct's sbyte
            // arrays. BrightnessAdjustment is brightnessNum minus 5, so 5 gives 0, 8 gives 3, and
            // 2 gives -3.
            OnPropertyChanged("IsPageAdjustmentChecked");

            //---Photo 任务策略名设定
            UserAdjustmentPhotoCurveName = ConvertSbyteToString(_trcInfoStruct.imgUacRscName);

            //---Text 任务策略名设定
            UserAdjustmentTextCurveName = ConvertSbyteToString(_trcInfoStruct.textUacRscName);
            //若為"normal"，BrightnessAdjustment = 0
            BrightnessAdjustment = _trcInfoStruct.brightnessNum - 5;

        }
    }
}
