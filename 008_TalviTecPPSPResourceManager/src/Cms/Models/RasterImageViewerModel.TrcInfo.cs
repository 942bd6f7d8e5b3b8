/*
 * Helpers for the raster image viewer model that move tone-curve (TRC) settings between the
 * finishing engine's native structures, the model's property dictionaries and the resource server.
 * Native calls fill _trcInfoStruct for one page or for the whole job, and strings cross that
 * boundary as NUL-padded sbyte arrays handled by ConvertSbyteToString and ConvertStringToSbyte.
 * Curve files located through GetTrcFilePath are uploaded by UpLoadTrcFile and recorded by
 * SavePageTrcInfo, and change reports are turned into named properties by decoding a bit mask.
 * After a curve change, UpdateEditPointData and UpdatePointIsPageAdjustCheckData refresh the
 * registered colour points, and UpdatePageAdustmentInfo reloads curve data for the output page
 * through a chain of asynchronous callbacks. Native failures are logged and, on most paths, shown
 * as an error whose acknowledgment closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Diagnostics;
using System.IO;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;
   
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Foundation.Resources;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public partial class RasterImageViewerModel : PropsDialogModel
    {
        #region member functions

        /// <summary>
        /// Reset the data
        /// </summary>
        private void ResetJobInfoDict()
        {
            //User adjust photo curve name
            _jobInfoDict.Set(USERADJUSTMENTPHOTOCURVENAME_KEY, ConvertSbyteToString(_trcInfoStruct.imgUacRscName));
            //User adjust text curve name
            _jobInfoDict.Set(USERADJUSTMENTTEXTCURVENAME_KEY, ConvertSbyteToString(_trcInfoStruct.textUacRscName));
            //Adjust photo
            _jobInfoDict.Set(ISUSERADJUSTMENTPHOTOCHECKED_KEY, Convert.ToBoolean(_trcInfoStruct.imgUacApply));
            //Adjust photo and Text
            _jobInfoDict.Set(ISUSERADJUSTMENTPHOTOANDTEXTCHECKED_KEY, Convert.ToBoolean(_trcInfoStruct.colorImgSettingToText));
            //Adjust Text
            _jobInfoDict.Set(ISUSERADJUSTMENTTEXTCHECKED_KEY, Convert.ToBoolean(_trcInfoStruct.textUacApply));
        }

        /// <summary>
        /// Build the change option dictionary.
        /// </summary>
        /// <param name="changeOption"></param>
        /// <param name="changedOption"></param>
        /// <returns></returns>
        private PropDict SetJobPropsDict(XYZ_RIVMINIFINISHER_CHANGE_OPTION changeOption, char[] changedOption)
        {
            // Builds a dictionary that holds only the options whose bit is set in changedOption,
            // which is the base-2 text produced by AdjustChangeOptionIsChanged.
            PropDict jobPropDict = new PropDict();
            // Walks from the last character, the least significant bit, so order equals the bit
            // position. Example: mask 5 gives "101"; i=2 is order 0 and adds Brightness, i=1 is
            // order 1 with '0' and is skipped, i=0 is order 2 and adds ImageUserAdjustName.
            for (int i = changedOption.Length - 1; i >= 0; i--)
            {
                int order = changedOption.Length - i - 1;
                if ("1".Equals(changedOption[i].ToString()))
                {
                    // Bit positions 0 to 5 map to fixed property names, and each position is
                    // visited once, so no key is added twice; any higher bit falls to default and
                    // adds nothing.
                    switch (order)
                    {
                        case 0:
                            jobPropDict.Add("Brightness", (int)changeOption.brightness);
                            break;
                        case 1:
                            // The native flag fields are numeric, and Convert.ToBoolean maps any
                            // non-zero value to true.
                            jobPropDict.Add("ImageUserAdjust", Convert.ToBoolean(changeOption.imageUserAdjust));
                            break;
                        case 2:
                            jobPropDict.Add("ImageUserAdjustName", ConvertSbyteToString(changeOption.imageUserAdjustName));
                            break;
                        case 3:
                            jobPropDict.Add("TextUserAdjust", Convert.ToBoolean(changeOption.textUserAdjust));
                            break;
                        case 4:
                            jobPropDict.Add("TextUserAdjustName", ConvertSbyteToString(changeOption.textUserAdjustName));
                            break;
                        case 5:
                            jobPropDict.Add("ColorImageSettingToText", Convert.ToBoolean(changeOption.colorImgSettingToText));
                            break;
                        default:
                            break;
                    }
                }
            }

            // A mask of all zero bits returns an empty dictionary.
            return jobPropDict;
        }

        //<summary>
        //Convert byte[] to string
        //</summary>
        public string ConvertSbyteToString(sbyte[] target)
        {
            // A null buffer yields an empty string rather than an exception.
            if (target != null)
            {
                // The array cast lets the runtime treat the same sbyte array as a byte array, and
                // the bytes are decoded with the system's default ANSI code page.
                string strTemp = Encoding.Default.GetString((byte[])(Array)target);
                // Native buffers are NUL-padded, so only the text before the first NUL is kept; a
                // buffer with no NUL returns the whole decoded string.
                return strTemp.Split('\0')[0];
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Convert string to byte[]
        /// </summary>
        /// <param name="target"></param>
        /// <param name="sbyteLenth"></param>
        /// <returns></returns>
        private sbyte[] ConvertStringToSbyte(string target, int sbyteLenth)
        {
            // A null or empty string gives an all-zero buffer of the requested length.
            if (string.IsNullOrEmpty(target))
            {
                return new sbyte[sbyteLenth];
            }
            // Encoded bytes go into the start of a zeroed buffer, so the remainder stays NUL and
            // ConvertSbyteToString reads back the same text; the encoded length must not exceed
            // sbyteLenth.
            sbyte[] arrsbyte = new sbyte[sbyteLenth];
            byte[] arrByte = Encoding.Default.GetBytes(target);
            // Encodes target a second time for the loop bound; this count is the same as
            // arrByte.Length.
            for (int i = 0; i < Encoding.Default.GetBytes(target).Length; i++)
            {
                arrsbyte[i] = (sbyte)arrByte[i];
            }
            return arrsbyte;
        }

        /// <summary>
        /// Get TrcFile path
        /// </summary>
        /// <param name="trcFilePath"></param>
        /// <returns></returns>
        private bool GetTrcFilePath(ref string trcFilePath)
        {
            sbyte[] temp;
            int ret;
            AsyncMessageViewBase.NotifyEventHandler windowClose = null;

            // The native call writes a NUL-terminated path into a 100-byte buffer, and the buffer
            // size is passed alongside it.
            temp = new sbyte[100];
            ret = miniFinisherGetTrcFilePath(_miniFinisherInstance, temp, 100);
            // A native result of 0 means success, and only then is trcFilePath overwritten, so the
            // caller's value is left as it was on failure.
            if (ret == 0)
            {
                trcFilePath = ConvertSbyteToString(temp);
                return true;
            }
            else
            {
                // The failing native result code is logged before the operator sees the message.
                Logger.Error("miniFinisherGetTrcFilePath failed: Result={0}", ret.ToString());
                if ((null == windowClose))
                {
                    // windowClose closes the dialog window once the operator dismisses the error,
                    // so a failed path read ends the dialog.
                    windowClose = (sendr, ex) => { ((Window)factory.DialogView).Close(); };
                }
                AsyncMessage.ShowErrorMessage(windowClose, "RasterImageViewer_ImageData_Error");
                return false;
            }
        }

        //<summary>
        //UpLoad trcfile by trcfile path
        //</summary>
        private void UpLoadTrcFile(string trcFilePath, Action<CEP_FSTREAM_EXCEPTION, string> upLoadResult)
        {
            // FileInfo is used only for the file name, and it is built before the try block.
            FileInfo trcFileInfo = new FileInfo(trcFilePath);
            try
            {
                // The stream stays open during the asynchronous upload and is disposed in the
                // completion callback on both success and failure.
                var file = new System.IO.FileStream(trcFilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                // The destination is the service path with every "/tmp0" removed, plus "/" and the
                // local file name; for example "UI/ServiceTemp/c1/tmp0" with "curve.trc" gives
                // "UI/ServiceTemp/c1/curve.trc". Progress reports are ignored.
                ServiceLocator.File.Upload(_servicePath.Replace("/tmp0", string.Empty) + "/" + trcFileInfo.Name, file,
                    (progress, curr, total) =>
                    {
                        // no need progress
                    },
                    (result) =>
                    {
                        file.Dispose();
                        if (result == ServiceResult.OK)
                        {
                            // On success the callback receives only the uploaded file name, not
                            // the local path.
                            upLoadResult(CEP_FSTREAM_EXCEPTION.OK, trcFileInfo.Name);
                        }
                        else
                        {
                            Logger.Error("ServiceLocator.File.Upload : Error");
                            // A failed upload reports an empty name together with the error code.
                            upLoadResult(CEP_FSTREAM_EXCEPTION.ERROR, string.Empty);
                        }
                    },
                    0, 0);
            }
            catch (UnauthorizedAccessException)
            {
                // The exception paths pass back the full local path instead of a file name, and
                // they call the callback synchronously, so callers must check the error code
                // before using the string.
                upLoadResult(CEP_FSTREAM_EXCEPTION.UACCESSEXCEPTION, trcFilePath);
            }
            catch (Exception e)
            {
                Logger.Error(e.StackTrace);
                // Any other exception is logged by its stack trace only.
                upLoadResult(CEP_FSTREAM_EXCEPTION.EXCEPTION, trcFilePath);
            }
        }

        /// <summary>
        /// Save Collect Page Trc Info to RCS.
        /// </summary>
        /// <param name="trcFilePath"></param>
        /// <param name="savePageTrcInfoResult"></param>
        private void SavePageTrcInfo(string trcFilePath, Action<bool> savePageTrcInfoResult)
        {
            // The path is written into the shared _jobInfoDict, so the entries set by
            // ResetJobInfoDict are sent to the server in the same save.
            _jobInfoDict.Set(TRCFILEPATH_KEY, trcFilePath);

            // The save is asynchronous, and the bool callback is true only for CRS_NOERROR; every
            // other result becomes false.
            ResourceProxy.SavePageTrcInfo(_jobInfoDict, (saveResult) =>
            {
                if (saveResult == CmsResResult.OK)
                {
                    savePageTrcInfoResult(true);
                }
                else
                {
                    savePageTrcInfoResult(false);
                }
            });
        }

        /// <summary>
        /// Obtain a changed option value every GUI of RIV.
        /// </summary>
        /// <param name="reportNo"></param>
        /// <param name="outChangeOption"></param>
        /// <returns></returns>
        private bool GetChangeOption(int reportNo, ref XYZ_RIVMINIFINISHER_CHANGE_OPTION outChangeOption)
        {
            // Native code writes the change report for reportNo into outChangeOption; the return
            // value only tells whether the call succeeded, with 0 meaning success.
            int ret = miniFinisherGetChangeOption(_miniFinisherInstance, reportNo, out outChangeOption);
            if (ret != 0)
            {
                // A failure is logged but never shown to the operator.
                Logger.Error("miniFinisherGetChangeOption failed: Result={0}", ret.ToString());
            }
            return (ret == 0);
        }

        /// <summary>
        /// Loads the per-page curve settings for pageNo into the shared _trcInfoStruct, which
        /// ResetJobInfoDict and the page-update paths read afterwards. On a native error it shows
        /// the error with a dialog-closing handler only when the dialog view exists, then returns
        /// false.
        /// </summary>
        public bool GetTrcInfoData(int pageNo)
        {
            int ret = 0;
            AsyncMessageViewBase.NotifyEventHandler windowClose = null;
            // pageNo and JobType are narrowed to the native uint and byte types, so pageNo is
            // expected to be non-negative.
            ret = miniFinisherGetTrc(_miniFinisherInstance, (uint)pageNo, (byte)JobType, out _trcInfoStruct);
            if (ret != 0)
            {
                Logger.Error("miniFinisherGetTrc failed: Result={0}", ret.ToString());
                if (factory.DialogView != null)
                {
                    if ((null == windowClose))
                    {
                        windowClose = (sendr, ex) => { ((Window)factory.DialogView).Close(); };
                    }
                    AsyncMessage.ShowErrorMessage(windowClose, "RasterImageViewer_ImageData_Error");
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Performs the same load as GetTrcInfoData for page moves, but first closes the progress
        /// window if one exists, so it does not stay open behind the error.
        /// </summary>
        public bool PageMoveGetTrcInfoData(int pageNo)
        {
            int ret = 0;
            AsyncMessageViewBase.NotifyEventHandler windowClose = null;
            ret = miniFinisherGetTrc(_miniFinisherInstance, (uint)pageNo, (byte)JobType, out _trcInfoStruct);
            if (ret != 0)
            {
                Logger.Error("miniFinisherGetTrc failed: Result={0}", ret.ToString());
                if (null != rivProgressFactory)
                {
                    // AutoClose is raised only around the Close call and reset afterwards, so the
                    // factory's flag is false again for later use.
                    rivProgressFactory.AutoClose = true;
                    ((Window)rivProgressFactory.DialogView).Close();
                    rivProgressFactory.AutoClose = false;
                }
                if (factory.DialogView != null)
                {
                    if ((null == windowClose))
                    {
                        windowClose = (sendr, ex) => { ((Window)factory.DialogView).Close(); };
                    }
                    AsyncMessage.ShowErrorMessage(windowClose, "RasterImageViewer_ImageData_Error");
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Loads the job-level curve settings through miniFinisherGetTrcJob into the same
        /// _trcInfoStruct, replacing any per-page data loaded before it.
        /// </summary>
        public bool GetJobTrcInfoData(int pageNo)
        {
            int ret = 0;
            AsyncMessageViewBase.NotifyEventHandler windowClose = null;
            ret = miniFinisherGetTrcJob(_miniFinisherInstance, (uint)pageNo, (byte)JobType, out _trcInfoStruct);
            if (ret != 0)
            {
                Logger.Error("miniFinisherGetTrc failed: Result={0}", ret.ToString());
                if ((null == windowClose))
                {
                    windowClose = (sendr, ex) => { ((Window)factory.DialogView).Close(); };
                }
                AsyncMessage.ShowErrorMessage(windowClose, "RasterImageViewer_ImageData_Error");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Get Color Image Setting To Text flag
        /// </summary>
        /// <param name="pageNo"></param>
        /// <returns></returns>
        public bool GetColorImgSettingToTextFlg(string pageNo)
        {
            bool result = false;
            // Keys are page numbers held as strings, and a page that was never stored reads as
            // false.
            if (_pagePhotoAndTextCheckedInfoDict.Contains(pageNo))
            {
                result = _pagePhotoAndTextCheckedInfoDict.Get<bool>(pageNo);
            }
            return result;
        }

        /// <summary>
        /// Determine whether there is data of each setting of color adjustment item.
        /// </summary>
        /// <param name="changeOption"></param>
        /// <returns></returns>
        private bool AdjustChangeOptionIsChanged(ushort changeOption, ref string convertedChangeOption)
        {
            // Produces the base-2 text of the mask; for example 34 gives "100010" and returns
            // true, while 0 gives "0" and returns false. The text is passed back for
            // SetJobPropsDict to decode.
            convertedChangeOption = Convert.ToString(changeOption, 2);
            return convertedChangeOption.Contains("1");
        }

        /// <summary>
        /// Update the edit point data with the new user TRC name
        /// </summary>
        /// <param name="attributeKind"></param>
        /// <param name="strBeforeUserTrcName"></param>
        /// <param name="strAfterUserTrcName"></param>
        private void UpdateEditPointData(string attributeKind, string strBeforeUserTrcName, string strAfterUserTrcName)
        {
            // For each registered point this picks the colour-adjustment row to update, then
            // rewrites that row's curve name and profile and pushes it through the point update
            // routines.
            List<ColorAdjustmentItemModel> editPointItemList = new List<ColorAdjustmentItemModel>();
            foreach (int key in _registerPointDict.Keys)
            {
                // With page adjustment on, the row is matched by point number and current page
                // only, whatever its attribute.
                if (IsPageAdjustmentChecked)
                {
                    editPointItemList = ColorAdjustmentData.Where(cad => cad.PointNum == key && cad.Page.Equals(PageNo.ToString())).ToList();
                }
                else if (JobType == Services.CepJobInformationEnum.JOB_INFO_JOB_TYPE.NORMAL)
                {
                    // For normal jobs the search depends on the attribute kind and on the
                    // overwrite flags.
                    if (attributeKind == ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo)
                    {
                        //Image overwrite
                        if (IsImageUserAdjustOverwrite)
                        {
                            // In overwrite mode any job-level photo row for the point qualifies,
                            // whatever its BuildMemberId.
                            editPointItemList = ColorAdjustmentData.Where(cad => cad.PointNum == key && ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo.Equals(cad.Attribute) && !cad.IsPageAdjustmentChecked).ToList();
                            // When no photo row exists, a text row is used only if its page has
                            // the colour-image-to-text flag set; otherwise the list is cleared and
                            // the point is skipped.
                            if (editPointItemList.Count == 0)
                            {
                                //Character overwrite
                                editPointItemList = ColorAdjustmentData.Where(cad => cad.PointNum == key && ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(cad.Attribute) && !cad.IsPageAdjustmentChecked).ToList();
                                if ((editPointItemList.Count > 0)
                                    && !string.IsNullOrEmpty(editPointItemList[0].Page)
                                    && !GetColorImgSettingToTextFlg(editPointItemList[0].Page))
                                {
                                    editPointItemList.Clear();
                                }
                            }
                        }
                        else
                        {
                            // Without overwrite, the row must also belong to the current
                            // BuildMemberId.
                            editPointItemList = ColorAdjustmentData.Where(cad => cad.PointNum == key && cad.BuildMemberId == BuildMemberId && ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo.Equals(cad.Attribute) && !cad.IsPageAdjustmentChecked).ToList();
                            if (editPointItemList.Count == 0)
                            {
                                // Text rows stand in for photo rows only when photo-and-text
                                // adjustment is checked.
                                if (IsUserAdjustmentPhotoAndTextChecked)
                                {
                                    editPointItemList = ColorAdjustmentData.Where(cad => cad.PointNum == key && cad.BuildMemberId == BuildMemberId && ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(cad.Attribute) && !cad.IsPageAdjustmentChecked).ToList();
                                }
                            }
                        }
                    }
                    else
                    {
                        // Text changes follow the same overwrite rule, taking any member's text
                        // row or only the current member's.
                        if (IsTextUserAdjustOverwrite)
                        {
                            editPointItemList = ColorAdjustmentData.Where(cad => cad.PointNum == key && ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(cad.Attribute) && !cad.IsPageAdjustmentChecked).ToList();
                        }
                        else
                        {
                            editPointItemList = ColorAdjustmentData.Where(cad => cad.PointNum == key && cad.BuildMemberId == BuildMemberId && ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(cad.Attribute) && !cad.IsPageAdjustmentChecked).ToList();
                        }
                    }
                }
                else if (IsUserAdjustmentPhotoAndTextChecked)
                {
                    // For jobs that are not normal, with photo-and-text checked, any job-level row
                    // for the point is taken, photo or text.
                    editPointItemList = ColorAdjustmentData.Where(cad => cad.PointNum == key && !cad.IsPageAdjustmentChecked).ToList();
                }
                else
                {
                    // Otherwise the row's attribute must equal attributeKind.
                    editPointItemList = ColorAdjustmentData.Where(cad => cad.PointNum == key && !cad.IsPageAdjustmentChecked && attributeKind.Equals(cad.Attribute)).ToList();
                }

                // Only the first matching row is updated, and points with no match are skipped.
                if (editPointItemList.Count > 0)
                {
                    //set the UserTrcName
                    editPointItemList[0].UserTrcName = strAfterUserTrcName;

                    // cType 0 selects the photo profile and 1 selects the text profile in
                    // GetProfileName and UpdateCorrectedColorInfo.
                    int cType = 0;
                    //set the ProfileName
                    if (attributeKind.Equals(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo))
                    {
                        cType = 0;
                    }
                    else
                    {
                        cType = 1;
                    }
                    editPointItemList[0].ProfileName = GetProfileName(cType);

                    bool isContinue = false;
                    // Page mode updates one point's page data, while job mode uses the all-point
                    // variant with false as its last argument.
                    if (IsPageAdjustmentChecked)
                    {
                        isContinue = UpdateEditPointData(key, _registerPointDict[key], editPointItemList[0]);
                    }
                    else
                    {
                        isContinue = UpdateEditPointDataForAllPoint(key, _registerPointDict[key], editPointItemList[0], false);
                    }

                    // A false result from either update stops the loop, so points later in
                    // _registerPointDict keep their old data.
                    if (!isContinue)
                    {
                        break;
                    }

                    isContinue = UpdateCorrectedColorInfo(key, _registerPointDict[key], editPointItemList[0], cType);
                    if (!isContinue)
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Get the profile name for the color type
        /// </summary>
        /// <returns></returns>
        public string GetProfileName(int cType = 0)
        {
            string profileName = string.Empty;
            // cType 0 and 2 both take the photo profile, and any other value, such as 1, takes the
            // text profile.
            if (cType == 0 || cType == 2)
            {
                profileName = CheckPhotoProfileName();
                // An empty name from the check is returned as it is, without passing through
                // SetProfileName.
                if (!string.IsNullOrEmpty(profileName))
                {
                    profileName = SetProfileName(profileName);
                }
            }
            else
            {
                profileName = CheckTextProfileName();
                if (!string.IsNullOrEmpty(profileName))
                {
                    profileName = SetProfileName(profileName);
                }
            }
            return profileName;
        }

        /// <summary>
        ///Update Point Is Page Adjust Check Data
        /// </summary>
        private void UpdatePointIsPageAdjustCheckData(bool IsPageAdjustmentChecked)
        {
            // Applies the page-adjustment flag and the current brightness to each registered
            // point's row on the current page.
            List<ColorAdjustmentItemModel> editPointItemList = new List<ColorAdjustmentItemModel>();

            foreach (int key in _registerPointDict.Keys)
            {
                // Rows are matched by point number and current page only.
                editPointItemList = ColorAdjustmentData.Where(cad => cad.PointNum == key && cad.Page.Equals(PageNo.ToString())).ToList();

                if (editPointItemList.Count > 0)
                {
                    editPointItemList[0].IsPageAdjustmentChecked = IsPageAdjustmentChecked;

                    int cType = 0;
                    // Photo only gives cType 0, text checked gives 1, and anything else gives 2.
                    // For example, photo true with photo-and-text true and text false gives 2,
                    // which GetProfileName treats like photo, while UpdateCorrectedColorInfo
                    // receives it as a separate value.
                    if (IsUserAdjustmentPhotoChecked && !IsUserAdjustmentPhotoAndTextChecked)
                    {
                        cType = 0;
                    }
                    else if (IsUserAdjustmentTextChecked)
                    {
                        cType = 1;
                    }
                    else
                    {
                        cType = 2;
                    }

                    // The model's current brightness is copied into the row before the profile and
                    // point data are refreshed.
                    editPointItemList[0].BrightnessAdjustment = _brightnessAdjustment;

                    editPointItemList[0].ProfileName = GetProfileName(cType);

                    bool isContinue = false;
                    isContinue = UpdateEditPointData(key, _registerPointDict[key], editPointItemList[0]);
                    // A false result stops the loop, and the remaining points are left unchanged.
                    if (!isContinue)
                    {
                        break;
                    }

                    isContinue = UpdateCorrectedColorInfo(key, _registerPointDict[key], editPointItemList[0], cType);
                    if (!isContinue)
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Update the page TRC information
        /// </summary>
        private void UpdatePageAdustmentInfo()
        {
            // beginTime is used to time the whole update, including the asynchronous downloads,
            // for the debug log.
            DateTime beginTime = DateTime.Now;
            // PageNo is the page on screen; pageNum is replaced by the output page number once the
            // server answers.
            int pageNum = PageNo;// pageNum means the actual page number
            PropDict printParameter = new PropDict();
            // The request carries the client unique ID and the page on screen as a uint.
            printParameter.Add(CLINETUNIQUEID_KEY, SystemConfiguration.Current.ClientUniqueID);
            printParameter.Add("RivPageNo", (uint)pageNum);
            // Get the page number of the page which will be output/printed.
            // e.g.: server side setting the pages 1-4 as : (1,2) print twice, normal print (3,4)
            // so if we are in page 4, and want to change it's setting,
            // we need to know that's page 1 changed and will be printed.
            ResourceProxy.GetRivOutputPageNumber(printParameter, (dict, ret) =>
            {
                // On a server error the message is shown without a close handler, so the dialog
                // stays open and no curve data is reloaded.
                if (ret != ResourceResult.OK)
                {
                    Logger.Error("GetRivOutputPageNumber Result Error");
                    AsyncMessage.ShowErrorMessage(null, "RIV_getOutputPageNumber_failed");
                    return;
                }

                // From here on, every load and log line uses the output page number instead of the
                // page on screen.
                pageNum = (int)dict.Get<uint>("OutputPageNo");

                //Update the page track information
                if (!IsPageAdjustmentChecked)
                {
                    //Update the job track information

                    if (GetJobTrcInfoData(pageNum))
                    {
                        // Applied to the current page TRC
                        #region Page TrcInfoSet

                        //Set trc resource file for adjust
                        PropDict TRCInfoDict = new PropDict();
                        // adjustPerPage is cleared in the freshly loaded struct before
                        // SetTrcProperty applies it to the model.
                        _trcInfoStruct.adjustPerPage = 0;
                        SetTrcProperty();
                        //Set user job id
                        TRCInfoDict.Set(JOBID_KEY, JobId);
                        //Set page number
                        TRCInfoDict.Set(PAGENO_KEY, pageNum);
                        //Set base dir
                        TRCInfoDict.Set(BASEDIR_KEY, "UI/ServiceTemp/" + SystemConfiguration.Current.ClientUniqueID);
                        //Copy trc resource to local                 
                        if (((string.Empty.Equals(ConvertSbyteToString(_trcInfoStruct.imgUacRscName)))
                            && (string.Empty.Equals(ConvertSbyteToString(_trcInfoStruct.textUacRscName))))
                            ||
                            (AdjudgementCollectPageDataExist(ConvertSbyteToString(_trcInfoStruct.imgUacRscName)) && AdjudgementCollectPageDataExist(ConvertSbyteToString(_trcInfoStruct.textUacRscName))))
                        {
                            // When both curve names are empty, or both pass
                            // AdjudgementCollectPageDataExist, no download is made and the engine
                            // data is read at once.
                            if (GetMiniFinisherData())
                            {
                                Logger.Debug("RasterImageViewer When [PageAdustment Check off And PageNo Is {0} Spend Time: {1}", pageNum, (DateTime.Now - beginTime).TotalMilliseconds.ToString() + "ms");
                            }
                            else
                            {
                                Logger.Error("GetMiniFinisherData failed: ID={0}", JobId.ToString());
                            }
                        }
                        else
                        {
                            // Otherwise the curve names and apply flags are sent so that the
                            // server can supply the curve files for this job and page.
                            TRCInfoDict.Set(USERADJUSTMENTPHOTOCURVENAME_KEY, ConvertSbyteToString(_trcInfoStruct.imgUacRscName));
                            TRCInfoDict.Set(ISUSERADJUSTMENTPHOTOCHECKED_KEY, Convert.ToBoolean(_trcInfoStruct.imgUacApply));
                            TRCInfoDict.Set(ISUSERADJUSTMENTPHOTOANDTEXTCHECKED_KEY, Convert.ToBoolean(_trcInfoStruct.colorImgSettingToText));
                            TRCInfoDict.Set(USERADJUSTMENTTEXTCURVENAME_KEY, ConvertSbyteToString(_trcInfoStruct.textUacRscName));
                            TRCInfoDict.Set(ISUSERADJUSTMENTTEXTCHECKED_KEY, Convert.ToBoolean(_trcInfoStruct.textUacApply));
                            // GetTrcFile, GetProfile, UnZipFile, SetTrcProperty and
                            // GetMiniFinisherData run strictly in this order, each inside the
                            // previous step's callback. Any failure is logged and ends the chain
                            // without a message to the operator.
                            ResourceProxy.GetTrcFile(TRCInfoDict, (getTrcFileResult, TrcFileInfo) =>
                            {
                                if (getTrcFileResult == ResourceResult.OK)
                                {
                                    ServiceLocator.File.GetProfile(TRCInfoDict,
                                        null, (downLoadProFileResult, proFileName) =>
                                        {
                                            if (downLoadProFileResult == ServiceResult.OK)
                                            {
                                                if (UnZipFile(proFileName))
                                                {
                                                    // SetTrcProperty runs a second time after unzipping,
                                                    // once the downloaded files are in place.
                                                    SetTrcProperty();
                                                    if (GetMiniFinisherData())
                                                    {
                                                        Logger.Debug("RasterImageViewer When [PageAdustment Check off And PageNo Is {0} Spend Time: {1}", pageNum, (DateTime.Now - beginTime).TotalMilliseconds.ToString() + "ms");
                                                    }
                                                    else
                                                    {
                                                        Logger.Error("GetMiniFinisherData failed: ID={0}", JobId.ToString());
                                                    }
                                                }
                                                else
                                                {
                                                    Logger.Error("UnZipFile failed: ID={0}", JobId.ToString());
                                                }
                                            }
                                            else
                                            {
                                                Logger.Error("ChangPageInfo ServiceLocator.File.GetProfile: Error");
                                            }
                                        });
                                }
                                else
                                {
                                    Logger.Error("ChangPageInfo ResourceProxy.GetTrcFile: Error");
                                }
                            });
                        }

                        #endregion Page TrcInfoSet
                    }
                    else
                    {
                        // GetJobTrcInfoData has already shown the error to the operator, so this
                        // only logs.
                        Logger.Error("GetTrcInfoData failed: ID={0}", JobId.ToString());
                    }
                }
                else
                {
                    // Applied to the job TRC
                    if (SaveJobTrcInfoInTemp(pageNum))
                    {
                        // With page adjustment on, the job settings for the output page go through
                        // SaveJobTrcInfoInTemp instead, and only the outcome is logged here.
                        Logger.Debug("RasterImageViewer When [PageAdustment Check off And PageNo Is {0} Spend Time: {1}", pageNum, (DateTime.Now - beginTime).TotalMilliseconds.ToString() + "ms");
                    }
                    else
                    {
                        Logger.Error("GetMiniFinisherData failed: ID={0}", JobId.ToString());
                    }
                }
            });
        }

        #endregion member functions
    }
}
