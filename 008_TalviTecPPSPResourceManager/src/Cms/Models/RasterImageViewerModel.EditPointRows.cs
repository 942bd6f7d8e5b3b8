/*
 * Rebuilds the rows that stand for one measurement point in the viewer's colour adjustment lists,
 * where each point owns five consecutive rows: a header row followed by cyan, magenta, yellow and
 * black rows built by SetPointColorKind. UpdateCorrectedColorInfo and UpdateEditPointData read the
 * pixel again through GetPixelInfo. UpdateEditPointDataForAllPoint reuses the stored original
 * colour and only asks the native finisher again for corrected densities. A point with rows in
 * _hidenColorAdjustmentItemList counts as collapsed, so its header gets RIGHT_ARROW and its detail
 * rows go back to the hidden list. Every failed lookup shows one error message, closes the dialog
 * and returns false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Collections.ObjectModel;
using System.Windows;
using TalviTec.PPSP.Services;
using System.Windows.Media;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Cms.Views;


namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// RasterImageViewerModel
    /// </summary>
    public partial class RasterImageViewerModel : PropsDialogModel
    {
        /// <summary>
        /// update CorrectedColorInfo
        /// </summary>
        /// <param name="pointNo"></param>
        /// <param name="registerPoint"></param>
        /// <param name="updateDataItem"></param>
        /// <returns></returns>
        public bool UpdateCorrectedColorInfo(int pointNo, Point registerPoint, ColorAdjustmentItemModel updateDataItem,int cType)
        {
            // Rebuilds the point's five rows in AllColorAdjustmentData from a fresh pixel read
            // plus a native correction that uses the default brightness step and a profile chosen
            // by cType. True means the rows were replaced; false means an error message was shown.
            string page = updateDataItem.Page;

            // Each point owns five rows, so point N's header sits at (N - 1) * 5; for point 3 that
            // is index 10. The list must already hold five rows for every lower point, or the
            // later Insert calls fall out of range.
            int colorAdjustmentIndex = (updateDataItem.PointNum - 1) * 5;

            // Works on a copy, so AllColorAdjustmentData is only replaced after both the pixel
            // read and the correction succeed. A false return leaves it exactly as it was.
            var ColorData = new ObservableCollection<ColorAdjustmentItemModel>();
            AllColorAdjustmentData.ToList().ForEach(cad =>
            {
                ColorData.Add(cad);
            });

            // Iterates a ToList snapshot because removing items from ColorData while enumerating
            // it directly would throw. Every row carrying the old point number is dropped, the
            // header and the C, M, Y and K rows alike.
            ColorData.ToList().ForEach(cad =>
            {
                if (cad.PointNum == updateDataItem.PointNum)
                {
                    ColorData.Remove(cad);
                }
            });

            // The header row carries the point number and its marker colour but no colour kind or
            // values. DOWN_ARROW marks it as expanded, which matches the four detail rows inserted
            // directly after it.
            ColorAdjustmentItemModel mdlColor = new ColorAdjustmentItemModel(new TalviTec.PPSP.PrintService.PropDict());

            mdlColor.PointNumTreeUrl = DOWN_ARROW;
            mdlColor.PointNumTreeVisibility = Visibility.Visible;
            mdlColor.PointNumVisibility = Visibility.Visible;
            mdlColor.PointNumImgVisibility = Visibility.Visible;
            mdlColor.PointNumColor = _pointNumColorDict[pointNo];
            mdlColor.PointNum = pointNo;
            mdlColor.PointColorVisibility = Visibility.Collapsed;
            // A fully transparent colour string, so the header row shows no colour swatch.
            mdlColor.PointColorKind = Color.FromArgb(0, 0, 0, 0).ToString();
            mdlColor.PointColorKindName = String.Empty;
            mdlColor.Unapplied = string.Empty;
            mdlColor.UnappliedValue = 0;
            mdlColor.Applied = string.Empty;
            mdlColor.AppliedValue = 0;

            var originalInfo = new XYZ_RIVMINIFINISHER_COLORINFO();
            var correctedInfo = new XYZ_RIVMINIFINISHER_COLORINFO();
            var pixel = new XYZ_RIVMINIFINISHER_POSITION();
            // Convert.ToUInt32 rounds a double to the nearest integer, with halves going to the
            // even value, so 10.5 becomes 10 and 11.5 becomes 12. A coordinate below -0.5 throws
            // OverflowException.
            pixel.x = Convert.ToUInt32(registerPoint.X);
            pixel.y = Convert.ToUInt32(registerPoint.Y);
            // GetPixelInfo fills originalInfo with the pixel's original densities and returns its
            // attribute text, or null when the pixel data can't be read.
            string pixelString = GetPixelInfo(pixel, ref originalInfo, ref correctedInfo);

            if (pixelString != null)
            {
                mdlColor.Attribute = pixelString;
            }
            else
            {
                // The handler closes the viewer dialog, if one is open, when the error message
                // notifies it. As a result, an image data failure ends the viewing session instead
                // of leaving a half-built point on screen.
                AsyncMessageViewBase.NotifyEventHandler notifyEventHandler = (sendr, ex) =>
                {
                    if (factory.DialogView != null)
                    {
                        factory.DialogView.Close();
                    }
                }
                ;
                // The message is chosen by a resource key, not by literal text.
                AsyncMessage.ShowErrorMessage(notifyEventHandler, "RasterImageViewer_ImageData_Error");
                return false;
            }

            var profileName = string.Empty;
            // cType 0 and 2 take the photo profile, and every other value takes the text profile.
            // A non-empty name is passed through SetProfileName before use, while an empty one
            // goes on unchanged.
            if (cType == 0 || cType == 2)
            {
                profileName = CheckPhotoProfileName();
                if (!String.IsNullOrEmpty(profileName))
                {
                    profileName = SetProfileName(profileName);
                }
            }
            else
            {
                profileName = CheckTextProfileName();
                if (!String.IsNullOrEmpty(profileName))
                {
                    profileName = SetProfileName(profileName);
                }
            }

            // Step 5 is the brightness value an unadjusted point sends.
            // UpdateEditPointDataForAllPoint reaches the same 5 from a BrightnessAdjustment of 0
            // plus 5.
            int brightnessNum = 5;
            // The length passed is the byte count in the system ANSI code page, not the character
            // count. A name with multi-byte characters therefore passes a length larger than its
            // string length.
            var pname = ConvertStringToSbyte(profileName, Encoding.Default.GetBytes(profileName).Length);
            var correctedColorInfo = new XYZ_RIVMINIFINISHER_COLORINFO();
            int retValue = 0;

            // Corrected densities come from this call's output, while original densities are the
            // ones GetPixelInfo read. Any nonzero return counts as failure.
            retValue = miniFinisherGetCorrectColorInfo(_miniFinisherInstance, originalInfo, JobId, (uint)JobType, pname, ref brightnessNum, out correctedColorInfo);
            
            if (retValue != 0)
            {
                AsyncMessageViewBase.NotifyEventHandler notifyEventHandler = (sendr, ex) =>
                {
                    if (factory.DialogView != null)
                    {
                        factory.DialogView.Close();
                    }
                };
                AsyncMessage.ShowErrorMessage(notifyEventHandler, "RasterImageViewer_ImageData_Error");
                return false;
            }

            // The TRC name, page and page-adjustment flag are carried over from the replaced item,
            // so the rebuilt point keeps those settings.
            mdlColor.UserTrcName = updateDataItem.UserTrcName;

            mdlColor.Page = page;

            mdlColor.IsPageAdjustmentChecked = updateDataItem.IsPageAdjustmentChecked;

            //insert C
            ColorData.Insert(colorAdjustmentIndex, mdlColor);
            // Incrementing before each insert places C, M, Y and K directly after the header. For
            // point 2 the header lands at 5 and the detail rows at 6 through 9.
            colorAdjustmentIndex++;
            ColorData.Insert(colorAdjustmentIndex, SetPointColorKind(pointNo, mdlColor.Page, mdlColor.UserTrcName, mdlColor.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.C], _pointColorKind[ColorKind.C], correctedColorInfo.densityC, originalInfo.densityC, mdlColor.Attribute));

            //insert M
            colorAdjustmentIndex++;
            ColorData.Insert(colorAdjustmentIndex, SetPointColorKind(pointNo, mdlColor.Page, mdlColor.UserTrcName, mdlColor.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.M], _pointColorKind[ColorKind.M], correctedColorInfo.densityM, originalInfo.densityM, mdlColor.Attribute));

            //insert Y
            colorAdjustmentIndex++;
            ColorData.Insert(colorAdjustmentIndex, SetPointColorKind(pointNo, mdlColor.Page, mdlColor.UserTrcName, mdlColor.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.Y], _pointColorKind[ColorKind.Y], correctedColorInfo.densityY, originalInfo.densityY, mdlColor.Attribute));

            //insert K
            colorAdjustmentIndex++;
            ColorData.Insert(colorAdjustmentIndex, SetPointColorKind(pointNo, mdlColor.Page, mdlColor.UserTrcName, mdlColor.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.K], _pointColorKind[ColorKind.K], correctedColorInfo.densityK, originalInfo.densityK, mdlColor.Attribute));

            // Clearing and refilling keeps the same AllColorAdjustmentData instance, so anything
            // bound to it sees the new rows without the collection being swapped.
            AllColorAdjustmentData.Clear();
            ColorData.ToList().ForEach(cad =>
            {
                AllColorAdjustmentData.Add(cad);
            });

            return true;
        }

        /// <summary>
        /// update EditPointData
        /// </summary>
        /// <param name="pointNo"></param>
        /// <param name="registerPoint"></param>
        /// <param name="updateDataItem"></param>
        /// <returns></returns>
        public bool UpdateEditPointData(int pointNo, Point registerPoint, ColorAdjustmentItemModel updateDataItem)
        {
            // Rebuilds a point's rows in the visible ColorAdjustmentData from a fresh pixel read
            // and keeps its collapsed or expanded state. The detail densities here come straight
            // from GetPixelInfo, with no native correction call.
            string page = updateDataItem.Page;

            bool hiddenFlag = false;

            // This fallback position is used only when no row for the point is found in
            // ColorAdjustmentData.
            int colorAdjustmentIndex = (updateDataItem.PointNum - 1) * 5;

            // Taking IndexOf before each removal keeps the index at the block's start. For rows at
            // 5 to 9, every removal shifts the next row into position 5, so 5 is recorded each
            // time.
            ColorAdjustmentData.ToList().ForEach(cad =>
            {
                if (cad.PointNum == updateDataItem.PointNum)
                {
                    colorAdjustmentIndex = ColorAdjustmentData.IndexOf(cad);
                    ColorAdjustmentData.Remove(cad);
                }
            });

            // Finding any of the point's rows in the hidden list means the point was collapsed.
            // Those rows are removed so fresh ones can take their place.
            _hidenColorAdjustmentItemList.ToList().ForEach(hcai =>
            {
                if (hcai.PointNum == updateDataItem.PointNum)
                {
                    hiddenFlag = true;
                    _hidenColorAdjustmentItemList.Remove(hcai);
                }
            });

            ColorAdjustmentItemModel mdlColor = new ColorAdjustmentItemModel(new TalviTec.PPSP.PrintService.PropDict());
            // Stored original colour, build member, brightness and profile are carried over
            // unchanged, even though the pixel is read again below.
            mdlColor.OrgInfo = updateDataItem.OrgInfo;
            mdlColor.BuildMemberId = updateDataItem.BuildMemberId;
            mdlColor.BrightnessAdjustment = updateDataItem.BrightnessAdjustment;
            mdlColor.ProfileName = updateDataItem.ProfileName;

            // For an expanded point, the header and its four detail rows go into the visible list
            // as one contiguous block at the old position.
            if (!hiddenFlag)
            {
                mdlColor.PointNumTreeUrl = DOWN_ARROW;
                mdlColor.PointNumTreeVisibility = Visibility.Visible;
                mdlColor.PointNumVisibility = Visibility.Visible;
                mdlColor.PointNumImgVisibility = Visibility.Visible;
                mdlColor.PointNumColor = _pointNumColorDict[pointNo];
                mdlColor.PointNum = pointNo;
                mdlColor.PointColorVisibility = Visibility.Collapsed;
                mdlColor.PointColorKind = Color.FromArgb(0, 0, 0, 0).ToString();
                mdlColor.PointColorKindName = String.Empty;
                mdlColor.Unapplied = string.Empty;
                mdlColor.UnappliedValue = 0;
                mdlColor.Applied = string.Empty;
                mdlColor.AppliedValue = 0;
                
                var originalInfo = new XYZ_RIVMINIFINISHER_COLORINFO();
                var correctedInfo = new XYZ_RIVMINIFINISHER_COLORINFO();
                var pixel = new XYZ_RIVMINIFINISHER_POSITION();
                pixel.x = Convert.ToUInt32(registerPoint.X);
                pixel.y = Convert.ToUInt32(registerPoint.Y);
                string pixelString = GetPixelInfo(pixel, ref originalInfo, ref correctedInfo);

                if (pixelString != null)
                {
                    mdlColor.Attribute = pixelString;
                }
                else
                {
                    AsyncMessageViewBase.NotifyEventHandler notifyEventHandler = (sendr, ex) =>
                    {
                        if (factory.DialogView != null)
                        {
                            factory.DialogView.Close();
                        }
                    }
                         ;
                    AsyncMessage.ShowErrorMessage(notifyEventHandler, "RasterImageViewer_ImageData_Error");
                    return false;
                }

                mdlColor.UserTrcName = updateDataItem.UserTrcName;
                mdlColor.Page = page;
                mdlColor.IsPageAdjustmentChecked = updateDataItem.IsPageAdjustmentChecked;

                ColorAdjustmentData.Insert(colorAdjustmentIndex, mdlColor);

                colorAdjustmentIndex++;
                // Each detail row pairs a corrected density and an original density from the same
                // GetPixelInfo call with the colour kind's background and label.
                ColorAdjustmentData.Insert(colorAdjustmentIndex, SetPointColorKind(pointNo, mdlColor.Page, mdlColor.UserTrcName, mdlColor.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.C], _pointColorKind[ColorKind.C], correctedInfo.densityC, originalInfo.densityC, mdlColor.Attribute));

                colorAdjustmentIndex++;
                ColorAdjustmentData.Insert(colorAdjustmentIndex, SetPointColorKind(pointNo, mdlColor.Page, mdlColor.UserTrcName, mdlColor.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.M], _pointColorKind[ColorKind.M], correctedInfo.densityM, originalInfo.densityM, mdlColor.Attribute));

                colorAdjustmentIndex++;
                ColorAdjustmentData.Insert(colorAdjustmentIndex, SetPointColorKind(pointNo, mdlColor.Page, mdlColor.UserTrcName, mdlColor.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.Y], _pointColorKind[ColorKind.Y], correctedInfo.densityY, originalInfo.densityY, mdlColor.Attribute));

                colorAdjustmentIndex++;
                ColorAdjustmentData.Insert(colorAdjustmentIndex, SetPointColorKind(pointNo, mdlColor.Page, mdlColor.UserTrcName, mdlColor.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.K], _pointColorKind[ColorKind.K], correctedInfo.densityK, originalInfo.densityK, mdlColor.Attribute));
                
            }
            else
            {
                // For a collapsed point, RIGHT_ARROW marks the header as closed, only the header
                // enters the visible list, and the four detail rows are set aside.
                mdlColor.PointNumTreeUrl = RIGHT_ARROW;
                mdlColor.PointNumTreeVisibility = Visibility.Visible;
                mdlColor.PointNumVisibility = Visibility.Visible;
                mdlColor.PointNumImgVisibility = Visibility.Visible;
                mdlColor.PointNumColor = _pointNumColorDict[pointNo];
                mdlColor.PointNum = pointNo;
                mdlColor.PointColorVisibility = Visibility.Collapsed;
                mdlColor.PointColorKind = Color.FromArgb(0, 0, 0, 0).ToString();
                mdlColor.PointColorKindName = String.Empty;
                mdlColor.Unapplied = string.Empty;
                mdlColor.UnappliedValue = 0;
                mdlColor.Applied = string.Empty;
                mdlColor.AppliedValue = 0;
                
                var originalInfo = new XYZ_RIVMINIFINISHER_COLORINFO();
                var correctedInfo = new XYZ_RIVMINIFINISHER_COLORINFO();
                var pixel = new XYZ_RIVMINIFINISHER_POSITION();
                pixel.x = Convert.ToUInt32(registerPoint.X);
                pixel.y = Convert.ToUInt32(registerPoint.Y);
                string pixelString = GetPixelInfo(pixel, ref originalInfo, ref correctedInfo);

                if (pixelString != null)
                {
                    mdlColor.Attribute = pixelString;
                }
                else
                {
                    AsyncMessageViewBase.NotifyEventHandler notifyEventHandler = (sendr, ex) =>
                    {
                        if (factory.DialogView != null)
                        {
                            factory.DialogView.Close();
                        }
                    };
                    AsyncMessage.ShowErrorMessage(notifyEventHandler, "RasterImageViewer_ImageData_Error");
                    return false;
                }

                mdlColor.UserTrcName = updateDataItem.UserTrcName;
                mdlColor.Page = page;
                mdlColor.IsPageAdjustmentChecked = updateDataItem.IsPageAdjustmentChecked;

                // A collapsed point occupies a single visible row, placed where its old rows
                // began.
                ColorAdjustmentData.Insert(colorAdjustmentIndex, mdlColor);

                // The detail rows are appended at the end of the hidden list. Within this file
                // that list is only ever searched by point number.
                _hidenColorAdjustmentItemList.Add(SetPointColorKind(pointNo, mdlColor.Page, mdlColor.UserTrcName, mdlColor.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.C], _pointColorKind[ColorKind.C], correctedInfo.densityC, originalInfo.densityC, mdlColor.Attribute));

                _hidenColorAdjustmentItemList.Add(SetPointColorKind(pointNo, mdlColor.Page, mdlColor.UserTrcName, mdlColor.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.M], _pointColorKind[ColorKind.M], correctedInfo.densityM, originalInfo.densityM, mdlColor.Attribute));

                _hidenColorAdjustmentItemList.Add(SetPointColorKind(pointNo, mdlColor.Page, mdlColor.UserTrcName, mdlColor.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.Y], _pointColorKind[ColorKind.Y], correctedInfo.densityY, originalInfo.densityY, mdlColor.Attribute));

                _hidenColorAdjustmentItemList.Add(SetPointColorKind(pointNo, mdlColor.Page, mdlColor.UserTrcName, mdlColor.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.K], _pointColorKind[ColorKind.K], correctedInfo.densityK, originalInfo.densityK, mdlColor.Attribute));
            }

            return true;
        }

        /// <summary>
        /// UpdateEditPointDataForAllPoint
        /// </summary>
        /// <param name="pointNo"></param>
        /// <param name="registerPoint"></param>
        /// <param name="updateDataItem"></param>
        /// <returns></returns>
        public bool UpdateEditPointDataForAllPoint(int pointNo, Point registerPoint, ColorAdjustmentItemModel updateDataItem,bool isUsedToUserTrc = false)
        {
            // Refreshes a point's rows without reading the pixel again. The stored OrgInfo and
            // Attribute are reused, and only the corrected densities are requested anew from the
            // point's brightness adjustment and profile, or from the user anchor data when
            // isUsedToUserTrc is set for an expanded point.
            string page = updateDataItem.Page;

            bool hiddenFlag = false;

            // Same five-rows-per-point fallback as above, used only when the point has no visible
            // rows.
            int colorAdjustmentIndex = (updateDataItem.PointNum - 1) * 5;

            ColorAdjustmentData.ToList().ForEach(cad =>
            {
                if (cad.PointNum == updateDataItem.PointNum)
                {
                    colorAdjustmentIndex = ColorAdjustmentData.IndexOf(cad);
                    ColorAdjustmentData.Remove(cad);
                }
            });

            _hidenColorAdjustmentItemList.ToList().ForEach(hcai =>
            {
                if (hcai.PointNum == updateDataItem.PointNum)
                {
                    hiddenFlag = true;
                    _hidenColorAdjustmentItemList.Remove(hcai);
                }
            });

            ColorAdjustmentItemModel mdlColor = new ColorAdjustmentItemModel(new TalviTec.PPSP.PrintService.PropDict());

            mdlColor.BuildMemberId = updateDataItem.BuildMemberId;
            mdlColor.BrightnessAdjustment = updateDataItem.BrightnessAdjustment;
            mdlColor.ProfileName = updateDataItem.ProfileName;

            if (!hiddenFlag)
            {
                mdlColor.PointNumTreeUrl = DOWN_ARROW;
                mdlColor.PointNumTreeVisibility = Visibility.Visible;
                mdlColor.PointNumVisibility = Visibility.Visible;
                mdlColor.PointNumImgVisibility = Visibility.Visible;
                mdlColor.PointNumColor = _pointNumColorDict[pointNo];
                mdlColor.PointNum = pointNo;
                mdlColor.PointColorVisibility = Visibility.Collapsed;
                mdlColor.PointColorKind = Color.FromArgb(0, 0, 0, 0).ToString();
                mdlColor.PointColorKindName = String.Empty;
                mdlColor.Unapplied = string.Empty;
                mdlColor.UnappliedValue = 0;
                mdlColor.Applied = string.Empty;
                mdlColor.AppliedValue = 0;

                mdlColor.OrgInfo = updateDataItem.OrgInfo;
                mdlColor.Attribute = updateDataItem.Attribute;

                // Brightness is shifted by 5, so an adjustment of 0 sends 5, the step
                // UpdateCorrectedColorInfo uses, and an adjustment of -2 sends 3. The value is
                // passed by ref, so the native call may change it.
                int brightnessNum = updateDataItem.BrightnessAdjustment + 5;
                // updateDataItem.ProfileName must not be null, because Encoding.GetBytes throws
                // ArgumentNullException for a null string. This holds even on the anchor path,
                // which never passes pname.
                var pname = ConvertStringToSbyte(updateDataItem.ProfileName, Encoding.Default.GetBytes(updateDataItem.ProfileName).Length);
                var correctedInfo = new XYZ_RIVMINIFINISHER_COLORINFO();
                int retValue = 0;

                // With isUsedToUserTrc set, the correction is based on the anchor point data
                // filled by GetUacAnchorPointData instead of the profile name. The collapsed
                // branch below always uses the profile.
                if (!isUsedToUserTrc)
                {
                    retValue = miniFinisherGetCorrectColorInfo(_miniFinisherInstance, updateDataItem.OrgInfo, JobId, (uint)JobType, pname, ref brightnessNum, out correctedInfo);
                }
                else
                {
                    XYZ_RIVMINIFINISHER_ANCHOR_T uac_anchor_point = new XYZ_RIVMINIFINISHER_ANCHOR_T();
                    GetUacAnchorPointData(ref uac_anchor_point);

                    retValue = miniFinisherGetCorrectColorInfoFromAnchor(
                        _miniFinisherInstance,
                        updateDataItem.OrgInfo,
                        JobId,
                        (uint)JobType,
                        uac_anchor_point,
                        ref brightnessNum,
                        out correctedInfo);
                }
            
                // On failure the error handler closes the dialog, and false is returned before any
                // row is inserted for this point.
                if (retValue != 0)
                {
                    AsyncMessageViewBase.NotifyEventHandler notifyEventHandler = (sendr, ex) =>
                    {
                        factory.DialogView.Close();
                    };
                    AsyncMessage.ShowErrorMessage(notifyEventHandler, "RasterImageViewer_ImageData_Error");
                    return false;
                }

                mdlColor.UserTrcName = updateDataItem.UserTrcName;
                mdlColor.Page = page;
                mdlColor.IsPageAdjustmentChecked = updateDataItem.IsPageAdjustmentChecked;

                ColorAdjustmentData.Insert(colorAdjustmentIndex, mdlColor);

                // Printable build jobs insert their detail rows through InsertPointForBuildJob.
                // Every other job type gets the plain C, M, Y, K block.
                if (JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.BUILD)
                {
                    InsertPointForBuildJob(pointNo, updateDataItem, ref colorAdjustmentIndex, mdlColor, ref correctedInfo);
                }
                else
                {
                    InsertPointForCommonJob(pointNo, updateDataItem, ref colorAdjustmentIndex, mdlColor, ref correctedInfo);
                }
            }
            else
            {
                mdlColor.PointNumTreeUrl = RIGHT_ARROW;
                mdlColor.PointNumTreeVisibility = Visibility.Visible;
                mdlColor.PointNumVisibility = Visibility.Visible;
                mdlColor.PointNumImgVisibility = Visibility.Visible;
                mdlColor.PointNumColor = _pointNumColorDict[pointNo];
                mdlColor.PointNum = pointNo;
                mdlColor.PointColorVisibility = Visibility.Collapsed;
                mdlColor.PointColorKind = Color.FromArgb(0, 0, 0, 0).ToString();
                mdlColor.PointColorKindName = String.Empty;
                mdlColor.Unapplied = string.Empty;
                mdlColor.UnappliedValue = 0;
                mdlColor.Applied = string.Empty;
                mdlColor.AppliedValue = 0;

                mdlColor.OrgInfo = updateDataItem.OrgInfo;
                mdlColor.Attribute = updateDataItem.Attribute;

                // Uses the same offset of 5 as the expanded branch. A collapsed point never takes
                // the anchor path.
                int brightnessNum = updateDataItem.BrightnessAdjustment + 5;
                var pname = ConvertStringToSbyte(updateDataItem.ProfileName, Encoding.Default.GetBytes(updateDataItem.ProfileName).Length);
                var correctedInfo = new XYZ_RIVMINIFINISHER_COLORINFO();
                int retValue = 0;

                retValue = miniFinisherGetCorrectColorInfo(_miniFinisherInstance, updateDataItem.OrgInfo, JobId, (uint)JobType, pname, ref brightnessNum, out correctedInfo);
                if (retValue != 0)
                {
                    AsyncMessageViewBase.NotifyEventHandler notifyEventHandler = (sendr, ex) =>
                    {
                        factory.DialogView.Close();
                    };
                    AsyncMessage.ShowErrorMessage(notifyEventHandler, "RasterImageViewer_ImageData_Error");
                    return false;
                }

                mdlColor.UserTrcName = updateDataItem.UserTrcName;
                mdlColor.Page = page;
                mdlColor.IsPageAdjustmentChecked = updateDataItem.IsPageAdjustmentChecked;

                ColorAdjustmentData.Insert(colorAdjustmentIndex, mdlColor);

                // The hidden-list helpers follow the same job-type split as the expanded branch.
                if (JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.BUILD)
                {
                    correctedInfo = InsertPointToHiddenForBuildJob(pointNo, updateDataItem, mdlColor, correctedInfo);
                }
                else
                {
                    correctedInfo = InsertPointToHiddenForCommonJob(pointNo, updateDataItem, mdlColor, correctedInfo);
                }
            }

            return true;
        }

        /// <summary>
        /// Appends the four detail rows of a collapsed point to the hidden list in C, M, Y, K
        /// order. Each row pairs a given corrected density with the original density stored in
        /// updateDataItem.OrgInfo. The method returns the colour info it was given, without
        /// changing it.
        /// </summary>
        private XYZ_RIVMINIFINISHER_COLORINFO InsertPointToHiddenForCommonJob(int pointNo, ColorAdjustmentItemModel updateDataItem, ColorAdjustmentItemModel colorAdjustmentItemModel, XYZ_RIVMINIFINISHER_COLORINFO outCorrectedColorInfo)
        {
            _hidenColorAdjustmentItemList.Add(SetPointColorKind(pointNo, colorAdjustmentItemModel.Page, colorAdjustmentItemModel.UserTrcName, colorAdjustmentItemModel.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.C], _pointColorKind[ColorKind.C], outCorrectedColorInfo.densityC, updateDataItem.OrgInfo.densityC, colorAdjustmentItemModel.Attribute));

            _hidenColorAdjustmentItemList.Add(SetPointColorKind(pointNo, colorAdjustmentItemModel.Page, colorAdjustmentItemModel.UserTrcName, colorAdjustmentItemModel.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.M], _pointColorKind[ColorKind.M], outCorrectedColorInfo.densityM, updateDataItem.OrgInfo.densityM, colorAdjustmentItemModel.Attribute));

            _hidenColorAdjustmentItemList.Add(SetPointColorKind(pointNo, colorAdjustmentItemModel.Page, colorAdjustmentItemModel.UserTrcName, colorAdjustmentItemModel.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.Y], _pointColorKind[ColorKind.Y], outCorrectedColorInfo.densityY, updateDataItem.OrgInfo.densityY, colorAdjustmentItemModel.Attribute));

            _hidenColorAdjustmentItemList.Add(SetPointColorKind(pointNo, colorAdjustmentItemModel.Page, colorAdjustmentItemModel.UserTrcName, colorAdjustmentItemModel.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.K], _pointColorKind[ColorKind.K], outCorrectedColorInfo.densityK, updateDataItem.OrgInfo.densityK, colorAdjustmentItemModel.Attribute));
            return outCorrectedColorInfo;
        }

        /// <summary>
        /// Inserts the C, M, Y and K rows right after the header at colorAdjustmentIndex, advancing
        /// the index before each insert. With the header at 5 they land at 6 to 9, and the caller's
        /// index ends at 9. Original densities come from updateDataItem.OrgInfo and corrected ones
        /// from outCorrectedColorInfo.
        /// </summary>
        private void InsertPointForCommonJob(int pointNo, ColorAdjustmentItemModel updateDataItem, ref int colorAdjustmentIndex, ColorAdjustmentItemModel colorAdjustmentItemModel, ref XYZ_RIVMINIFINISHER_COLORINFO outCorrectedColorInfo)
        {
            colorAdjustmentIndex = colorAdjustmentIndex + 1;
            ColorAdjustmentData.Insert(colorAdjustmentIndex, SetPointColorKind(pointNo, colorAdjustmentItemModel.Page, colorAdjustmentItemModel.UserTrcName, colorAdjustmentItemModel.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.C], _pointColorKind[ColorKind.C], outCorrectedColorInfo.densityC, updateDataItem.OrgInfo.densityC, colorAdjustmentItemModel.Attribute));

            colorAdjustmentIndex = colorAdjustmentIndex + 1;
            ColorAdjustmentData.Insert(colorAdjustmentIndex, SetPointColorKind(pointNo, colorAdjustmentItemModel.Page, colorAdjustmentItemModel.UserTrcName, colorAdjustmentItemModel.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.M], _pointColorKind[ColorKind.M], outCorrectedColorInfo.densityM, updateDataItem.OrgInfo.densityM, colorAdjustmentItemModel.Attribute));

            colorAdjustmentIndex = colorAdjustmentIndex + 1;
            ColorAdjustmentData.Insert(colorAdjustmentIndex, SetPointColorKind(pointNo, colorAdjustmentItemModel.Page, colorAdjustmentItemModel.UserTrcName, colorAdjustmentItemModel.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.Y], _pointColorKind[ColorKind.Y], outCorrectedColorInfo.densityY, updateDataItem.OrgInfo.densityY, colorAdjustmentItemModel.Attribute));

            colorAdjustmentIndex = colorAdjustmentIndex + 1;
            ColorAdjustmentData.Insert(colorAdjustmentIndex, SetPointColorKind(pointNo, colorAdjustmentItemModel.Page, colorAdjustmentItemModel.UserTrcName, colorAdjustmentItemModel.IsPageAdjustmentChecked, _pointBackGroundColor[ColorKind.K], _pointColorKind[ColorKind.K], outCorrectedColorInfo.densityK, updateDataItem.OrgInfo.densityK, colorAdjustmentItemModel.Attribute));
        }
    }
}
