/*
 * Fills the per-ink density rows of ColorConcentrationData (C, M, Y, K and CT) for the raster
 * image viewer, in one of two modes. Basic adjust compares an original and a modified color info.
 * Device link edit shows CMYK before, CMYK after and color after. Each entry point walks every row
 * with one shared ColorConcentration scratch object, a per-color checker loads it with the
 * checkbox state, the ON/OFF image keys and the densities, and SetColorConcentrationItem then sets
 * the button image and decides between zeroed and real values. The decision reads view-model
 * state: the IsChecked flags, PixelInformation and OldPixelInformation, the IsNot*Edit flags, and
 * _model.GetDensityToPercent for display text.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media.Imaging;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// RasterImageViewerDialogVM.
    /// </summary>
    public partial class RasterImageViewerVM : TalviTec.PPSP.Framework.ViewModels.PropsDialogViewModel<RasterImageViewerModel>
    {
        #region 私有method

        /// <summary>
        /// BasicAdjust 色彩濃度比較（画像編集）
        /// </summary>
        private void SetColorConcentration(XYZ_RIVMINIFINISHER_COLORINFO org, XYZ_RIVMINIFINISHER_COLORINFO modified)
        {
            // One scratch instance serves every row; each checker call overwrites its fields
            // before use. A row whose color matches none of the five cases keeps the ink values
            // the previous row left behind.
            var colorData = new ColorConcentration();
            // Each pass writes only to its own item, so row order does not change the result.
            foreach (var item in this.ColorConcentrationData)
            {
                // Basic adjust path: only the o_density and m_density fields of the scratch object
                // are filled, and SetColorConcentrationItem runs with isDeviceLinkEdit left false.
                this.CheckXyzRivminifinisherColor(org, modified, colorData, item);
            }
        }

        /// <summary>
        /// device link edit 色彩濃度比較
        /// </summary>
        /// <param name="cmykBefore">CMYK之前</param>
        /// <param name="cmykAfter">CMYK之后</param>
        /// <param name="colorAter">颜色之后</param>
        private void SetCMYKConcentration(XYZ_RIVMINIFINISHER_COLORINFO cmykBefore, XYZ_RIVMINIFINISHER_COLORINFO cmykAfter, XYZ_RIVMINIFINISHER_COLORINFO colorAter)
        {
            // Shared across all rows in the same way as in SetColorConcentration.
            var colorData = new ColorConcentration();
            foreach (var item in this.ColorConcentrationData)
            {
                // Device link path: the three CMYK/color densities are filled, and
                // SetColorConcentrationItem runs with isDeviceLinkEdit true.
                this.CheckXyzRivminifinisherCmyk(cmykBefore, cmykAfter, colorAter, colorData, item);
            }
        }

        /// <summary>
        /// CheckXYZ_RIVMINIFINISHER_CMYK
        /// </summary>
        /// <param name="cmykBefore">CMYK之前</param>
        /// <param name="cmykAfter">CMYK之后</param>
        /// <param name="colorAter">颜色之后</param>
        /// <param name="colorData">颜色数据</param>
        /// <param name="item">项目</param>
        private void CheckXyzRivminifinisherCmyk(XYZ_RIVMINIFINISHER_COLORINFO cmykBefore, XYZ_RIVMINIFINISHER_COLORINFO cmykAfter, XYZ_RIVMINIFINISHER_COLORINFO colorAter, ColorConcentration colorData, ColorConcentrationItemModel item)
        {
            // Pixel information belongs to the view model, not the row, so every row gets the same
            // two strings. Later checks test the old string for photo/text and the current one for
            // black text, spot color and the after text.
            colorData.pixelInformation = this.PixelInformation;
            colorData.oldpixelInformation = this.OldPixelInformation;
            colorData.item = item;
            // The row's stored color is cast to the enum. Only C, M, Y, K and CT are handled, and
            // there is no default branch.
            switch ((XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR)item.XyzRivminifinisherColor)
            {
                // Example for a cyan row: the cyan checkbox state, the Cyan ON/OFF resource keys
                // and densityC from each of the three infos are copied, so all three densities
                // refer to the same ink.
                case XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR.C:
                    colorData.IsColorChecked = this.IsCheckedC;
                    colorData.resourceOn = "RIV_ProcessButton_CyanON";
                    colorData.resourceOff = "RIV_ProcessButton_CyanOFF";
                    colorData.cmykBefore_density = cmykBefore.densityC;
                    colorData.cmykAfter_density = cmykAfter.densityC;
                    colorData.colorAfter_density = colorAter.densityC;
                    break;
                case XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR.M:
                    colorData.IsColorChecked = this.IsCheckedM;
                    colorData.resourceOn = "RIV_ProcessButton_MagentaON";
                    colorData.resourceOff = "RIV_ProcessButton_MagentaOFF";
                    colorData.cmykBefore_density = cmykBefore.densityM;
                    colorData.cmykAfter_density = cmykAfter.densityM;
                    colorData.colorAfter_density = colorAter.densityM;
                    break;
                case XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR.Y:
                    colorData.IsColorChecked = this.IsCheckedY;
                    colorData.resourceOn = "RIV_ProcessButton_YellowON";
                    colorData.resourceOff = "RIV_ProcessButton_YellowOFF";
                    colorData.cmykBefore_density = cmykBefore.densityY;
                    colorData.cmykAfter_density = cmykAfter.densityY;
                    colorData.colorAfter_density = colorAter.densityY;
                    break;
                case XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR.K:
                    colorData.IsColorChecked = this.IsCheckedK;
                    colorData.resourceOn = "RIV_ProcessButton_BlackON";
                    colorData.resourceOff = "RIV_ProcessButton_BlackOFF";
                    colorData.cmykBefore_density = cmykBefore.densityK;
                    colorData.cmykAfter_density = cmykAfter.densityK;
                    colorData.colorAfter_density = colorAter.densityK;
                    break;
                // CT uses the Clear button images and the densityCT fields.
                case XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR.CT:
                    colorData.IsColorChecked = this.IsCheckedCT;
                    colorData.resourceOn = "RIV_ProcessButton_ClearON";
                    colorData.resourceOff = "RIV_ProcessButton_ClearOFF";
                    colorData.cmykBefore_density = cmykBefore.densityCT;
                    colorData.cmykAfter_density = cmykAfter.densityCT;
                    colorData.colorAfter_density = colorAter.densityCT;
                    break;
            }

            // The true flag makes the later steps write the CMYK before/after and color-after
            // properties instead of the basic before/after ones.
            this.SetColorConcentrationItem(colorData, true);
        }

        /// <summary>
        /// CheckXYZ_RIVMINIFINISHER_COLOR
        /// </summary>
        /// <param name="org">比較数据（オリジナル）</param>
        /// <param name="modified">比較数据（編集後）</param>
        /// <param name="colorData">颜色数据</param>
        /// <param name="item">项目</param>
        private void CheckXyzRivminifinisherColor(XYZ_RIVMINIFINISHER_COLORINFO org, XYZ_RIVMINIFINISHER_COLORINFO modified, ColorConcentration colorData, ColorConcentrationItemModel item)
        {
            // Same setup as the device link checker; only the density fields differ.
            colorData.pixelInformation = this.PixelInformation;
            colorData.oldpixelInformation = this.OldPixelInformation;
            colorData.item = item;
            // Same five cases with no default, as in the CMYK checker.
            switch ((XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR)item.XyzRivminifinisherColor)
            {
                // Cyan row: o_density comes from the original info and m_density from the edited
                // info, both densityC.
                case XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR.C:
                    colorData.IsColorChecked = this.IsCheckedC;
                    colorData.resourceOn = "RIV_ProcessButton_CyanON";
                    colorData.resourceOff = "RIV_ProcessButton_CyanOFF";
                    colorData.o_density = org.densityC;
                    colorData.m_density = modified.densityC;
                    break;
                case XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR.M:
                    colorData.IsColorChecked = this.IsCheckedM;
                    colorData.resourceOn = "RIV_ProcessButton_MagentaON";
                    colorData.resourceOff = "RIV_ProcessButton_MagentaOFF";
                    colorData.o_density = org.densityM;
                    colorData.m_density = modified.densityM;
                    break;
                case XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR.Y:
                    colorData.IsColorChecked = this.IsCheckedY;
                    colorData.resourceOn = "RIV_ProcessButton_YellowON";
                    colorData.resourceOff = "RIV_ProcessButton_YellowOFF";
                    colorData.o_density = org.densityY;
                    colorData.m_density = modified.densityY;
                    break;
                case XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR.K:
                    colorData.IsColorChecked = this.IsCheckedK;
                    colorData.resourceOn = "RIV_ProcessButton_BlackON";
                    colorData.resourceOff = "RIV_ProcessButton_BlackOFF";
                    colorData.o_density = org.densityK;
                    colorData.m_density = modified.densityK;
                    break;
                // Clear ink uses densityCT and the Clear button images.
                case XYZRivMiniFinisherEnum.XYZ_RIVMINIFINISHER_COLOR.CT:
                    colorData.IsColorChecked = this.IsCheckedCT;
                    colorData.resourceOn = "RIV_ProcessButton_ClearON";
                    colorData.resourceOff = "RIV_ProcessButton_ClearOFF";
                    colorData.o_density = org.densityCT;
                    colorData.m_density = modified.densityCT;
                    break;
            }

            // The isDeviceLinkEdit default of false selects the basic before/after properties.
            this.SetColorConcentrationItem(colorData);
        }

        /// <summary>
        /// SetColorConcentration
        /// </summary>
        /// <param name="colorData">颜色数据</param>
        /// <param name="isDeviceLinkEdit">是DeviceLinkEdit</param>
        private void SetColorConcentrationItem(ColorConcentration colorData, bool isDeviceLinkEdit = false)
        {
            // A checked ink gets the ON image and then passes the photo/text/black-text checks. An
            // unchecked ink gets the OFF image and zeroed values.
            if (colorData.IsColorChecked)
            {
                // The application resource under this key must be a BitmapImage for the cast to
                // succeed.
                colorData.item.ColorImage = (BitmapImage)Application.Current.Resources[colorData.resourceOn];
                this.CheckIsCheckedPhotoAndPixelInformation(colorData, isDeviceLinkEdit);
            }
            else
            {
                colorData.item.ColorImage = (BitmapImage)Application.Current.Resources[colorData.resourceOff];
                // Unchecked ink in device link mode: both CMYK values and the color-after value
                // become 0. Their texts use GetDensityToPercent(0, false).
                if (isDeviceLinkEdit)
                {
                    colorData.item.ColorConcentrationCMYKBeforeApply = 0;
                    colorData.item.ColorConcentrationCMYKBeforeApplyViewText = this._model.GetDensityToPercent(0, false);
                    colorData.item.ColorConcentrationCMYKAfterApply = 0;
                    colorData.item.ColorConcentrationCMYKAfterApplyViewText = this._model.GetDensityToPercent(0, false);
                    colorData.item.ColorConcentrationColorAfterApply = 0;
                    // IsColorChecked is false here, so the after text becomes the literal "0%", or
                    // empty depending on pixel information. For example, Photo with IsNotPhotoEdit
                    // false gives "0%".
                    this.SetColorAfterApplyViewText(colorData, isDeviceLinkEdit);
                }
                else
                {
                    // Unchecked ink in basic mode: before and after values become 0. The after
                    // text is left to SetColorAfterApplyViewText.
                    colorData.item.ColorConcentrationAfterApply = 0;
                    colorData.item.ColorConcentrationBeforeApply = 0;
                    colorData.item.ColorConcentrationBeforeApplyViewText = this._model.GetDensityToPercent(0, false);
                    this.SetColorAfterApplyViewText(colorData, isDeviceLinkEdit);
                }
            }
        }

        /// <summary>
        /// 检查 IsCheckedPhoto 和 PixelInformation
        /// </summary>
        /// <param name="colorData">颜色数据</param>
        /// <param name="isDeviceLinkEdit">是DeviceLinkEdit</param>
        private void CheckIsCheckedPhotoAndPixelInformation(ColorConcentration colorData, bool isDeviceLinkEdit = false)
        {
            // The branches are tested in order. Photo unchecked while the old pixel information is
            // Photo comes first, then text unchecked with old Text, then current BlackText. Only
            // the last branch shows real densities.
            if (!this.IsCheckedPhoto && ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo.Equals(colorData.oldpixelInformation))
            {
                if (isDeviceLinkEdit)
                {
                    colorData.item.ColorConcentrationCMYKBeforeApply = 0;
                    colorData.item.ColorConcentrationCMYKBeforeApplyViewText = this._model.GetDensityToPercent(0, false);
                    colorData.item.ColorConcentrationCMYKAfterApply = 0;
                    colorData.item.ColorConcentrationCMYKAfterApplyViewText = this._model.GetDensityToPercent(0, false);
                    colorData.item.ColorConcentrationColorAfterApply = 0;
                    // Values are zeroed, but the color-after text is blank when IsNotPhotoEdit is
                    // set, otherwise the zero percentage.
                    colorData.item.ColorConcentrationColorAfterApplyViewText = this.IsNotPhotoEdit ? string.Empty : this._model.GetDensityToPercent(0, false);
                }
                else
                {
                    // The basic mode twin of the photo branch: the after text follows
                    // IsNotPhotoEdit and the before text always shows zero.
                    colorData.item.ColorConcentrationAfterApply = 0;
                    colorData.item.ColorConcentrationAfterApplyViewText = this.IsNotPhotoEdit ? string.Empty : this._model.GetDensityToPercent(0, false);
                    colorData.item.ColorConcentrationBeforeApply = 0;
                    colorData.item.ColorConcentrationBeforeApplyViewText = this._model.GetDensityToPercent(0, false);
                }
            }
            else if (!this.IsCheckedText && ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(colorData.oldpixelInformation))
            {
                // Same zeroing as the photo branch, but IsNotTextEdit decides whether the after
                // text is blanked.
                if (isDeviceLinkEdit)
                {
                    colorData.item.ColorConcentrationCMYKBeforeApply = 0;
                    colorData.item.ColorConcentrationCMYKBeforeApplyViewText = this._model.GetDensityToPercent(0, false);
                    colorData.item.ColorConcentrationCMYKAfterApply = 0;
                    colorData.item.ColorConcentrationCMYKAfterApplyViewText = this._model.GetDensityToPercent(0, false);
                    colorData.item.ColorConcentrationColorAfterApply = 0;
                    colorData.item.ColorConcentrationColorAfterApplyViewText = this.IsNotTextEdit ? string.Empty : this._model.GetDensityToPercent(0, false);
                }
                else
                {
                    // Basic mode for unchecked text: IsNotTextEdit again controls only the after
                    // text.
                    colorData.item.ColorConcentrationAfterApply = 0;
                    colorData.item.ColorConcentrationAfterApplyViewText = this.IsNotTextEdit ? string.Empty : this._model.GetDensityToPercent(0, false);
                    colorData.item.ColorConcentrationBeforeApply = 0;
                    colorData.item.ColorConcentrationBeforeApplyViewText = this._model.GetDensityToPercent(0, false);
                }
            }
            else if (ApplicationStrings.RasterImageViewer_Color_PixlInformation_BlackText.Equals(colorData.pixelInformation))
            {
                // This branch tests the current PixelInformation, not the old one. It zeroes every
                // value and sets every text to the zero percentage with no blanking, and it skips
                // SetColorAfterApplyViewText.
                if (isDeviceLinkEdit)
                {
                    colorData.item.ColorConcentrationCMYKBeforeApply = 0;
                    colorData.item.ColorConcentrationCMYKBeforeApplyViewText = this._model.GetDensityToPercent(0, false);
                    colorData.item.ColorConcentrationCMYKAfterApply = 0;
                    colorData.item.ColorConcentrationCMYKAfterApplyViewText = this._model.GetDensityToPercent(0, false);
                    colorData.item.ColorConcentrationColorAfterApply = 0;
                    colorData.item.ColorConcentrationColorAfterApplyViewText = this._model.GetDensityToPercent(0, false);
                }
                else
                {
                    // Basic mode black text: both after and before show zero percent regardless of
                    // any IsNot*Edit flag.
                    colorData.item.ColorConcentrationAfterApply = 0;
                    colorData.item.ColorConcentrationAfterApplyViewText = this._model.GetDensityToPercent(0, false);
                    colorData.item.ColorConcentrationBeforeApply = 0;
                    colorData.item.ColorConcentrationBeforeApplyViewText = this._model.GetDensityToPercent(0, false);
                }
            }
            else
            {
                if (isDeviceLinkEdit)
                {
                    colorData.item.ColorConcentrationCMYKBeforeApply = Convert.ToDouble(colorData.cmykBefore_density);
                    colorData.item.ColorConcentrationCMYKBeforeApplyViewText = this._model.GetDensityToPercent(colorData.cmykBefore_density, true);
                    colorData.item.ColorConcentrationCMYKAfterApply = Convert.ToDouble(colorData.cmykAfter_density);
                    colorData.item.ColorConcentrationCMYKAfterApplyViewText = this._model.GetDensityToPercent(colorData.cmykAfter_density, true);
                    colorData.item.ColorConcentrationColorAfterApply = Convert.ToDouble(colorData.colorAfter_density);
                    // The color-after text is not set here; it depends on pixel information and
                    // the edit flags.
                    this.SetColorAfterApplyViewText(colorData, isDeviceLinkEdit);
                }
                else
                {
                    // Basic mode shows the modified density as after and the original as before.
                    // The after text is again left to SetColorAfterApplyViewText.
                    colorData.item.ColorConcentrationAfterApply = Convert.ToDouble(colorData.m_density);
                    colorData.item.ColorConcentrationBeforeApply = Convert.ToDouble(colorData.o_density);
                    colorData.item.ColorConcentrationBeforeApplyViewText = this._model.GetDensityToPercent(colorData.o_density, true);
                    this.SetColorAfterApplyViewText(colorData, isDeviceLinkEdit);
                }
            }
        }

        /// <summary>
        /// 设置ColorAfterApplyViewText
        /// </summary>
        /// <param name="colorData">颜色数据</param>
        /// <param name="isDeviceLinkEdit">是DeviceLinkEdit</param>
        private void SetColorAfterApplyViewText(ColorConcentration colorData, bool isDeviceLinkEdit = false)
        {
            //  BasicAdjust / color concentration after apply
            var ccafData = "0%";
            // "0%" stays the result for an unchecked ink. For a checked ink it is replaced by the
            // formatted density for the current mode.
            if (colorData.IsColorChecked)
            {
                if (isDeviceLinkEdit)
                {
                    // Device link mode formats colorAfter_density, which comes from the third info
                    // passed to SetCMYKConcentration.
                    ccafData = this._model.GetDensityToPercent(colorData.colorAfter_density, true);
                }
                else
                {
                    // Basic mode formats m_density, the edited value.
                    ccafData = this._model.GetDensityToPercent(colorData.m_density, true);
                }
            }

            // The current PixelInformation picks which flag can blank the text: Photo uses
            // IsNotPhotoEdit, Text uses IsNotTextEdit, SpotColor uses IsNotSpotEdit. Any other
            // value blanks it.
            if (ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo.Equals(colorData.pixelInformation))
            {
                if (isDeviceLinkEdit)
                {
                    // Device link mode writes the color-after text; basic mode writes the plain
                    // after text.
                    colorData.item.ColorConcentrationColorAfterApplyViewText = this.IsNotPhotoEdit ? string.Empty : ccafData;
                }
                else
                {
                    colorData.item.ColorConcentrationAfterApplyViewText = this.IsNotPhotoEdit ? string.Empty : ccafData;
                }
            }
            else if (ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(colorData.pixelInformation))
            {
                if (isDeviceLinkEdit)
                {
                    // Text pixels are blanked when IsNotTextEdit is set.
                    colorData.item.ColorConcentrationColorAfterApplyViewText = this.IsNotTextEdit ? string.Empty : ccafData;
                }
                else
                {
                    colorData.item.ColorConcentrationAfterApplyViewText = this.IsNotTextEdit ? string.Empty : ccafData;
                }
            }
            else if (ApplicationStrings.RasterImageViewer_Color_PixlInformation_SpotColor.Equals(colorData.pixelInformation))
            {
                if (isDeviceLinkEdit)
                {
                    // Spot color pixels are blanked when IsNotSpotEdit is set.
                    colorData.item.ColorConcentrationColorAfterApplyViewText = this.IsNotSpotEdit ? string.Empty : ccafData;
                }
                else
                {
                    colorData.item.ColorConcentrationAfterApplyViewText = this.IsNotSpotEdit ? string.Empty : ccafData;
                }
            }
            else
            {
                // Any other pixel information, including BlackText reaching here from the
                // unchecked path, leaves the after text empty whether or not the ink is checked.
                if (isDeviceLinkEdit)
                {
                    colorData.item.ColorConcentrationColorAfterApplyViewText = string.Empty;
                }
                else
                {
                    colorData.item.ColorConcentrationAfterApplyViewText = string.Empty;
                }
            }
        }

        #endregion
    }
}
