/*
 * Drives a native finishing library for a page preview: it prepares a job page, fetches the
 * adjusted and original renderings as WPF bitmaps, reads colour and object type at a pixel,
 * re-renders from anchor points, and records per-point colour rows. Every native call goes through
 * the shared _miniFinisherInstance. The create methods take a job and page number, while the
 * fetch, pixel and anchor methods take no page and read whatever the instance currently holds, so
 * a page is created before its images are fetched. FinalizeMiniFinisher ends the instance's use.
 * The PageMove variants also close the progress dialog on failure. Results flow into the
 * PagePreView properties and into AllColorAdjustmentData.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using System.Windows.Controls;
using System.Windows.Media;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using Telerik.Windows.Controls;
using Point = System.Windows.Point;
using BitmapImage = System.Windows.Media.Imaging.BitmapImage;
using Application = System.Windows.Application;
using WindowStartupLocation = System.Windows.WindowStartupLocation;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public partial class RasterImageViewerModel : PropsDialogModel
    {
        /// <summary>
        /// ファイナライズMINIFINISHERインスタンス
        /// </summary>
        public bool FinalizeMiniFinisher()
        {
            // Finalizes the shared native instance, and destroys it only after finalize returns
            // zero. When finalize fails, the error is logged, destroy is skipped and the instance
            // is left as it was, so the caller sees false.
            var ret = miniFinisherFinalize(this._miniFinisherInstance);

            if (ret != 0)
            {
                Logger.Error("miniFinisherFinalize failed: Result={0}", ret.ToString());
                return false;
            }

            miniFinisherDestroy(this._miniFinisherInstance);

            return true;
        }

        /// <summary>
        /// MINIFINISHERから画像作成
        /// </summary>
        /// <param name="pageNo"> ページ数</param>
        /// <returns>  true: 成功   false: 失敗 </returns>
        public bool CreateMiniFinisherImage(int pageNo)
        {
            // Both axes of the render settings take CurrentRIVImageResolution, and clearColor is
            // zero. GetPixelInfo later compares this resolution with OldRIVImageResolution to
            // scale its bounds check.
            int ret = 0;
            XYZ_RIVMINIFINISHER_SETINFO_T setInfo;
            setInfo.resolutionX = (uint)this.CurrentRIVImageResolution;
            setInfo.resolutionY = (uint)this.CurrentRIVImageResolution;
            setInfo.clearColor = 0;
            // Bit flags written by the native create call. Only the second-lowest bit is read
            // below.
            uint SsFeedInfo = 0;

            // Renders the given page of JobId into the shared instance, using _tempPath. On a
            // non-zero result the preview dialog is closed through the error message's callback,
            // and the caller gets false without any change to IsUserAdjustmentPhotoAndTextEnable.
            ret = miniFinisherCreateImage(this._miniFinisherInstance, (int)this.JobId, pageNo, this._tempPath, setInfo, out SsFeedInfo);
            if (ret != 0)
            {

                Logger.Error("miniFinisherCreateImage failed: Result={0}", ret.ToString());

                // If factory.DialogView is null, the failure is only logged and no message is
                // shown.
                if (this.factory.DialogView != null)
                {
                    AsyncMessage.ShowErrorMessage(
                        (sendr, ex) => this.factory.DialogView.Close(),
                        "RasterImageViewer_ImageData_Error");
                }

                return false;
            }

            // Turns the flags into a binary string with no leading zeros, so the second character
            // from the right is bit 1. Example: 6 gives "110", where that character is '1', so the
            // option is enabled. 5 gives "101", where it is '0', so the option is disabled.
            string ssFeed = Convert.ToString(SsFeedInfo, 2);

            // A one-character string ("0" or "1") has no bit 1, so the photo-and-text user
            // adjustment is disabled.
            if (ssFeed.Length > 1)
            {
                if (ssFeed.Substring(ssFeed.Length - 2, 1).Equals("1"))
                {

                    this.IsUserAdjustmentPhotoAndTextEnable = true;
                }

                else
                {
                    this.IsUserAdjustmentPhotoAndTextEnable = false;
                }
            }
            else
            {
                this.IsUserAdjustmentPhotoAndTextEnable = false;
            }
            return true;
        }

        /// <summary>
        /// MINIFINISHERから画像作成
        /// </summary>
        /// <param name="pageNo"> ページ数</param>
        /// <returns>  true: 成功   false: 失敗 </returns>
        public bool PageMoveCreateMiniFinisherImage(int pageNo)
        {
            // Same render and bit-1 check as CreateMiniFinisherImage, used when moving between
            // pages. On failure it also closes the progress dialog before reporting the error.
            int ret = 0;
            XYZ_RIVMINIFINISHER_SETINFO_T setInfo;
            setInfo.resolutionX = (uint)this.CurrentRIVImageResolution;
            setInfo.resolutionY = (uint)this.CurrentRIVImageResolution;
            setInfo.clearColor = 0;
            uint SsFeedInfo = 0;

            ret = miniFinisherCreateImage(this._miniFinisherInstance, (int)this.JobId, pageNo, this._tempPath, setInfo, out SsFeedInfo);

            if (ret != 0)
            {

                Logger.Error("miniFinisherCreateImage failed: Result={0}", ret.ToString());

                // AutoClose is raised only for this Close call and lowered straight afterwards, so
                // later closes of the progress dialog run with AutoClose false.
                if (this.rivProgressFactory != null)
                {
                    this.rivProgressFactory.AutoClose = true;
                    this.rivProgressFactory.DialogView.Close();
                    this.rivProgressFactory.AutoClose = false;
                }

                if (this.factory.DialogView != null)
                {
                    AsyncMessage.ShowErrorMessage(
                        (sendr, ex) => this.factory.DialogView.Close(),
                        "RasterImageViewer_ImageData_Error");
                }

                return false;
                }

            // Bit 1 of the flags decides the photo-and-text adjustment in the same way, e.g. 2
            // gives "10", which enables it.
            string ssFeed = Convert.ToString(SsFeedInfo,2);

            if (ssFeed.Length > 1)
            {
                if (ssFeed.Substring(ssFeed.Length - 2, 1).Equals("1"))
                {

                    this.IsUserAdjustmentPhotoAndTextEnable = true;
                }

                else
                {
                    this.IsUserAdjustmentPhotoAndTextEnable = false;
                }
            }
            else
            {
                this.IsUserAdjustmentPhotoAndTextEnable = false;
            }
            return true;
        }

        /// <summary>
        /// MINIFINISHERから画像取得
        /// </summary>
        /// <returns>  true: 成功    false: 失敗 </returns>
        public bool GetMiniFinisherData()
        {
            // Fetches the adjusted rendering of the page currently held by the instance, then
            // publishes it with its pixel size as the preview.
            IntPtr resultPointer = new IntPtr();
            int ret = 0;
            int bufLength = 0;
            // Local copies are passed by ref to the native call. Any values it writes back stay in
            // these locals and are not stored into InColor or InTag.
            uint JobColor = this.InColor;
            uint JobTag = this.InTag;
            int In_diff_bl = 0;

            // PrinterMode is a string, so it is compared with the text "5". In that mode the
            // brightness argument is pinned to 5. Otherwise _brightnessAdjustment is shifted by 5,
            // e.g. an adjustment of -2 is sent as 3.
            if (this.PrinterMode.Equals(5u.ToString()))
            {
                // ハードの制限
                In_diff_bl = 5;
            } 
            else {
                // OET用-0profile利用
                In_diff_bl = this._brightnessAdjustment + 5;
            }

            
            // A profile name is passed through SetProfileName only when CheckPhotoProfileName
            // returns a non-empty value. A null or empty name goes to the native call unchanged.
            string PhotoProfileName = this.CheckPhotoProfileName();
            if (!string.IsNullOrEmpty(PhotoProfileName))
            {
                PhotoProfileName = this.SetProfileName(PhotoProfileName);
            }
            // The text profile follows the same rule as the photo profile.
            string TextProfileName = this.CheckTextProfileName();
            if (!string.IsNullOrEmpty(TextProfileName))
            {
                TextProfileName = this.SetProfileName(TextProfileName);
            }
            int iWidth = 0;
            int iHeight = 0;

            Logger.Debug("miniFinisherGetImage begin");
            
            // On success the native call returns an encoded image as a pointer and byte length,
            // plus its width and height.
            ret = miniFinisherGetImage(this._miniFinisherInstance, ref JobColor, ref JobTag, PhotoProfileName, TextProfileName, ref In_diff_bl, out bufLength, out resultPointer, out iWidth, out iHeight);

            // On failure the preview properties keep their previous image and size.
            if (ret != 0)
            {

                Logger.Error("miniFinisherGetImage failed: Result={0}", ret.ToString());

                if (this.factory.DialogView != null)
                {
                    AsyncMessage.ShowErrorMessage(
                       (sendr, ex) => this.factory.DialogView.Close(),
                       "RasterImageViewer_ImageData_Error");
                }

                return false;
            }

            Logger.Debug("miniFinisherGetImage end, ret={0}", ret);

            BitmapSource BitImage = null;
            // The byte count comes straight from the native call. A length of zero yields an empty
            // buffer, which BitmapImage then has to decode.
            byte[] buffer = new byte[bufLength];
            
            // Copies the native bytes into managed memory, so the bitmap below is decoded from a
            // managed stream rather than from native memory.
            Marshal.Copy(resultPointer, buffer, 0, bufLength);

            // BitmapImage decodes the encoded bytes from the stream. The image format is whatever
            // the library produced.
            BitmapImage bitmap = new BitmapImage();
            bitmap.BeginInit();
            bitmap.StreamSource = new MemoryStream(buffer);
            bitmap.EndInit();

            BitImage = bitmap;
            // Width and height are taken from the native results rather than from the bitmap.
            // GetPixelInfo bounds its clicks by these values.
            this.PagePreViewImage = BitImage;
            this.PagePreViewImageWidth = iWidth;
            this.PagePreViewImageHeight = iHeight;
            return true;
        }

        /// <summary>
        /// MINIFINISHERから画像取得
        /// </summary>
        /// <returns>  true: 成功    false: 失敗 </returns>
        public bool PageMoveGetMiniFinisherData()
        {
            // Same image fetch as GetMiniFinisherData for page moves. On failure it also closes
            // the progress dialog.
            IntPtr resultPointer = new IntPtr();
            int ret = 0;
            int bufLength = 0;
            uint JobColor = this.InColor;
            uint JobTag = this.InTag;
            int In_diff_bl = 0;

            // Same brightness rule as GetMiniFinisherData: a fixed 5 in printer mode "5",
            // otherwise _brightnessAdjustment + 5.
            if (this.PrinterMode.Equals(5u.ToString()))
            {
                // ハードの制限
                In_diff_bl = 5;
            }
            else
            {
                // OET用-0profile利用
                In_diff_bl = this._brightnessAdjustment + 5;
            }


            string PhotoProfileName = this.CheckPhotoProfileName();
            if (!string.IsNullOrEmpty(PhotoProfileName))
            {
                PhotoProfileName = this.SetProfileName(PhotoProfileName);
            }
            string TextProfileName = this.CheckTextProfileName();
            if (!string.IsNullOrEmpty(TextProfileName))
            {
                TextProfileName = this.SetProfileName(TextProfileName);
            }
            int iWidth = 0;
            int iHeight = 0;

            Logger.Debug("miniFinisherGetImage begin");

            // The profile names and brightness computed above are handed to the native library
            // as-is.
            ret = miniFinisherGetImage(this._miniFinisherInstance, ref JobColor, ref JobTag, PhotoProfileName, TextProfileName, ref In_diff_bl, out bufLength, out resultPointer, out iWidth, out iHeight);

            if (ret != 0)
            {

                Logger.Error("miniFinisherGetImage failed: Result={0}", ret.ToString());

                // The progress dialog is closed before the error message is shown. AutoClose is
                // true only during the Close call.
                if (this.rivProgressFactory != null)
                {
                    this.rivProgressFactory.AutoClose = true;
                    this.rivProgressFactory.DialogView.Close();
                    this.rivProgressFactory.AutoClose = false;
                }

                if (this.factory.DialogView != null)
                {
                    AsyncMessage.ShowErrorMessage(
                       (sendr, ex) => this.factory.DialogView.Close(),
                       "RasterImageViewer_ImageData_Error");
                }

                return false;
            }

            Logger.Debug("miniFinisherGetImage end, ret={0}", ret);

            BitmapSource BitImage = null;
            // The decode steps below match GetMiniFinisherData, and their result replaces the
            // preview image and its size.
            byte[] buffer = new byte[bufLength];

            Marshal.Copy(resultPointer, buffer, 0, bufLength);

            BitmapImage bitmap = new BitmapImage();
            bitmap.BeginInit();
            bitmap.StreamSource = new MemoryStream(buffer);
            bitmap.EndInit();

            BitImage = bitmap;
            this.PagePreViewImage = BitImage;
            this.PagePreViewImageWidth = iWidth;
            this.PagePreViewImageHeight = iHeight;
            return true;
        }


        /// <summary>
        /// MINIFINISHERから画像取得
        /// </summary>
        /// <returns>  true: 成功    false: 失敗 </returns>
        public bool GetMiniFinisherOrgData()
        {

            //カラー設定が白黒の場合には、データをですクリアして戻ります
            if (this._isColorSettingChecked)
            {
                // Only runs when _isColorSettingChecked is true. Otherwise the original image is
                // cleared and the method still returns true.
                IntPtr resultPointer = new IntPtr();
                int ret = 0;
                int bufLength = 0;
                uint JobColor = this.InColor;
                uint JobTag = this.InTag;

                int iWidth = 0;
                int iHeight = 0;
                // Asks the native library for the unadjusted rendering. Unlike GetImage it takes
                // no profiles and no brightness.
                ret = miniFinisherGetOriginalImage(this._miniFinisherInstance, ref JobColor, ref JobTag, out bufLength, out resultPointer, out iWidth, out iHeight);

                // Both failure branches return false. They differ only in whether an error message
                // can be shown.
                if (ret != 0)
                {

                    Logger.Error("miniFinisherGetOrgImage failed: Result={0}", ret.ToString());

                    // With a dialog open, the user sees the error and the dialog is closed from
                    // the message callback.
                    if (this.factory.DialogView != null)
                    {
                        AsyncMessage.ShowErrorMessage(
                            (sendr, ex) => this.factory.DialogView.Close(),
                            "RasterImageViewer_ImageData_Error");

                        return false;
                    }
                    else
                    {
                        // With no dialog open, the failure is recorded in _getOriginalImageError
                        // instead of being shown.
                        this._getOriginalImageError = true;
                        return false;
                    }

                }

                BitmapSource BitImage = null;
                // Width and height from the native call are not stored here; only the bitmap
                // becomes PagePreviewOrginalImage.
                byte[] buffer = new byte[bufLength];

                Marshal.Copy(resultPointer, buffer, 0, bufLength);

                BitmapImage bitmap = new BitmapImage();
                bitmap.BeginInit();
                bitmap.StreamSource = new MemoryStream(buffer);
                bitmap.EndInit();

                //MINIFINISHERのInstanceは破棄しない

                BitImage = bitmap;

				// The original image is stored apart from PagePreViewImage, so the adjusted and
				// original views can be shown side by side.
				this.PagePreviewOrginalImage = BitImage;
            }
            else
            {
                // A null original image is the expected result when _isColorSettingChecked is
                // false, not an error.
                this.PagePreviewOrginalImage = null;
            }
                
                return true;
            }

        /// <summary>
        /// Page-move counterpart of GetMiniFinisherOrgData. It uses the same _isColorSettingChecked
        /// gate and the same error flag, and also closes the progress dialog on failure.
        /// </summary>
        public bool PageMoveGetMiniFinisherOrgData()
        {

            //カラー設定が白黒の場合には、データをですクリアして戻ります
            if (this._isColorSettingChecked)
            {
                IntPtr resultPointer = new IntPtr();
                int ret = 0;
                int bufLength = 0;
                uint JobColor = this.InColor;
                uint JobTag = this.InTag;

                int iWidth = 0;
                int iHeight = 0;
                // The ref arguments are local copies of InColor and InTag, so the stored fields
                // are never changed.
                ret = miniFinisherGetOriginalImage(this._miniFinisherInstance, ref JobColor, ref JobTag, out bufLength, out resultPointer, out iWidth, out iHeight);

                if (ret != 0)
                {

                    Logger.Error("miniFinisherGetOrgImage failed: Result={0}", ret.ToString());

                    // The progress dialog is closed first, whether or not the preview dialog still
                    // exists.
                    if (this.rivProgressFactory != null)
                    {
                        this.rivProgressFactory.AutoClose = true;
                        this.rivProgressFactory.DialogView.Close();
                        this.rivProgressFactory.AutoClose = false;
                    }
                    if (this.factory.DialogView != null)
                    {
                        AsyncMessage.ShowErrorMessage(
                            (sendr, ex) => this.factory.DialogView.Close(),
                            "RasterImageViewer_ImageData_Error");

                        return false;
                    }
                    else
                    {
                        this._getOriginalImageError = true;
                        return false;
                    }

                }

                // The decoding below matches the other fetch methods.
                BitmapSource BitImage = null;
                byte[] buffer = new byte[bufLength];

                Marshal.Copy(resultPointer, buffer, 0, bufLength);

                BitmapImage bitmap = new BitmapImage();
                bitmap.BeginInit();
                bitmap.StreamSource = new MemoryStream(buffer);
                bitmap.EndInit();

                //MINIFINISHERのInstanceは破棄しない

                BitImage = bitmap;

                this.PagePreviewOrginalImage = BitImage;
            }
            else
            {
                // Cleared for the same reason as in GetMiniFinisherOrgData.
                this.PagePreviewOrginalImage = null;
            }

            return true;
        }


        /// <summary>
        /// 選択座標の色情報取得
        /// </summary>
        /// <param name="position">　選択座標</param>
        /// <param name="orginal">　調整画像の色情報</param>
        /// <param name="modified">　積算後の画像色情報</param>
        public string GetPixelInfo(XYZ_RIVMINIFINISHER_POSITION position, ref XYZ_RIVMINIFINISHER_COLORINFO orginal, ref XYZ_RIVMINIFINISHER_COLORINFO modified)
        {
            // Returns one of three kinds of result: an empty string when the point is out of
            // range, null when the native call fails, or an attribute label.
            // UpdateRegisterPointData treats only null as an error.
            string Attribute = string.Empty;

            uint attribute = 0;

            // When the current resolution is lower than the old one, the stored preview size is
            // scaled down to the current resolution. Example: width 1000 with current 150 and old
            // 300 bounds x at 500. Otherwise the stored size is used unchanged.
            double imageWidthFixed=this.CurrentRIVImageResolution < this.OldRIVImageResolution ? this.PagePreViewImageWidth * this.CurrentRIVImageResolution / this.OldRIVImageResolution : this.PagePreViewImageWidth;
            double imageHeightFixed=this.CurrentRIVImageResolution < this.OldRIVImageResolution ? this.PagePreViewImageHeight * this.CurrentRIVImageResolution / this.OldRIVImageResolution : this.PagePreViewImageHeight;

            // Coordinates equal to zero or at or past the scaled width or height are rejected.
            // With a scaled width of 500, x must be 1 to 499.
            if (position.x >= (uint)imageWidthFixed || 0 == position.x || position.y >= (uint)imageHeightFixed || 0 == position.y)
            {
                Logger.Debug("miniFinisherGetPixelInfo skipped: Positon.x={0} ; Positon.y={1}", position.x, position.y); 
                // The ref colour structures are left as the caller passed them.
                return string.Empty;
            }

            int ret = 0;
            // 積算後の画像色情報
            ret = miniFinisherGetPixelInfo(this._miniFinisherInstance, ref position, out orginal, out modified, ref attribute);
            // The native call fills both the adjusted and the summed colour info, plus an
            // attribute code that is mapped to a label below.
            if (ret != 0)
            {
                Logger.Error("miniFinisherGetPixelInfo failed: Result={0}", ret.ToString());
                // Null here tells the caller the native lookup failed. Callers must not treat it
                // like the empty out-of-range result.
                return null;
            }

            // 積算後の画像属性情報
            switch (attribute)
            {
                //photo
                case 1:
                    Attribute = ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo;
                    break;

                //text
                case 2:
                    Attribute = ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text;
                    break;

                // black text
                case 8:
                // Codes 8 and 10 share the black-text label.
                case 10:
                    Attribute = ApplicationStrings.RasterImageViewer_Color_PixlInformation_BlackText;
                    break;

                //spot color
                case 4:
                // Codes 4 and 5 share the spot-colour label.
                case 5:
                    Attribute = ApplicationStrings.RasterImageViewer_Color_PixlInformation_SpotColor;
                    break;

                // Any other code, including 0, gives an empty label, which callers handle the same
                // way as an out-of-range point.
                default:
                    Attribute = string.Empty;
                    break;
            }
               
            return Attribute;
        }

        /// <summary>
        /// Reset modeless
        /// </summary>
        public void ResetModeless()
        {
            // Collects the visibility of every open application window whose title equals
            // UserTrcProp_Title.
            var windowsVisibleList = new List<Visibility>();
            Application.Current.Windows
                                .Cast<Window>()
                                .Where(win => ApplicationStrings.UserTrcProp_Title.Equals(win.Title))
                                .ToList().ForEach(win => windowsVisibleList.Add(win.Visibility));

            // IsModeless is true only when at least one such window is Visible. With no matching
            // windows, or only hidden ones, it is false.
            this.IsModeless = windowsVisibleList.Count != 0 && windowsVisibleList.Contains(Visibility.Visible) ? true : false;
        }

        /// <summary>
        /// 恒等積算手法No.1へ
        /// </summary>
        public void GetImageFromImgAnchor()
        {
            // Re-renders the preview from the anchor points using only the text profile. The photo
            // profile is not passed to this call.
            int bufLength = 0;
            //アンカーポイントの座標
            XYZ_RIVMINIFINISHER_ANCHOR_T anchorPoint = new XYZ_RIVMINIFINISHER_ANCHOR_T();
            // Fills the anchor structure from the registered anchor points before the native call.
            this.GetUacAnchorPointData(ref anchorPoint);
            // Always shifts _brightnessAdjustment by 5. Unlike GetMiniFinisherData, this path does
            // not check PrinterMode.
            int In_diff_bl = this._brightnessAdjustment + 5;
            uint JobColor = this.InColor;
            uint JobTag = this.InTag;
            IntPtr resultPointer = new IntPtr();
            int iWidth = 0;
            int iHeight = 0;
            //画像適応のプロファイル名
            string TextProfileName = this.CheckTextProfileName();
            // As elsewhere, only a non-empty name is passed through SetProfileName.
            if (!string.IsNullOrEmpty(TextProfileName))
            {
                TextProfileName = this.SetProfileName(TextProfileName);
            }
            Logger.Debug("miniFinisherGetImageFromImgAnchor begin");
            int ret = miniFinisherGetImageFromImgAnchor(this._miniFinisherInstance, ref JobColor, ref JobTag, anchorPoint, TextProfileName, ref In_diff_bl, out bufLength, out resultPointer, out iWidth, out iHeight);
            // On success the preview image and its size are replaced. On failure they are left
            // unchanged and an error is shown.
            if (ret == 0)
            {
                Logger.Debug("miniFinisherGetImageFromImgAnchor end, ret={0}", ret);
                //画像の上書き
                BitmapSource BitImage = null;
                // Decoded the same way as the other fetch methods.
                byte[] buffer = new byte[bufLength];

                Marshal.Copy(resultPointer, buffer, 0, bufLength);

                BitmapImage bitmap = new BitmapImage();
                bitmap.BeginInit();
                bitmap.StreamSource = new MemoryStream(buffer);
                bitmap.EndInit();

                BitImage = bitmap;
                this.PagePreViewImage = BitImage;
                this.PagePreViewImageWidth = iWidth;
                this.PagePreViewImageHeight = iHeight;
            }
            else
            {
                Logger.Error("miniFinisherGetImageFromImgAnchor failed: Result={0}", ret.ToString());

                // This callback closes factory.DialogView without first checking it for null.
                AsyncMessage.ShowErrorMessage(
                    (sendr, ex) => this.factory.DialogView.Close(),
                    "RasterImageViewer_ImageData_Error");
            }
        }

        /// <summary>
        /// 恒等積算手法No.2へ
        /// </summary>
        public void GetImageFromTextAnchor()
        {
            // Re-renders from the anchor points using only the photo profile, the opposite pairing
            // to GetImageFromImgAnchor.
            int bufLength = 0;
            //アンカーポイントの座標
            XYZ_RIVMINIFINISHER_ANCHOR_T anchorPoint = new XYZ_RIVMINIFINISHER_ANCHOR_T();
            // The anchor data is collected the same way as in the other anchor methods.
            this.GetUacAnchorPointData(ref anchorPoint);

            int In_diff_bl = this._brightnessAdjustment + 5;
            uint JobColor = this.InColor;
            uint JobTag = this.InTag;
            IntPtr resultPointer = new IntPtr();
            int iWidth = 0;
            int iHeight = 0;
            //画像適応のプロファイル名
            string PhotoProfileName = this.CheckPhotoProfileName();
            // A null or empty photo profile name is passed through unchanged.
            if (!string.IsNullOrEmpty(PhotoProfileName))
            {
                PhotoProfileName = this.SetProfileName(PhotoProfileName);
            }
            Logger.Debug("miniFinisherGetImageFromTextAnchor begin");
            // The photo profile comes before the anchor points in this signature, while the
            // image-anchor call takes the anchor first.
            int ret = miniFinisherGetImageFromTextAnchor(this._miniFinisherInstance, ref JobColor, ref JobTag, PhotoProfileName, anchorPoint, ref In_diff_bl, out bufLength, out resultPointer, out iWidth, out iHeight);
            if (ret == 0)
            {
                Logger.Debug("miniFinisherGetImageFromTextAnchor end, ret={0}", ret);
                //画像の上書き
                BitmapSource BitImage = null;
                byte[] buffer = new byte[bufLength];

                Marshal.Copy(resultPointer, buffer, 0, bufLength);

                BitmapImage bitmap = new BitmapImage();
                bitmap.BeginInit();
                bitmap.StreamSource = new MemoryStream(buffer);
                bitmap.EndInit();

                BitImage = bitmap;
                this.PagePreViewImage = BitImage;
                this.PagePreViewImageWidth = iWidth;
                this.PagePreViewImageHeight = iHeight;
            }
            else
            {
                Logger.Error("miniFinisherGetImageFromTextAnchor failed: Result={0}", ret.ToString());

                AsyncMessage.ShowErrorMessage(
                    (sendr, ex) => this.factory.DialogView.Close(),
                    "RasterImageViewer_ImageData_Error");
            }
        }

        /// <summary>
        /// 恒等積算手法No.3へ
        /// </summary>
        public void GetImageFromAnchor()
        {
            // Re-renders from the anchor points with no profile at all. Only the colour, the tag,
            // the anchors and the brightness go to the native call.
            int bufLength=0;
            //アンカーポイントの座標
            XYZ_RIVMINIFINISHER_ANCHOR_T anchorPoint=new XYZ_RIVMINIFINISHER_ANCHOR_T();
            // Uses the same anchor source as the other two anchor methods.
            this.GetUacAnchorPointData(ref anchorPoint);
            int In_diff_bl = this._brightnessAdjustment + 5;
            uint JobColor = this.InColor;
            uint JobTag = this.InTag;
            IntPtr resultPointer = new IntPtr();
            int iWidth = 0;
            int iHeight = 0;

            Logger.Debug("miniFinisherGetImageFromAnchor begin");
            // The brightness is again _brightnessAdjustment + 5 regardless of PrinterMode.
            int ret = miniFinisherGetImageFromAnchor(this._miniFinisherInstance, ref JobColor, ref JobTag, anchorPoint, ref In_diff_bl, out bufLength, out resultPointer, out iWidth, out iHeight);
            if (ret == 0)
            {
                Logger.Debug("miniFinisherGetImageFromAnchor end, ret={0}", ret);
                //画像の上書き
                BitmapSource BitImage = null;
                byte[] buffer = new byte[bufLength];

                Marshal.Copy(resultPointer, buffer, 0, bufLength);

                BitmapImage bitmap = new BitmapImage();
                bitmap.BeginInit();
                bitmap.StreamSource = new MemoryStream(buffer);
                bitmap.EndInit();

                BitImage = bitmap;
                this.PagePreViewImage = BitImage;
                this.PagePreViewImageWidth = iWidth;
                this.PagePreViewImageHeight = iHeight;
            }
            else
            {
                Logger.Error("miniFinisherGetImageFromAnchor failed: Result={0}", ret.ToString());

                // On failure the preview keeps its previous image, and the dialog is closed after
                // the message.
                AsyncMessage.ShowErrorMessage(
                    (sendr, ex) => this.factory.DialogView.Close(),
                    "RasterImageViewer_ImageData_Error");
            }
        }

        /// <summary>
        /// 位置情報更新
        /// </summary>
        /// <param name="pointNo">ポイントNo</param>
        /// <param name="registerPoint">ポイント座標</param>
        /// <param name="updateDataItem">カラー調整情報</param>
        public void UpdateRegisterPointData(int pointNo, Point registerPoint, ColorAdjustmentItemModel updateDataItem)
        {
            //ポートラリストのページNo
            string Page = updateDataItem.Page;
            //ポートラリストのカラー調整情報のInex
            int colorAdjustmentIndex = (updateDataItem.PointNum - 1) * 5;
            // Works on a copy of AllColorAdjustmentData and rebuilds the shared collection only at
            // the end. When either native lookup fails, the method returns before that rebuild, so
            // the shared list is untouched. Each point takes a block of five rows starting at
            // (PointNum - 1) * 5, e.g. PointNum 3 starts at index 10 and fills 10 to 14.
            var ColorData = new ObservableCollection<ColorAdjustmentItemModel>();
            AllColorAdjustmentData.ToList().ForEach(cad => ColorData.Add(cad));

            //画像適応前のポイント色ブックマーク情報
            ColorAdjustmentItemModel colorData = new ColorAdjustmentItemModel(new PropDict());
            // Builds the header row for the point. It shows the number, icon and tree arrow, but
            // hides its colour cell and has empty values.
            colorData.PointNumTreeUrl = DOWN_ARROW;
            colorData.PointNumTreeVisibility = Visibility.Visible;
            colorData.PointNumVisibility = Visibility.Visible;
            colorData.PointNumImgVisibility = Visibility.Visible;
            // pointNo must be a key of _pointNumColorDict, otherwise the dictionary lookup throws.
            colorData.PointNumColor = this._pointNumColorDict[pointNo];
            colorData.PointNum = pointNo;
            colorData.PointColorVisibility = Visibility.Collapsed;
            // A fully transparent colour is used for the header row, whose colour cell is
            // collapsed.
            colorData.PointColorKind = System.Windows.Media.Color.FromArgb(0, 0, 0, 0).ToString();
            colorData.PointColorKindName = string.Empty;
            colorData.Unapplied = string.Empty;
            colorData.UnappliedValue = 0;
            colorData.Applied = string.Empty;
            colorData.AppliedValue = 0;
            //調整画像の画素の色情報
            XYZ_RIVMINIFINISHER_COLORINFO orginalData = new XYZ_RIVMINIFINISHER_COLORINFO();
            //積算後の画素の色情報
            XYZ_RIVMINIFINISHER_COLORINFO modifiedData = new XYZ_RIVMINIFINISHER_COLORINFO();
            //タップした座標
            XYZ_RIVMINIFINISHER_POSITION pixelInfo = new XYZ_RIVMINIFINISHER_POSITION();
            // Convert.ToUInt32 rounds the fractional click position to the nearest integer. It
            // throws for negative values, so the point must lie inside the image.
            pixelInfo.x = Convert.ToUInt32(registerPoint.X);
            pixelInfo.y = Convert.ToUInt32(registerPoint.Y);
            //選択座標の色情報取得、取得値をバインド
            var attribute = this.GetPixelInfo(pixelInfo, ref orginalData, ref modifiedData);

            // An empty string, for an out-of-range point or an unknown code, is accepted as the
            // attribute. Only null, a native failure, aborts the update.
            if (attribute != null)
            {
                colorData.Attribute = attribute;
            }
            else
            {
                // This callback checks DialogView for null before closing it.
                AsyncMessage.ShowErrorMessage(
                    (sendr, ex) =>
                    {
                        if (this.factory.DialogView != null)
                        {
                            this.factory.DialogView.Close();
                        }
                    },
                    "RasterImageViewer_ImageData_Error");

                return;

            }


            //恒等色取得
            int In_diff_bl = 5;
            // Receives the anchor-corrected densities, which become the first density given to
            // each C, M, Y and K row below. The adjusted-image density is the second.
            XYZ_RIVMINIFINISHER_COLORINFO CITIcctOutputInfo = new XYZ_RIVMINIFINISHER_COLORINFO();
            XYZ_RIVMINIFINISHER_ANCHOR_T anchorPoint = new XYZ_RIVMINIFINISHER_ANCHOR_T();
            // The same anchor data as the render methods is used, together with the adjusted
            // colour from GetPixelInfo. The brightness argument here is a fixed 5.
            this.GetUacAnchorPointData(ref anchorPoint);

            int ret = 0;
            //恒等色情報の取得
            ret = miniFinisherGetCorrectColorInfoFromAnchor(this._miniFinisherInstance, orginalData, this.JobId, (uint)this.JobType, anchorPoint, ref In_diff_bl, out CITIcctOutputInfo);
            // On failure the method returns before any row is inserted.
            if (ret != 0)
            {
                AsyncMessage.ShowErrorMessage(
                    (sendr, ex) => this.factory.DialogView.Close(),
                    "RasterImageViewer_ImageData_Error");

                return;
            }


            // The header copies the trc name, page and page-adjustment flag from the entry being
            // updated. The four rows below reuse them through colorData.
            colorData.UserTrcName = updateDataItem.UserTrcName;
            colorData.Page = Page;
            colorData.IsPageAdjustmentChecked = updateDataItem.IsPageAdjustmentChecked;
            // Insert shifts later rows down rather than overwriting them. An index larger than the
            // current count makes ObservableCollection throw ArgumentOutOfRangeException.
            ColorData.Insert(colorAdjustmentIndex, colorData);
            colorAdjustmentIndex++;
            // The rows follow the header in C, M, Y, K order. Each one is built by
            // SetPointColorKind from that channel's background colour and kind, the corrected and
            // adjusted densities, and the header's attribute.
            ColorData.Insert(colorAdjustmentIndex, this.SetPointColorKind(pointNo, colorData.Page, colorData.UserTrcName, colorData.IsPageAdjustmentChecked, this._pointBackGroundColor[ColorKind.C], this._pointColorKind[ColorKind.C], CITIcctOutputInfo.densityC, orginalData.densityC, colorData.Attribute));
            colorAdjustmentIndex++;
            ColorData.Insert(colorAdjustmentIndex, this.SetPointColorKind(pointNo, colorData.Page, colorData.UserTrcName, colorData.IsPageAdjustmentChecked, this._pointBackGroundColor[ColorKind.M], this._pointColorKind[ColorKind.M], CITIcctOutputInfo.densityM, orginalData.densityM, colorData.Attribute));
            colorAdjustmentIndex++;
            ColorData.Insert(colorAdjustmentIndex, this.SetPointColorKind(pointNo, colorData.Page, colorData.UserTrcName, colorData.IsPageAdjustmentChecked, this._pointBackGroundColor[ColorKind.Y], this._pointColorKind[ColorKind.Y], CITIcctOutputInfo.densityY, orginalData.densityY, colorData.Attribute));
            colorAdjustmentIndex++;
            // The K row is the fifth and last row of this point's block.
            ColorData.Insert(colorAdjustmentIndex, this.SetPointColorKind(pointNo, colorData.Page, colorData.UserTrcName, colorData.IsPageAdjustmentChecked, this._pointBackGroundColor[ColorKind.K], this._pointColorKind[ColorKind.K], CITIcctOutputInfo.densityK, orginalData.densityK, colorData.Attribute));

            //全ポイント登録情報を更新
            AllColorAdjustmentData.Clear();
            // The shared collection is cleared and refilled in the new order, so anything bound to
            // AllColorAdjustmentData sees the whole list rebuilt.
            ColorData.ToList().ForEach(cad => { ColorAdjustmentItemModel insertColorData = cad; AllColorAdjustmentData.Add(insertColorData); });
        }

    }
}
