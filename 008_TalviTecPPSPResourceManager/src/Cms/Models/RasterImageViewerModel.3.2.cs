using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Services;
using Telerik.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// Raster Image Viewer Model.
    /// </summary>
    public partial class RasterImageViewerModel : PropsDialogModel
    {
        #region onButtonClick

        /// <summary>
        /// Update Register Point Data
        /// </summary>
        /// <param name="pointNo">point number</param>
        /// <param name="registerPoint">Register Point</param>
        /// <param name="updateDataItem">ColorAdjustmentItemModel</param>
        public void UpdateRegisterPointData(int pointNo, Point registerPoint, ColorAdjustmentItemModel updateDataItem)
        {
            string pageName = updateDataItem.Page;
            // Each point fills five consecutive rows: a header row, then one row each for C, M, Y
            // and K. Point 3 therefore starts at row (3 - 1) * 5 = 10. This value is used only
            // when no rows for the point are found in the table.
            int colorAdjustmentIndex = (updateDataItem.PointNum - 1) * 5;
            // The changes are built in a separate copy and copied back only at the end. If the
            // pixel read or the correction call fails, AllColorAdjustmentData is left unchanged.
            ObservableCollection<ColorAdjustmentItemModel> ColorData = new ObservableCollection<ColorAdjustmentItemModel>();
            AllColorAdjustmentData.ToList<ColorAdjustmentItemModel>().ForEach(cad =>
            {
                ColorData.Add(cad);
            });
            // The loop runs over a snapshot, so rows can be removed from ColorData while it runs.
            // The point's rows sit next to each other, so every removal shifts the next match into
            // the same slot. colorAdjustmentIndex therefore ends at the first row of the old
            // block, and the new rows go back into that place.
            ColorData.ToList<ColorAdjustmentItemModel>().ForEach(cad =>
            {
                if (cad.PointNum == updateDataItem.PointNum)
                {
                    colorAdjustmentIndex = ColorData.IndexOf(cad);
                    ColorData.Remove(cad);
                }
            });
            ColorAdjustmentItemModel item = new ColorAdjustmentItemModel(new PropDict());
            item.PointNumTreeUrl = RasterImageViewerModel.DOWN_ARROW;
            item.PointNumTreeVisibility = Visibility.Visible;
            item.PointNumVisibility = Visibility.Visible;
            item.PointNumImgVisibility = Visibility.Visible;
            item.PointNumColor = _pointNumColorDict[pointNo];
            item.PointNum = pointNo;
            item.PointColorVisibility = Visibility.Collapsed;
            item.PointColorKind = Color.FromArgb(0, 0, 0, 0).ToString();
            item.PointColorKindName = string.Empty;
            item.Unapplied = string.Empty;
            item.UnappliedValue = 0;
            item.Applied = string.Empty;
            item.AppliedValue = 0;
            XYZ_RIVMINIFINISHER_COLORINFO colorInfo = new XYZ_RIVMINIFINISHER_COLORINFO();
            XYZ_RIVMINIFINISHER_COLORINFO correctedColorInfo = new XYZ_RIVMINIFINISHER_COLORINFO();
            XYZ_RIVMINIFINISHER_POSITION position = new XYZ_RIVMINIFINISHER_POSITION();
            // Convert.ToUInt32 rounds the double to the nearest integer, with halves going to the
            // even value. It throws OverflowException for a coordinate below -0.5 or above
            // uint.MaxValue.
            position.x = Convert.ToUInt32(registerPoint.X);
            position.y = Convert.ToUInt32(registerPoint.Y);
            // A null result means the pixel could not be read. In that case the error is shown,
            // the dialog closes once the message is dismissed, and the table is left as it was.
            string point = GetPixelInfo(position, ref colorInfo, ref correctedColorInfo);
            if (point != null)
            {
                item.Attribute = point;
            }
            else
            {
                AsyncMessage.ShowErrorMessage((sendr, ex) =>
                {
                    if (factory.DialogView != null)
                    {
                        ((Window)factory.DialogView).Close();
                    }
                }, "RasterImageViewer_ImageData_Error");
                return;
            }
            // This fixed mode matches the BrightnessAdjustment + 5 used in
            // UpdateEditPointDataForAllPoint when BrightnessAdjustment is 0.
            int mode = 5;
            XYZ_RIVMINIFINISHER_COLORINFO colInfo = new XYZ_RIVMINIFINISHER_COLORINFO();
            XYZ_RIVMINIFINISHER_ANCHOR_T anchorPointData = new XYZ_RIVMINIFINISHER_ANCHOR_T();
            // The anchor data is read fresh on each call, so the correction follows the current
            // anchor points.
            this.GetUacAnchorPointData(ref anchorPointData);
            int ret = 0;
            DateTime start = DateTime.Now;
            // Any non-zero return is treated as failure. colInfo then holds the corrected
            // densities, and the raw densities read at the pixel stay in colorInfo.
            ret = miniFinisherGetCorrectColorInfoFromAnchor(_miniFinisherInstance, ref colorInfo, JobId, (uint)JobType, ref anchorPointData, ref mode, out colInfo);
            TimeSpend(start, "miniFinisherGetCorrectColorInfoFromAnchor");
            if (ret != 0)
            {
                AsyncMessage.ShowErrorMessage((sendr, ex) =>
                {
                    ((Window)factory.DialogView).Close();
                }, "RasterImageViewer_ImageData_Error");
                return;
            }
            item.UserTrcName = updateDataItem.UserTrcName;
            item.Page = pageName;
            item.IsPageAdjustmentChecked = updateDataItem.IsPageAdjustmentChecked;
            // The header row goes in first. Each colour row is then placed one slot further on, so
            // the block keeps the order header, C, M, Y, K.
            ColorData.Insert(colorAdjustmentIndex, item);
            ++colorAdjustmentIndex;
            // For each colour, the corrected density from colInfo is passed before the measured
            // density from colorInfo.
            ColorData.Insert(colorAdjustmentIndex, this.SetPointColorKind(pointNo, item.Page, item.UserTrcName, item.IsPageAdjustmentChecked, this._pointBackGroundColor[ColorKind.C], this._pointColorKind[ColorKind.C], colInfo.densityC, colorInfo.densityC, item.Attribute));
            ++colorAdjustmentIndex;
            ColorData.Insert(colorAdjustmentIndex, this.SetPointColorKind(pointNo, item.Page, item.UserTrcName, item.IsPageAdjustmentChecked, this._pointBackGroundColor[ColorKind.M], this._pointColorKind[ColorKind.M], colInfo.densityM, colorInfo.densityM, item.Attribute));
            ++colorAdjustmentIndex;
            ColorData.Insert(colorAdjustmentIndex, this.SetPointColorKind(pointNo, item.Page, item.UserTrcName, item.IsPageAdjustmentChecked, this._pointBackGroundColor[ColorKind.Y], this._pointColorKind[ColorKind.Y], colInfo.densityY, colorInfo.densityY, item.Attribute));
            ++colorAdjustmentIndex;
            ColorData.Insert(colorAdjustmentIndex, this.SetPointColorKind(pointNo, item.Page, item.UserTrcName, item.IsPageAdjustmentChecked, this._pointBackGroundColor[ColorKind.K], this._pointColorKind[ColorKind.K], colInfo.densityK, colorInfo.densityK, item.Attribute));
            // The table is refilled in place rather than replaced, so anything bound to
            // AllColorAdjustmentData keeps the same collection instance.
            AllColorAdjustmentData.Clear();
            ColorData.ToList<ColorAdjustmentItemModel>().ForEach(cad =>
            {
                AllColorAdjustmentData.Add(cad);
            });
        }

        /// <summary>
        /// Update CorrectedColorInfo
        /// </summary>
        /// <param name="pointNo">point number</param>
        /// <param name="registerPoint">Register Point</param>
        /// <param name="updateDataItem">ColorAdjustmentItemModel</param>
        /// <returns>if successful true, failure false</returns>
        public bool UpdateCorrectedColorInfo(int pointNo, Point registerPoint, ColorAdjustmentItemModel updateDataItem, int cType)
        {
            string pageName = updateDataItem.Page;
            // This is the same five-rows-per-point layout as in UpdateRegisterPointData. With
            // point 2 and nothing found, the block starts at row 5.
            int colorAdjustmentIndex = (updateDataItem.PointNum - 1) * 5;
            ObservableCollection<ColorAdjustmentItemModel> ColorData = new ObservableCollection<ColorAdjustmentItemModel>();
            AllColorAdjustmentData.ToList<ColorAdjustmentItemModel>().ForEach(cad =>
            {
                ColorData.Add(cad);
            });
            // The rows of this point are removed from a working copy. colorAdjustmentIndex ends at
            // the first row of the old block.
            ColorData.ToList<ColorAdjustmentItemModel>().ForEach(cad =>
            {
                if (cad.PointNum == updateDataItem.PointNum)
                {
                    colorAdjustmentIndex = ColorData.IndexOf(cad);
                    ColorData.Remove(cad);
                }
            });

            ColorAdjustmentItemModel item = new ColorAdjustmentItemModel(new PropDict());
            item.PointNumTreeUrl = RasterImageViewerModel.DOWN_ARROW;
            item.PointNumTreeVisibility = Visibility.Visible;
            item.PointNumVisibility = Visibility.Visible;
            item.PointNumImgVisibility = Visibility.Visible;
            item.PointNumColor = _pointNumColorDict[pointNo];
            item.PointNum = pointNo;
            item.PointColorVisibility = Visibility.Collapsed;
            item.PointColorKind = Color.FromArgb(0, 0, 0, 0).ToString();
            item.PointColorKindName = string.Empty;
            item.Unapplied = string.Empty;
            item.UnappliedValue = 0;
            item.Applied = string.Empty;
            item.AppliedValue = 0;
            XYZ_RIVMINIFINISHER_COLORINFO colorInfo = new XYZ_RIVMINIFINISHER_COLORINFO();
            XYZ_RIVMINIFINISHER_COLORINFO correctedColorInfo = new XYZ_RIVMINIFINISHER_COLORINFO();
            XYZ_RIVMINIFINISHER_POSITION position = new XYZ_RIVMINIFINISHER_POSITION();
            position.x = Convert.ToUInt32(registerPoint.X);
            position.y = Convert.ToUInt32(registerPoint.Y);
            // On failure this returns false before the profile is looked up.
            // AllColorAdjustmentData is not touched.
            string point = GetPixelInfo(position, ref colorInfo, ref correctedColorInfo);
            if (point != null)
            {
                item.Attribute = point;
            }
            else
            {
                AsyncMessage.ShowErrorMessage((sendr, ex) =>
                {
                    if (factory.DialogView != null)
                    {
                        ((Window)factory.DialogView).Close();
                    }
                }, "RasterImageViewer_ImageData_Error");
                return false;
            }

            string selectedProfileName = string.Empty;
            // A cType of 0 or 2 selects the photo profile. Every other value, including negative
            // ones, selects the text profile.
            if (cType == 0 || cType == 2)
            {
                selectedProfileName = this.CheckPhotoProfileName();
                // SetProfileName is only applied to a non-empty name. An empty name is passed on
                // to the conversion unchanged.
                if (!string.IsNullOrEmpty(selectedProfileName))
                {
                    selectedProfileName = this.SetProfileName(selectedProfileName);
                }
            }
            else
            {
                selectedProfileName = this.CheckTextProfileName();
                if (!string.IsNullOrEmpty(selectedProfileName))
                {
                    selectedProfileName = this.SetProfileName(selectedProfileName);
                }
            }
            int mode = 5;

            // The length passed here is a byte count in the system ANSI code page, not a character
            // count. For double-byte names, the byte count can be larger than the string length.
            sbyte[] profile = ConvertStringToSbyte(selectedProfileName, Encoding.Default.GetBytes(selectedProfileName).Length);
            XYZ_RIVMINIFINISHER_COLORINFO colInfo = new XYZ_RIVMINIFINISHER_COLORINFO();
            int ret = 0;
            DateTime start = DateTime.Now;
            // Unlike the register path, this correction uses the selected profile instead of the
            // anchor points.
            ret = miniFinisherGetCorrectColorInfo(_miniFinisherInstance, ref colorInfo, JobId, (uint)JobType, profile, ref mode, out colInfo);
            TimeSpend(start, "miniFinisherGetCorrectColorInfo");
            if (ret != 0)
            {
                AsyncMessage.ShowErrorMessage((sendr, ex) =>
                {
                    if (factory.DialogView != null)
                    {
                        ((Window)factory.DialogView).Close();
                    }
                }, "RasterImageViewer_ImageData_Error");
                return false;
            }
            item.UserTrcName = updateDataItem.UserTrcName;
            item.Page = pageName;
            item.IsPageAdjustmentChecked = updateDataItem.IsPageAdjustmentChecked;
            ColorData.Insert(colorAdjustmentIndex, item);
            ++colorAdjustmentIndex;
            ColorData.Insert(colorAdjustmentIndex, this.SetPointColorKind(pointNo, item.Page, item.UserTrcName, item.IsPageAdjustmentChecked, this._pointBackGroundColor[ColorKind.C], this._pointColorKind[ColorKind.C], colInfo.densityC, colorInfo.densityC, item.Attribute));
            ++colorAdjustmentIndex;
            ColorData.Insert(colorAdjustmentIndex, this.SetPointColorKind(pointNo, item.Page, item.UserTrcName, item.IsPageAdjustmentChecked, this._pointBackGroundColor[ColorKind.M], this._pointColorKind[ColorKind.M], colInfo.densityM, colorInfo.densityM, item.Attribute));
            ++colorAdjustmentIndex;
            ColorData.Insert(colorAdjustmentIndex, this.SetPointColorKind(pointNo, item.Page, item.UserTrcName, item.IsPageAdjustmentChecked, this._pointBackGroundColor[ColorKind.Y], this._pointColorKind[ColorKind.Y], colInfo.densityY, colorInfo.densityY, item.Attribute));
            ++colorAdjustmentIndex;
            ColorData.Insert(colorAdjustmentIndex, this.SetPointColorKind(pointNo, item.Page, item.UserTrcName, item.IsPageAdjustmentChecked, this._pointBackGroundColor[ColorKind.K], this._pointColorKind[ColorKind.K], colInfo.densityK, colorInfo.densityK, item.Attribute));
            // The copy is written back only after every step has succeeded, so a false return
            // leaves the table unchanged.
            AllColorAdjustmentData.Clear();
            ColorData.ToList<ColorAdjustmentItemModel>().ForEach(cad =>
            {
                AllColorAdjustmentData.Add(cad);
            });
            return true;
        }

        /// <summary>
        /// Update Edit Point Data
        /// </summary>
        /// <param name="pointNo">point number</param>
        /// <param name="registerPoint">Register Point</param>
        /// <param name="updateDataItem">ColorAdjustmentItemModel</param>
        public bool UpdateEditPointData(int pointNo, Point registerPoint, ColorAdjustmentItemModel updateDataItem)
        {
            // This becomes true when the point's colour rows were found in the collapsed list.
            // That means the point was shown folded and has to stay folded.
            bool hiddenFlag = false;
            string pageName = updateDataItem.Page;
            int colorAdjustmentIndex = (updateDataItem.PointNum - 1) * 5;
            // The visible table is edited directly here. If a later step fails, the old rows are
            // already removed and nothing is inserted in their place.
            ColorAdjustmentData.ToList<ColorAdjustmentItemModel>().ForEach(cad =>
            {
                if (cad.PointNum == updateDataItem.PointNum)
                {
                    colorAdjustmentIndex = ColorAdjustmentData.IndexOf(cad);
                    ColorAdjustmentData.Remove(cad);
                }
            });
            // Removing the matches from the collapsed list here stops its entries for the point
            // from being duplicated when they are added again below.
            _hidenColorAdjustmentItemList.ToList<ColorAdjustmentItemModel>().ForEach(hcai =>
            {
                if (hcai.PointNum == updateDataItem.PointNum)
                {
                    hiddenFlag = true;
                    _hidenColorAdjustmentItemList.Remove(hcai);
                }
            });
            ColorAdjustmentItemModel item = new ColorAdjustmentItemModel(new PropDict());
            // OrgInfo, BuildMemberId, BrightnessAdjustment and ProfileName are carried over from
            // the old header. An edit only moves the sample position and keeps these settings.
            item.OrgInfo = updateDataItem.OrgInfo;
            item.BuildMemberId = updateDataItem.BuildMemberId;
            item.BrightnessAdjustment = updateDataItem.BrightnessAdjustment;
            item.ProfileName = updateDataItem.ProfileName;

            if (!hiddenFlag)
            {
                item.PointNumTreeUrl = RasterImageViewerModel.DOWN_ARROW;
                item.PointNumTreeVisibility = Visibility.Visible;
                item.PointNumVisibility = Visibility.Visible;
                item.PointNumImgVisibility = Visibility.Visible;
                item.PointNumColor = _pointNumColorDict[pointNo];
                item.PointNum = pointNo;
                item.PointColorVisibility = Visibility.Collapsed;
                item.PointColorKind = Color.FromArgb(0, 0, 0, 0).ToString();
                item.PointColorKindName = string.Empty;
                item.Unapplied = string.Empty;
                item.UnappliedValue = 0;
                item.Applied = string.Empty;
                item.AppliedValue = 0;
                XYZ_RIVMINIFINISHER_COLORINFO colorInfo = new XYZ_RIVMINIFINISHER_COLORINFO();
                XYZ_RIVMINIFINISHER_COLORINFO correctedColorInfo = new XYZ_RIVMINIFINISHER_COLORINFO();
                XYZ_RIVMINIFINISHER_POSITION position = new XYZ_RIVMINIFINISHER_POSITION();
                position.x = Convert.ToUInt32(registerPoint.X);
                position.y = Convert.ToUInt32(registerPoint.Y);
                string point = GetPixelInfo(position, ref colorInfo, ref correctedColorInfo);
                if (point != null)
                {
                    item.Attribute = point;
                }
                else
                {
                    AsyncMessage.ShowErrorMessage((sendr, ex) =>
                    {
                        if (factory.DialogView != null)
                        {
                            ((Window)factory.DialogView).Close();
                        }
                    }, "RasterImageViewer_ImageData_Error");
                    return false;
                }

                item.UserTrcName = updateDataItem.UserTrcName;
                item.Page = pageName;
                item.IsPageAdjustmentChecked = updateDataItem.IsPageAdjustmentChecked;
                ColorAdjustmentData.Insert(colorAdjustmentIndex, item);
                ++colorAdjustmentIndex;
                // Here the densities come straight from GetPixelInfo: the corrected value first,
                // then the measured value. No separate correction call is made on this path.
                ColorAdjustmentData.Insert(colorAdjustmentIndex, this.SetPointColorKind(pointNo, item.Page, item.UserTrcName, item.IsPageAdjustmentChecked, this._pointBackGroundColor[ColorKind.C], this._pointColorKind[ColorKind.C], correctedColorInfo.densityC, colorInfo.densityC, item.Attribute));
                ++colorAdjustmentIndex;
                ColorAdjustmentData.Insert(colorAdjustmentIndex, this.SetPointColorKind(pointNo, item.Page, item.UserTrcName, item.IsPageAdjustmentChecked, this._pointBackGroundColor[ColorKind.M], this._pointColorKind[ColorKind.M], correctedColorInfo.densityM, colorInfo.densityM, item.Attribute));
                ++colorAdjustmentIndex;
                ColorAdjustmentData.Insert(colorAdjustmentIndex, this.SetPointColorKind(pointNo, item.Page, item.UserTrcName, item.IsPageAdjustmentChecked, this._pointBackGroundColor[ColorKind.Y], this._pointColorKind[ColorKind.Y], correctedColorInfo.densityY, colorInfo.densityY, item.Attribute));
                ++colorAdjustmentIndex;
                ColorAdjustmentData.Insert(colorAdjustmentIndex, this.SetPointColorKind(pointNo, item.Page, item.UserTrcName, item.IsPageAdjustmentChecked, this._pointBackGroundColor[ColorKind.K], this._pointColorKind[ColorKind.K], correctedColorInfo.densityK, colorInfo.densityK, item.Attribute));
            }
            else
            {
                // The right arrow marks a folded point. Only the header is kept in the visible
                // table, and its four colour rows go to the collapsed list.
                item.PointNumTreeUrl = RasterImageViewerModel.RIGHT_ARROW;
                item.PointNumTreeVisibility = Visibility.Visible;
                item.PointNumVisibility = Visibility.Visible;
                item.PointNumImgVisibility = Visibility.Visible;
                item.PointNumColor = _pointNumColorDict[pointNo];

                item.PointNum = pointNo;

                item.PointColorVisibility = Visibility.Collapsed;
                item.PointColorKind = Color.FromArgb(0, 0, 0, 0).ToString();
                item.PointColorKindName = string.Empty;
                item.Unapplied = string.Empty;
                item.UnappliedValue = 0;
                item.Applied = string.Empty;
                item.AppliedValue = 0;
                XYZ_RIVMINIFINISHER_COLORINFO colorInfo = new XYZ_RIVMINIFINISHER_COLORINFO();
                XYZ_RIVMINIFINISHER_COLORINFO correctedColorInfo = new XYZ_RIVMINIFINISHER_COLORINFO();
                XYZ_RIVMINIFINISHER_POSITION position = new XYZ_RIVMINIFINISHER_POSITION();
                position.x = Convert.ToUInt32(registerPoint.X);
                position.y = Convert.ToUInt32(registerPoint.Y);
                string point = GetPixelInfo(position, ref colorInfo, ref correctedColorInfo);
                if (point != null)
                {
                    item.Attribute = point;
                }
                else
                {
                    AsyncMessage.ShowErrorMessage((sendr, ex) =>
                    {
                        if (factory.DialogView != null)
                        {
                            ((Window)factory.DialogView).Close();
                        }
                    }, "RasterImageViewer_ImageData_Error");
                    return false;
                }
                item.UserTrcName = updateDataItem.UserTrcName;
                item.Page = pageName;
                item.IsPageAdjustmentChecked = updateDataItem.IsPageAdjustmentChecked;

                // When a point is folded, only its header occupies the visible table.
                ColorAdjustmentData.Insert(colorAdjustmentIndex, item);

                // Collapsed colour rows are appended at the end in C, M, Y, K order. Their
                // position is not tied to colorAdjustmentIndex.
                this._hidenColorAdjustmentItemList.Add(this.SetPointColorKind(pointNo, item.Page, item.UserTrcName, item.IsPageAdjustmentChecked, this._pointBackGroundColor[ColorKind.C], this._pointColorKind[ColorKind.C], correctedColorInfo.densityC, colorInfo.densityC, item.Attribute));
                this._hidenColorAdjustmentItemList.Add(this.SetPointColorKind(pointNo, item.Page, item.UserTrcName, item.IsPageAdjustmentChecked, this._pointBackGroundColor[ColorKind.M], this._pointColorKind[ColorKind.M], correctedColorInfo.densityM, colorInfo.densityM, item.Attribute));
                this._hidenColorAdjustmentItemList.Add(this.SetPointColorKind(pointNo, item.Page, item.UserTrcName, item.IsPageAdjustmentChecked, this._pointBackGroundColor[ColorKind.Y], this._pointColorKind[ColorKind.Y], correctedColorInfo.densityY, colorInfo.densityY, item.Attribute));
                this._hidenColorAdjustmentItemList.Add(this.SetPointColorKind(pointNo, item.Page, item.UserTrcName, item.IsPageAdjustmentChecked, this._pointBackGroundColor[ColorKind.K], this._pointColorKind[ColorKind.K], correctedColorInfo.densityK, colorInfo.densityK, item.Attribute));
            }

            return true;
        }

        /// <summary>
        /// Update Edit Point Data For AllPoint
        /// </summary>
        /// <param name="pointNo">point number</param>
        /// <param name="registerPoint">Register Point</param>
        /// <param name="updateDataItem">ColorAdjustmentItemModel</param>
        public bool UpdateEditPointDataForAllPoint(int pointNo, Point registerPoint, ColorAdjustmentItemModel updateDataItem, bool isUsedToUserTrc = false)
        {
            // The collapsed list shows whether this point was folded, in the same way as in
            // UpdateEditPointData.
            bool hiddenFlag = false;
            string pageName = updateDataItem.Page;
            int colorAdjustmentIndex = (updateDataItem.PointNum - 1) * 5;
            ColorAdjustmentData.ToList<ColorAdjustmentItemModel>().ForEach(cad =>
            {
                if (cad.PointNum == updateDataItem.PointNum)
                {
                    colorAdjustmentIndex = ColorAdjustmentData.IndexOf(cad);
                    ColorAdjustmentData.Remove(cad);
                }
            });
            _hidenColorAdjustmentItemList.ToList<ColorAdjustmentItemModel>().ForEach(hcai =>
            {
                if (hcai.PointNum == updateDataItem.PointNum)
                {
                    hiddenFlag = true;
                    _hidenColorAdjustmentItemList.Remove(hcai);
                }
            });
            ColorAdjustmentItemModel item = new ColorAdjustmentItemModel(new PropDict());
            item.BuildMemberId = updateDataItem.BuildMemberId;
            item.BrightnessAdjustment = updateDataItem.BrightnessAdjustment;
            item.ProfileName = updateDataItem.ProfileName;
            // The stored original densities are copied into a new struct. The correction call
            // takes it by ref, so updateDataItem.OrgInfo cannot be changed through this call.
            XYZ_RIVMINIFINISHER_COLORINFO corinfo = new XYZ_RIVMINIFINISHER_COLORINFO();
            corinfo.densityC = updateDataItem.OrgInfo.densityC;
            corinfo.densityCT = updateDataItem.OrgInfo.densityCT;
            corinfo.densityK = updateDataItem.OrgInfo.densityK;
            corinfo.densityM = updateDataItem.OrgInfo.densityM;
            corinfo.densityY = updateDataItem.OrgInfo.densityY;

            if (!hiddenFlag)
            {
                item.PointNumTreeUrl = RasterImageViewerModel.DOWN_ARROW;
                item.PointNumTreeVisibility = Visibility.Visible;
                item.PointNumVisibility = Visibility.Visible;
                item.PointNumImgVisibility = Visibility.Visible;
                item.PointNumColor = _pointNumColorDict[pointNo];
                item.PointNum = pointNo;
                item.PointColorVisibility = Visibility.Collapsed;
                item.PointColorKind = Color.FromArgb(0, 0, 0, 0).ToString();
                item.PointColorKindName = string.Empty;
                item.Unapplied = string.Empty;
                item.UnappliedValue = 0;
                item.Applied = string.Empty;
                item.AppliedValue = 0;
                item.OrgInfo = updateDataItem.OrgInfo;
                // The pixel is not read again here. The stored OrgInfo and Attribute are reused,
                // so registerPoint does not affect the result.
                item.Attribute = updateDataItem.Attribute;
                // The mode is the brightness adjustment shifted by 5. An adjustment of -2 gives 3,
                // 0 gives 5, and 2 gives 7.
                var mode = updateDataItem.BrightnessAdjustment + 5;
                // As elsewhere, the length is the profile name's byte count in the system ANSI
                // code page.
                var profile = ConvertStringToSbyte(updateDataItem.ProfileName, Encoding.Default.GetBytes(updateDataItem.ProfileName).Length);
                XYZ_RIVMINIFINISHER_COLORINFO colInfo = new XYZ_RIVMINIFINISHER_COLORINFO();
                int ret = 0;
                // isUsedToUserTrc switches the correction source from the stored profile to the
                // current anchor points. This only happens for points that are not folded.
                if (!isUsedToUserTrc)
                {
                    DateTime start = DateTime.Now;
                    ret = miniFinisherGetCorrectColorInfo(_miniFinisherInstance, ref corinfo, JobId, (uint)JobType, profile, ref mode, out colInfo);
                    TimeSpend(start, "miniFinisherGetCorrectColorInfo");
                }
                else
                {
                    XYZ_RIVMINIFINISHER_ANCHOR_T anchorPointData = new XYZ_RIVMINIFINISHER_ANCHOR_T();
                    this.GetUacAnchorPointData(ref anchorPointData);
                    DateTime start = DateTime.Now;
                    ret = miniFinisherGetCorrectColorInfoFromAnchor(_miniFinisherInstance, ref corinfo, JobId, (uint)JobType, ref anchorPointData, ref mode, out colInfo);
                    TimeSpend(start, "miniFinisherGetCorrectColorInfoFromAnchor");
                }
                if (ret != 0)
                {
                    AsyncMessage.ShowErrorMessage((sendr, ex) =>
                    {
                        ((Window)factory.DialogView).Close();
                    }, "RasterImageViewer_ImageData_Error");
                    return false;
                }
                item.UserTrcName = updateDataItem.UserTrcName;
                item.Page = pageName;
                item.IsPageAdjustmentChecked = updateDataItem.IsPageAdjustmentChecked;
                // The header is inserted first. The job-type helpers then add the colour rows
                // after it, advancing colorAdjustmentIndex through the ref parameter.
                ColorAdjustmentData.Insert(colorAdjustmentIndex, item);
                // Booklet jobs and all other job types use different helpers to place the colour
                // rows.
                if (JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.JOB_INFO_JOB_TYPE_BOOKLET)
                {
                    this.InsertPointForBuildJob(pointNo, updateDataItem, ref colorAdjustmentIndex, item, ref colInfo);
                }
                else
                {
                    this.InsertPointForCommonJob(pointNo, updateDataItem, ref colorAdjustmentIndex, item, ref colInfo);
                }
            }
            else
            {
                item.PointNumTreeUrl = RasterImageViewerModel.RIGHT_ARROW;
                item.PointNumTreeVisibility = Visibility.Visible;
                item.PointNumVisibility = Visibility.Visible;
                item.PointNumImgVisibility = Visibility.Visible;
                item.PointNumColor = _pointNumColorDict[pointNo];
                item.PointNum = pointNo;
                item.PointColorVisibility = Visibility.Collapsed;
                item.PointColorKind = Color.FromArgb(0, 0, 0, 0).ToString();
                item.PointColorKindName = string.Empty;
                item.Unapplied = string.Empty;
                item.UnappliedValue = 0;
                item.Applied = string.Empty;
                item.AppliedValue = 0;
                item.OrgInfo = updateDataItem.OrgInfo;
                item.Attribute = updateDataItem.Attribute;
                // A folded point is always corrected through its stored profile, whatever
                // isUsedToUserTrc says.
                var mode = updateDataItem.BrightnessAdjustment + 5;
                var profile = ConvertStringToSbyte(updateDataItem.ProfileName, Encoding.Default.GetBytes(updateDataItem.ProfileName).Length);
                XYZ_RIVMINIFINISHER_COLORINFO colInfo = new XYZ_RIVMINIFINISHER_COLORINFO();
                int ret = 0;
                DateTime start = DateTime.Now;
                ret = miniFinisherGetCorrectColorInfo(_miniFinisherInstance, ref corinfo, JobId, (uint)JobType, profile, ref mode, out colInfo);
                TimeSpend(start, "miniFinisherGetCorrectColorInfo");
                if (ret != 0)
                {
                    AsyncMessage.ShowErrorMessage((sendr, ex) =>
                    {
                        ((Window)factory.DialogView).Close();
                    }, "RasterImageViewer_ImageData_Error");
                    return false;
                }
                item.UserTrcName = updateDataItem.UserTrcName;
                item.Page = pageName;
                item.IsPageAdjustmentChecked = updateDataItem.IsPageAdjustmentChecked;
                // The folded header goes back into the visible table at the old block position.
                // Its colour rows are handled by the collapsed-list helpers.
                ColorAdjustmentData.Insert(colorAdjustmentIndex, item);
                if (JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.JOB_INFO_JOB_TYPE_BOOKLET)
                {
                    colInfo = this.InsertPointToHiddenForBuildJob(pointNo, updateDataItem, item, colInfo);

                }
                else
                {
                    colInfo = this.InsertPointToHiddenForCommonJob(pointNo, updateDataItem, item, colInfo);
                }
            }
            return true;
        }
        #endregion
    }
}
