/*
 * Builds the colour-density rows shown for each sample point and keeps the viewer's tone-curve and
 * brightness settings in step with the native finishing library. Densities arrive as 0–255 values
 * and become both percentage text and numbers; in build-job rows the applied figure is hidden when
 * no profile is set and brightness is unchanged. Before each save through miniFinisherSetTrc or
 * miniFinisherSetTrcJob, the on-screen settings are copied into the shared _trcInfoStruct.
 * AdjustCurrentPageChanged later compares the screen against that same struct. Change-option
 * checks ask about report 0, or about every member of a build job plus report 0, and answer once
 * through a callback. EndJob closes the page session on the service.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Threading;
using System.Windows.Input;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public partial class RasterImageViewerModel : PropsDialogModel
    {
        #region private method

        /// <summary>
        /// Appends four rows for one sample point, in C, M, Y, K order, to the hidden list rather
        /// than the visible grid. Each row pairs the corrected density from outCorrectedColorInfo
        /// (applied) with the original density from updateDataItem.OrgInfo (unapplied). Page, curve
        /// name, attribute, profile and brightness come from colorAdjustmentItemModel. The argument
        /// is returned as it was given.
        /// </summary>
        private XYZ_RIVMINIFINISHER_COLORINFO InsertPointToHiddenForBuildJob(int pointNo, ColorAdjustmentItemModel updateDataItem, ColorAdjustmentItemModel colorAdjustmentItemModel, XYZ_RIVMINIFINISHER_COLORINFO outCorrectedColorInfo)
        {
            // The colour name and background for each row are looked up by ColorKind in
            // _pointColorKind and _pointBackGroundColor, so both maps must hold all four keys or
            // the indexer throws.
            this._hidenColorAdjustmentItemList.Add(SetPointColorKindForBuildJob(pointNo, colorAdjustmentItemModel.Page, colorAdjustmentItemModel.UserTrcName, colorAdjustmentItemModel.IsPageAdjustmentChecked, this._pointBackGroundColor[ColorKind.C], this._pointColorKind[ColorKind.C], outCorrectedColorInfo.densityC, updateDataItem.OrgInfo.densityC, colorAdjustmentItemModel.Attribute, colorAdjustmentItemModel.ProfileName, colorAdjustmentItemModel.BrightnessAdjustment));
            this._hidenColorAdjustmentItemList.Add(SetPointColorKindForBuildJob(pointNo, colorAdjustmentItemModel.Page, colorAdjustmentItemModel.UserTrcName, colorAdjustmentItemModel.IsPageAdjustmentChecked, this._pointBackGroundColor[ColorKind.M], this._pointColorKind[ColorKind.M], outCorrectedColorInfo.densityM, updateDataItem.OrgInfo.densityM, colorAdjustmentItemModel.Attribute, colorAdjustmentItemModel.ProfileName, colorAdjustmentItemModel.BrightnessAdjustment));
            this._hidenColorAdjustmentItemList.Add(SetPointColorKindForBuildJob(pointNo, colorAdjustmentItemModel.Page, colorAdjustmentItemModel.UserTrcName, colorAdjustmentItemModel.IsPageAdjustmentChecked, this._pointBackGroundColor[ColorKind.Y], this._pointColorKind[ColorKind.Y], outCorrectedColorInfo.densityY, updateDataItem.OrgInfo.densityY, colorAdjustmentItemModel.Attribute, colorAdjustmentItemModel.ProfileName, colorAdjustmentItemModel.BrightnessAdjustment));
            this._hidenColorAdjustmentItemList.Add(SetPointColorKindForBuildJob(pointNo, colorAdjustmentItemModel.Page, colorAdjustmentItemModel.UserTrcName, colorAdjustmentItemModel.IsPageAdjustmentChecked, this._pointBackGroundColor[ColorKind.K], this._pointColorKind[ColorKind.K], outCorrectedColorInfo.densityK, updateDataItem.OrgInfo.densityK, colorAdjustmentItemModel.Attribute, colorAdjustmentItemModel.ProfileName, colorAdjustmentItemModel.BrightnessAdjustment));
            return outCorrectedColorInfo;
        }


        /// <summary>
        /// Inserts the same four C, M, Y, K rows into ColorAdjustmentData directly after the row at
        /// colorAdjustmentIndex. The index is advanced before each insert and passed back by ref,
        /// so it ends on the K row and the caller's next insert lands after this point. Example: an
        /// index of 7 puts rows at 8, 9, 10 and 11 and leaves the index at 11.
        /// outCorrectedColorInfo is only read here, even though it is passed by ref.
        /// </summary>
        private void InsertPointForBuildJob(int pointNo, ColorAdjustmentItemModel updateDataItem, ref int colorAdjustmentIndex, ColorAdjustmentItemModel colorAdjustmentItemModel, ref XYZ_RIVMINIFINISHER_COLORINFO outCorrectedColorInfo)
        {
            colorAdjustmentIndex = colorAdjustmentIndex + 1;
            this.ColorAdjustmentData.Insert(colorAdjustmentIndex, SetPointColorKindForBuildJob(pointNo, colorAdjustmentItemModel.Page, colorAdjustmentItemModel.UserTrcName, colorAdjustmentItemModel.IsPageAdjustmentChecked, this._pointBackGroundColor[ColorKind.C], this._pointColorKind[ColorKind.C], outCorrectedColorInfo.densityC, updateDataItem.OrgInfo.densityC, colorAdjustmentItemModel.Attribute, colorAdjustmentItemModel.ProfileName, colorAdjustmentItemModel.BrightnessAdjustment));
            colorAdjustmentIndex = colorAdjustmentIndex + 1;
            this.ColorAdjustmentData.Insert(colorAdjustmentIndex, SetPointColorKindForBuildJob(pointNo, colorAdjustmentItemModel.Page, colorAdjustmentItemModel.UserTrcName, colorAdjustmentItemModel.IsPageAdjustmentChecked, this._pointBackGroundColor[ColorKind.M], this._pointColorKind[ColorKind.M], outCorrectedColorInfo.densityM, updateDataItem.OrgInfo.densityM, colorAdjustmentItemModel.Attribute, colorAdjustmentItemModel.ProfileName, colorAdjustmentItemModel.BrightnessAdjustment));
            colorAdjustmentIndex = colorAdjustmentIndex + 1;
            this.ColorAdjustmentData.Insert(colorAdjustmentIndex, SetPointColorKindForBuildJob(pointNo, colorAdjustmentItemModel.Page, colorAdjustmentItemModel.UserTrcName, colorAdjustmentItemModel.IsPageAdjustmentChecked, this._pointBackGroundColor[ColorKind.Y], this._pointColorKind[ColorKind.Y], outCorrectedColorInfo.densityY, updateDataItem.OrgInfo.densityY, colorAdjustmentItemModel.Attribute, colorAdjustmentItemModel.ProfileName, colorAdjustmentItemModel.BrightnessAdjustment));
            colorAdjustmentIndex = colorAdjustmentIndex + 1;
            this.ColorAdjustmentData.Insert(colorAdjustmentIndex, SetPointColorKindForBuildJob(pointNo, colorAdjustmentItemModel.Page, colorAdjustmentItemModel.UserTrcName, colorAdjustmentItemModel.IsPageAdjustmentChecked, this._pointBackGroundColor[ColorKind.K], this._pointColorKind[ColorKind.K], outCorrectedColorInfo.densityK, updateDataItem.OrgInfo.densityK, colorAdjustmentItemModel.Attribute, colorAdjustmentItemModel.ProfileName, colorAdjustmentItemModel.BrightnessAdjustment));
        }


        /// <summary>
        /// Builds one grid row for a single colour of a sample point, with the point-number and
        /// tree cells collapsed and only the colour cell visible. Applied and unapplied densities
        /// each become display text and a numeric value. Page, curve name and the per-page flag are
        /// copied from the arguments unchanged.
        /// </summary>
        public ColorAdjustmentItemModel SetPointColorKind(int pointNo, string pageNo, string userTrcName, bool IsPageAdjustmentChecked, string pointBackGroundColor, string pointColorKind, uint applied, uint unapplied, string Attribute)
        {
            var data = new ColorAdjustmentItemModel(new PropDict());
            data.PointNumTreeUrl = DOWN_ARROW;
            data.PointNumTreeVisibility = Visibility.Collapsed;
            data.PointNumVisibility = Visibility.Collapsed;
            data.PointNumImgVisibility = Visibility.Collapsed;
            // Color.FromArgb(0, 0, 0, 0) is fully transparent black, so the stored point-number
            // colour string describes a colour with zero alpha.
            data.PointNumColor = Color.FromArgb(0, 0, 0, 0).ToString();
            data.PointNum = pointNo;
            data.PointColorVisibility = Visibility.Visible;

            data.PointColorKind = pointBackGroundColor;
            data.PointColorKindName = pointColorKind;

            // Densities are scaled from the 0–255 range to a 0–1 fraction. Example: 128 / 255 is
            // about 0.502.
            double u = System.Convert.ToDouble(unapplied) / 255d;
            double a = System.Convert.ToDouble(applied) / 255d;

            // Any non-zero density below 1% is raised to exactly 1%, so a faint colour never shows
            // as 0%, while zero stays zero. Example: a raw value of 1 gives about 0.0039, which
            // becomes 0.01 and shows as "1%" with a value of 1.0.
            if((u > 0) && (u < 0.01))
            {
                u = 0.01;
            }
            if((a > 0) && (a < 0.01))
            {
                a = 0.01;
            }

            // The text rounds to whole percent with Math.Round's default round-half-to-even rule,
            // while the numeric value keeps one decimal and rounds away from zero. Example: 128
            // gives "50%" as text and 50.2 as the value.
            data.Unapplied = (Math.Round(u, 2) * 100).ToString() + "%";
            data.UnappliedValue = Math.Round(u * 100.0, 1, MidpointRounding.AwayFromZero);

            #region " set Applied text value "
            // The applied text is filled only for the Photo, Text and Spot Color attributes, and
            // only when the matching IsNotPhotoEdit, IsNotTextEdit or IsNotSpotEdit flag is false.
            // Every other case leaves it empty.
            if (ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo.Equals(Attribute))
            {
                // Applied setting <- Photo value.
                data.Applied = 
                    IsNotPhotoEdit ? string.Empty : 
                        (Math.Round(a, 2) * 100).ToString() + "%";
            }
            else if (ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(Attribute))
            {
                // Applied setting <- Text value.
                data.Applied =
                    IsNotTextEdit ? string.Empty :
                        (Math.Round(a, 2) * 100).ToString() + "%";
            }
            else if (ApplicationStrings.RasterImageViewer_Color_PixlInformation_SpotColor.Equals(Attribute))
            {
                // Applied setting <- Spot Color value.
                data.Applied =
                    IsNotSpotEdit ? string.Empty :
                        (Math.Round(a, 2) * 100).ToString() + "%";
            }
            else
            {
                // No Edit.
                data.Applied = string.Empty;
            }
            #endregion " set Applied text value "

            // AppliedValue is set whatever happened to the text above, so the number can be
            // non-zero while the applied text is blank.
            data.AppliedValue = Math.Round(a * 100.0, 1, MidpointRounding.AwayFromZero);

            data.Page = pageNo;
            data.UserTrcName = userTrcName;

            data.IsPageAdjustmentChecked = IsPageAdjustmentChecked;

            return data;
        }


        /// <summary>
        /// Build-job counterpart of SetPointColorKind. Scaling, the 1% floor and rounding are
        /// identical. Whether the applied text is shown depends on profileName and
        /// brightnessAdjustment instead of the per-attribute edit flags.
        /// </summary>
        public ColorAdjustmentItemModel SetPointColorKindForBuildJob(int pointNo, string pageNo, string userTrcName,
            bool IsPageAdjustmentChecked, string pointBackGroundColor, string pointColorKind, uint applied,
            uint unapplied, string Attribute, string profileName, int brightnessAdjustment)
        {
            var data = new ColorAdjustmentItemModel(new PropDict());
            data.PointNumTreeUrl = DOWN_ARROW;
            data.PointNumTreeVisibility = Visibility.Collapsed;
            data.PointNumVisibility = Visibility.Collapsed;
            data.PointNumImgVisibility = Visibility.Collapsed;
            data.PointNumColor = Color.FromArgb(0, 0, 0, 0).ToString();
            data.PointNum = pointNo;
            data.PointColorVisibility = Visibility.Visible;

            data.PointColorKind = pointBackGroundColor;
            data.PointColorKindName = pointColorKind;

            double u = System.Convert.ToDouble(unapplied) / 255d;
            double a = System.Convert.ToDouble(applied) / 255d;

            if ((u > 0) && (u < 0.01))
            {
                u = 0.01;
            }
            if ((a > 0) && (a < 0.01))
            {
                a = 0.01;
            }

            data.Unapplied = (Math.Round(u, 2) * 100).ToString() + "%";
            data.UnappliedValue = Math.Round(u * 100.0, 1, MidpointRounding.AwayFromZero);

            #region " set Applied text value "
            // For Photo, Text and Spot Color, the applied text is blank only when no profile name
            // is set and brightness is 0; any profile or any non-zero brightness shows it.
            // Example: an empty profile with brightness -1 still shows the percentage. Other
            // attributes always leave the text blank.
            if (ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo.Equals(Attribute)
                || ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(Attribute)
                || ApplicationStrings.RasterImageViewer_Color_PixlInformation_SpotColor.Equals(Attribute))
            {
                // Applied setting <- Photo, Text or Spot Color value.
                data.Applied =
                    (string.IsNullOrEmpty(profileName) && brightnessAdjustment == 0) ? string.Empty : 
                        (Math.Round(a, 2) * 100).ToString() + "%";
            }             
            else
            {
                // No Edit.
                data.Applied = string.Empty;
            }
            #endregion " set Applied text value "

            // As in SetPointColorKind, the numeric applied value is stored even when the applied
            // text is blank.
            data.AppliedValue = Math.Round(a * 100.0, 1, MidpointRounding.AwayFromZero);

            data.Page = pageNo;
            data.UserTrcName = userTrcName;

            data.IsPageAdjustmentChecked = IsPageAdjustmentChecked;

            return data;
        }

        #endregion private method

        #region public method

        /// <summary>
        /// Tells the service that the page session for JobId and this client's unique ID is over. A
        /// failed result is only logged; nothing is shown to the user and no state here is changed
        /// back.
        /// </summary>
        public void EndJob()
        {
            PropDict props = new PropDict();
            props.Add<UInt32>("JobID", JobId);
            props.Add<Int32>(CLINETUNIQUEID_KEY, this._clientUniqueID);
            ResourceProxy.EndPageInfo(props, result =>
            {
                if (result != CmsResResult.OK)
                {
                    Logger.Error("EndPageInfo failed");
                }
            });
            // The cursor is reset once EndPageInfo returns, whether or not its result callback has
            // run yet.
            this.RIVPageCursor = Cursors.Arrow;
        }

        /// <summary>
        /// Returns true when any curve setting on screen differs from what _trcInfoStruct holds,
        /// and the save methods below fill that struct in. Byte flags are compared as booleans, and
        /// curve names are compared after converting the fixed-size sbyte buffers to strings.
        /// Brightness is compared with the same +5 offset the saves apply. Example: a
        /// BrightnessAdjustment of -2 matches a stored brightnessNum of 3. The per-page flag and
        /// physicalNo are not compared, so toggling per-page alone returns false.
        /// </summary>
        public bool AdjustCurrentPageChanged()
        {
            return 
                 // ユーザ調整［画像期間］の有無
                 System.Convert.ToBoolean(_trcInfoStruct.imgUacApply) != IsUserAdjustmentPhotoChecked ||
                 // ユーザー調整［画像期間］のカーブ名称
                 !ConvertSbyteToString(_trcInfoStruct.imgUacRscName).Equals(UserAdjustmentPhotoCurveName) ||
                 // カラー原稿［文字］に対するユーザ調整［画像］
                 System.Convert.ToBoolean(_trcInfoStruct.colorImgSettingToText) != IsUserAdjustmentPhotoAndTextChecked ||
                 // ユーザ調整［文字線画］の有無
                 System.Convert.ToBoolean(_trcInfoStruct.textUacApply) != IsUserAdjustmentTextChecked ||
                 // ユーザー調整［文字線画］のカーブ名称
                 !ConvertSbyteToString(_trcInfoStruct.textUacRscName).Equals(UserAdjustmentTextCurveName) ||
                 // 明暗度整調量
                 _trcInfoStruct.brightnessNum != (BrightnessAdjustment + 5)
                ;
        }

        /// <summary>
        /// Asks whether the change options differ for any report of a build job and answers once
        /// through changed. The member list comes back through a callback. If the service fails,
        /// the answer is SERVICE_ERRO and no report is checked.
        /// </summary>
        public void BuildJobChangeOption(Action<ChangeOptionResult> changed)
        {
            //  Build job get build job member list info.
            ResourceProxy.GetBuildMemberListInfo(
                this._jobInfoDict, (array, result) =>
                {
                    if (result == ServiceResult.OK)
                    {
                        this._buildMemberArray = array;

                        // Report number 0 is added to the member list, so it is checked along with
                        // the members.
                        array.Add((UInt16)0);

                        // The first report whose options changed ends the loop with
                        // OPTION_CHANGED. Each return leaves only this callback. OPTION_UNCHANGED
                        // is sent only after every report, 0 included, was read and found
                        // unchanged.
                        for (int counter = 0; counter < array.Length; counter++)
                        {
                            // Each entry is read as UInt16 and widened to int for GetChangeOption.
                            int reportNo = array.Get<UInt16>(counter);

                            #region ChangeOption Information

                            /// ProfileName0 Ex. ProfileName1 ...

                            XYZ_RIVMINIFINISHER_CHANGE_OPTION option = new XYZ_RIVMINIFINISHER_CHANGE_OPTION();
                            // Both curve-name buffers are given their fixed
                            // COMM_RSC_NAME_SIZE_INCL size before the struct is handed to
                            // GetChangeOption by ref.
                            option.imageUserAdjustName = new sbyte[COMM_RSC_NAME_SIZE_INCL];
                            option.textUserAdjustName = new sbyte[COMM_RSC_NAME_SIZE_INCL];

                            bool getOptionResult = GetChangeOption(reportNo, ref option);

                            if (getOptionResult)
                            {
                                string profileName = string.Empty;
                                if (AdjustChangeOptionIsChanged(option.changeOption, ref profileName))
                                {
                                    changed(ChangeOptionResult.OPTION_CHANGED);
                                    return;
                                }
                            }
                            else
                            {
                                /// ChangeOption information get failed.
                                Logger.Error("GetChangeOption failed: reportNo=0");

                                /// Window Close.
                                if (factory.DialogView != null)
                                {
                                    // If the options cannot be read, changed gets
                                    // MINIFINISHERERROR only after the user dismisses the error
                                    // message, and the dialog then closes. If DialogView is null,
                                    // no message is shown and changed is never called on this
                                    // path.
                                    AsyncMessage.ShowErrorMessage(
                                        (sendr, ex) =>
                                        {
                                            changed(ChangeOptionResult.MINIFINISHERERROR);
                                            ((Window)factory.DialogView).Close();
                                        },
                                        "RasterImageViewer_ImageData_Error"
                                    );
                                }

                                // A read failure on any one report stops the remaining reports
                                // from being checked.
                                return;
                            }
                            #endregion ChangeOption Information  
                        }

                        changed(ChangeOptionResult.OPTION_UNCHANGED);
                    }
                    else
                    {
                        Logger.Error("Get build member list Info is failed: JobId={0}.", JobId);
                        changed(ChangeOptionResult.SERVICE_ERRO);
                    }
                });                
        }

        /// <summary>
        /// Checks whether the change options differ and answers once through changed. It first
        /// reads the per-page adjustment flag from the native instance into _isAfterAdjustPerPage.
        /// A non-zero result from that call stops the check with an error instead of checking any
        /// report.
        /// </summary>
        public void AdjustChangeOption(Action<ChangeOptionResult> changed)
        {
            int res = miniFinisherGetAdjustPerPage(_miniFinisherInstance, out _isAfterAdjustPerPage);

            if (0 != res)
            {
                /// Display Error Message.
                Logger.Error("miniFinisherGetAdjustPerPage failed: Result={0}", res.ToString());

                // The MINIFINISHERERROR answer and the dialog close both wait for the user to
                // dismiss the message. If DialogView is null, changed is never called.
                if (factory.DialogView != null)
                {
                    AsyncMessage.ShowErrorMessage(
                        (sendr, ex) =>
                        {
                            changed(ChangeOptionResult.MINIFINISHERERROR);
                            ((Window)factory.DialogView).Close();
                        },
                        "RasterImageViewer_ImageData_Error"
                    );
                }
            }
            else
            {
                #region ChangeOption Check

                // A build job checks every member report plus report 0 through the service, in the
                // same way as BuildJobChangeOption. Every other job type checks report 0 only,
                // with no service call.
                if (this.JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.BUILD)
                {
                    /// Build job get build job member list info.
                    ResourceProxy.GetBuildMemberListInfo(
                        this._jobInfoDict, (array, result) =>
                        {
                            if (result == ServiceResult.OK)
                            {
                                this._buildMemberArray = array;

                                array.Add((UInt16)0);

                                for (int counter = 0; counter < array.Length; counter++)
                                {
                                    int reportNo = array.Get<UInt16>(counter);

                                    #region ChangeOption Information

                                    /// ProfileName0 Ex. ProfileName1 ...

                                    XYZ_RIVMINIFINISHER_CHANGE_OPTION option = new XYZ_RIVMINIFINISHER_CHANGE_OPTION();
                                    option.imageUserAdjustName = new sbyte[COMM_RSC_NAME_SIZE_INCL];
                                    option.textUserAdjustName = new sbyte[COMM_RSC_NAME_SIZE_INCL];

                                    bool getOptionResult = GetChangeOption(reportNo, ref option);

                                    if (getOptionResult)
                                    {
                                        string profileName = string.Empty;
                                        bool changeOptionIsChanged = AdjustChangeOptionIsChanged(option.changeOption, ref profileName);

                                        // Both branches act the same: the first report found
                                        // changed ends the loop with OPTION_CHANGED, whether it is
                                        // the first entry or a later one.
                                        if (counter == 0)
                                        {
                                            /// Set The First Report.
                                            if (changeOptionIsChanged)
                                            {
                                                changed(ChangeOptionResult.OPTION_CHANGED);
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            /// The Second Report Or More.
                                            if (changeOptionIsChanged)
                                            {
                                                changed(ChangeOptionResult.OPTION_CHANGED);
                                                return;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        /// ChangeOption information get failed.
                                        Logger.Error("GetChangeOption failed: reportNo=0");

                                        /// Window Close.
                                        if (factory.DialogView != null)
                                        {
                                            // As elsewhere, MINIFINISHERERROR reaches changed only
                                            // from the message callback, and a read failure on one
                                            // report ends the whole check.
                                            AsyncMessage.ShowErrorMessage(
                                                (sendr, ex) =>
                                                {
                                                    changed(ChangeOptionResult.MINIFINISHERERROR);
                                                    ((Window)factory.DialogView).Close();
                                                },
                                                "RasterImageViewer_ImageData_Error"
                                            );
                                        }

                                        return;
                                    }
                                    #endregion ChangeOption Information  
                                }

                                // Reached only when every report, 0 included, was read and found
                                // unchanged.
                                changed(ChangeOptionResult.OPTION_UNCHANGED);
                            }
                            else
                            {
                                Logger.Error("Get build member list Info is failed: JobId={0}.", JobId);
                                changed(ChangeOptionResult.SERVICE_ERRO);
                            }
                        });
                }
                else
                {
                    #region ChangeOption Information

                    XYZ_RIVMINIFINISHER_CHANGE_OPTION option = new XYZ_RIVMINIFINISHER_CHANGE_OPTION();
                    option.imageUserAdjustName = new sbyte[COMM_RSC_NAME_SIZE_INCL];
                    option.textUserAdjustName = new sbyte[COMM_RSC_NAME_SIZE_INCL];

                    // Non-build jobs use report number 0 only.
                    bool getOptionResult = GetChangeOption(0, ref option);

                    if (getOptionResult)
                    {
                        string profileName = string.Empty;
                        if (AdjustChangeOptionIsChanged(option.changeOption, ref profileName))
                        {
                            // On this path the answer, OPTION_CHANGED or OPTION_UNCHANGED, is sent
                            // straight away before the method returns.
                            changed(ChangeOptionResult.OPTION_CHANGED);

                            return;
                        }
                        else
                        {
                            /// Next: Window Open.
                            changed(ChangeOptionResult.OPTION_UNCHANGED);
                        }
                    }
                    else
                    {
                        /// ChangeOption information get failed.
                        Logger.Error("GetChangeOption failed: reportNo=0");

                        /// Display Error Message.
                        if (factory.DialogView != null)
                        {
                            AsyncMessage.ShowErrorMessage(
                                (sendr, ex) =>
                                {
                                    changed(ChangeOptionResult.MINIFINISHERERROR);
                                    ((Window)factory.DialogView).Close();
                                },
                                "RasterImageViewer_ImageData_Error"
                            );
                        }
                    }
                    #endregion ChangeOption Information
                }
        #endregion ChangeOption Check
            }
        }

        /// <summary>
        /// Copies the current curve and brightness settings into the shared _trcInfoStruct and
        /// writes them for one page through miniFinisherSetTrc. The struct keeps these values, so
        /// later AdjustCurrentPageChanged calls compare the screen against this save. On success,
        /// complete(true) runs before the method returns. On failure, complete(false) waits until
        /// the user dismisses the error, and the dialog then closes.
        /// </summary>
        public void SaveTrcInfoInTemp(int pageNo, Action<bool> complete)
        {
            int res = 0;

            // Bools are stored as bytes 0 or 1, and curve names as fixed-size sbyte buffers of
            // COMM_RSC_NAME_SIZE_INCL.
            _trcInfoStruct.physicalNo = (uint)pageNo;
            _trcInfoStruct.imgUacApply = System.Convert.ToByte(IsUserAdjustmentPhotoChecked);
            _trcInfoStruct.imgUacRscName = ConvertStringToSbyte(UserAdjustmentPhotoCurveName, COMM_RSC_NAME_SIZE_INCL);
            _trcInfoStruct.colorImgSettingToText = System.Convert.ToByte(IsUserAdjustmentPhotoAndTextChecked);
            _trcInfoStruct.textUacApply = System.Convert.ToByte(IsUserAdjustmentTextChecked);
            _trcInfoStruct.textUacRscName = ConvertStringToSbyte(UserAdjustmentTextCurveName, COMM_RSC_NAME_SIZE_INCL);
            _trcInfoStruct.adjustPerPage = System.Convert.ToByte(IsPageAdjustmentChecked);
            // Brightness is stored with a +5 offset; for example, -5 becomes 0 and 3 becomes 8.
            // Convert.ToByte throws OverflowException if the sum falls outside 0–255, so
            // BrightnessAdjustment must stay between -5 and 250.
            _trcInfoStruct.brightnessNum = System.Convert.ToByte(BrightnessAdjustment + 5);

            res = miniFinisherSetTrc(_miniFinisherInstance, pageNo, ref _trcInfoStruct);

            if (0 != res)
            {
                /// Display Error Message.
                Logger.Error("miniFinisherSetTrc failed: Result={0}", res.ToString());

                AsyncMessage.ShowErrorMessage(
                    (sendr, ex) =>
                    {
                        complete(false);
                        ((Window)factory.DialogView).Close();
                    },
                    "RasterImageViewer_ImageData_Error"
                );
            }
            else
            {
                complete(true);
            }
        }

        /// <summary>
        /// Saves for the whole job: the same fields go to miniFinisherSetTrcJob, but adjustPerPage
        /// is always written as 0, whatever IsPageAdjustmentChecked holds. The result is returned
        /// at once. On failure, false is returned before the user has dismissed the error, and the
        /// dialog closes only when they do.
        /// </summary>
        public bool SaveJobTrcInfoInTemp(int pageNo)
        {
            int res = 0;

            _trcInfoStruct.physicalNo = (uint)pageNo;
            _trcInfoStruct.imgUacApply = System.Convert.ToByte(IsUserAdjustmentPhotoChecked);
            _trcInfoStruct.imgUacRscName = ConvertStringToSbyte(UserAdjustmentPhotoCurveName, COMM_RSC_NAME_SIZE_INCL);
            _trcInfoStruct.colorImgSettingToText = System.Convert.ToByte(IsUserAdjustmentPhotoAndTextChecked);
            _trcInfoStruct.textUacApply = System.Convert.ToByte(IsUserAdjustmentTextChecked);
            _trcInfoStruct.textUacRscName = ConvertStringToSbyte(UserAdjustmentTextCurveName, COMM_RSC_NAME_SIZE_INCL);
            _trcInfoStruct.adjustPerPage = System.Convert.ToByte(false);
            _trcInfoStruct.brightnessNum = System.Convert.ToByte(BrightnessAdjustment + 5);

            res = miniFinisherSetTrcJob(_miniFinisherInstance, pageNo, ref _trcInfoStruct);

            if (0 != res)
            {
                /// Display Error Message.
                Logger.Error("miniFinisherSetTrcJob failed: Result={0}", res.ToString());
                
                AsyncMessage.ShowErrorMessage(
                    (sendr, ex) =>
                    {
                        ((Window)factory.DialogView).Close();
                    },
                    "RasterImageViewer_ImageData_Error"
                );

                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Starts saving properties for each report number in _buildArray. The list's count is kept
        /// in _buildArrayCount and also passed as an argument. The enumerator is handed over before
        /// its first MoveNext, so SaveBuildJobPropsStart receives it positioned before the first
        /// element. Changing _buildArray while that enumerator is still in use makes List&lt;T&gt;
        /// throw InvalidOperationException on the next MoveNext.
        /// </summary>
        public void SaveBuildJobProps(List<ushort> _buildArray, Action<JobPropServiceResult> completeCallback)
        {

            IEnumerable<ushort> list = _buildArray;
            IEnumerator<ushort> enumerator = list.GetEnumerator();
            _buildArrayCount = _buildArray.Count;
            this.SaveBuildJobPropsStart(enumerator, completeCallback, _buildArray.Count);

        }
        #endregion public method

    }
}
