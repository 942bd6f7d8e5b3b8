namespace TalviTec.PPSP.JobProperty.Models
{
    using System.Resources;
    using TalviTec.PPSP.Foundation.Localizability;
    using TalviTec.PPSP.Services.CommonInfoEnum;
    using TalviTec.PPSP.Framework.Printer.Models;

    /// <summary>
    /// Base Model Class of Job Properties.
    /// </summary>
    public abstract partial class JobPropsBaseModel : JobPropsFoundationModel, ICustomStockModel
    {
        #region Crease
        /// <summary>
        /// Gets or sets the rear cut size of the top and tail trim.
        /// </summary>
        public uint TopAndTailTrimRearCutSize
        {
            // Every property in this class is a thin accessor over the shared settings store: the
            // getter reads with Get and the setter writes with _set under a fixed string key. The
            // key literal, not the property name, identifies the setting. Renaming a property
            // leaves the stored key unchanged, while editing a literal points the property at a
            // different setting.
            get
            {
                // The type argument given to Get is the type the value is read back as. Keep it
                // the same as the property type and the type written in the setter.
                return this.Get<uint>("TopAndTailTrimRearCutSize");
            }

            // No range check is made here. Any uint value is passed to the store as is, and the
            // front cut size setter below behaves the same way.
            set
            {
                this._set("TopAndTailTrimRearCutSize", value);
            }
        }

        /// <summary>
        /// Gets or sets the front cut size of the top and tail trim.
        /// </summary>
        public uint TopAndTailTrimFrontCutSize
        {
            get
            {
                return this.Get<uint>("TopAndTailTrimFrontCutSize");
            }

            set
            {
                this._set("TopAndTailTrimFrontCutSize", value);
            }
        }

        /// <summary>
        /// Gives the paper height that crease positions are mirrored against. For a custom size, or
        /// when no size is selected, it is the custom print length; otherwise it is the height of
        /// the selected standard paper size.
        /// </summary>
        public uint CurrentPaperSizeHeight
        {
            get
            {
                // The flag starts true, so a null SelectedPaperSizeItem is handled as a custom
                // size and the custom print length is used.
                bool CustomSizeChkFlg = true;
                if (SelectedPaperSizeItem != null) 
                {
                    // A custom size is detected only by comparing the selected item's name with
                    // the string returned for COMM_MEDIA_SIZE.CUSTOM. The == operator on strings
                    // is an ordinal, case-sensitive comparison, so both strings must come from the
                    // same text source for a custom size to be recognised.
                    CustomSizeChkFlg = (this.SelectedPaperSizeItem.PaperSizeName == EnumUtility.GetString(COMM_MEDIA_SIZE.CUSTOM));
                }

                // When the size is not custom, SelectedPaperSizeItem is read directly; it is not
                // null here.
                if (CustomSizeChkFlg != true) 
                {
                    return this.SelectedPaperSizeItem.nPaperSizeHeight;
                }
                else
                {
                    // The custom length is cast to uint so both branches return the same type. The
                    // cast does not check the value's range.
                    return (uint)this.ChgPrintPaperSizeLength;                    
                }
            }            
        }
        /// <summary>
        /// get the crease position.
        /// </summary>
        /// <param name="num">crease number</param>
        /// <returns>crease position</returns>
        public uint GetCreasePosition(uint num)
        {
            // The key is "CreasePosition" followed by the decimal number, with no padding. Crease
            // 2 reads "CreasePosition2" and crease 10 reads "CreasePosition10". The direction and
            // pressure getters below build their keys the same way, so one number addresses the
            // same crease in all three.
            return this.Get<uint>("CreasePosition" + num.ToString());
        }

        /// <summary>
        /// get the crease direction.
        /// </summary>
        /// <param name="num">crease number</param>
        /// <returns>crease direction</returns>
        public uint GetCreaseDirection(uint num)
        {
            return this.Get<uint>("CreaseDirection" + num.ToString());
        }

        /// <summary>
        /// get the crease preessure level.
        /// </summary>
        /// <param name="num">crease number</param>
        /// <returns>crease preesure level</returns>
        public uint GetCreasePressureLevel(uint num)
        {
            return this.Get<uint>("CreasePressureLevel" + num.ToString());
        }
        /// <summary>
        /// get the crease position.
        /// </summary>
        /// <param name="id">crease number</param>
        /// <returns>crease position</returns>
        public uint GetCreasePositionUI(uint id)
        {
            // UI ids count the creases in reverse order from the stored numbers. With CreaseNum =
            // 3, id 1 maps to stored crease 3, id 2 to crease 2 and id 3 to crease 1. If the
            // stored creases are numbered in ascending position, this reversal keeps the UI list
            // ascending once positions are measured from the opposite edge.
            uint num = 0;

            // An id beyond CreaseNum falls back to crease 1. With CreaseNum = 3 and id = 4, the
            // test 3 > 3 fails and num becomes 1. An id of 0 makes id - 1 wrap to uint.MaxValue in
            // the default unchecked context, so the test fails and crease 1 is used too. When the
            // test passes, CreaseNum - (id - 1) is at least 1, so num is never 0.
            num = (this.CreaseNum > id - 1) ? (this.CreaseNum - (id - 1)) : 1;

            // Converts a position measured from one paper edge into one measured from the opposite
            // edge. With a height of 297 and a stored position of 100, the UI shows 197. This is
            // uint arithmetic, so the stored position must not exceed the current height; a larger
            // value wraps to a very large number instead of going negative.
            return this.CurrentPaperSizeHeight - this.GetCreasePosition(num);
        }

        /// <summary>
        /// get the crease direction.
        /// </summary>
        /// <param name="id">crease number</param>
        /// <returns>crease direction</returns>
        public uint GetCreaseDirectionUI(uint id)
        {
            uint num = 0;

            // This must use the same index mapping as GetCreasePositionUI, so that one UI id gives
            // the position and the direction of the same crease.
            num = (this.CreaseNum > id - 1) ? (this.CreaseNum - (id - 1)) : 1;

            return this.GetCreaseDirection(num);
        }

        /// <summary>
        /// get the crease preessure level.
        /// </summary>
        /// <param name="id">crease number</param>
        /// <returns>crease preesure level</returns>
        public uint GetCreasePressureLevelUI(uint id)
        {
            uint num = 0;

            // This uses the same mapping as the position and direction getters, so the pressure
            // level belongs to the same crease as the other two values for this id.
            num = (this.CreaseNum > id - 1) ? (this.CreaseNum - (id - 1)) : 1;

            return this.GetCreasePressureLevel(num);
        }
        #endregion

        #region PrintPosition
        /// <summary>
        /// Gets or sets whether the PrintPosition is on or off.
        /// </summary>
        public bool PrintPosition
        {
            get
            {
                // Turning the print position off only writes this flag. The front and back offsets
                // and magnifications below stay stored under their own keys.
                return this.Get<bool>("PrintPosition");
            }

            set
            {
                this._set("PrintPosition", value);
            }
        }

        /// <summary>
        /// Gets or sets the PrintPositionBasis.
        /// </summary>
        public string PrintPositionBasis
        {
            get
            {
                return this.Get<string>("PrintPositionBasis");
            }

            set
            {
                this._set("PrintPositionBasis", value);
            }
        }

        /// <summary>
        /// Gets or sets the PrintPositionFrontWidth.
        /// </summary>
        public int PrintPositionFrontWidth
        {
            get
            {
                // Front offsets are signed ints, so negative values can be stored. No range check
                // is made before writing.
                return this.Get<int>("PrintPositionFrontWidth");
            }

            set
            {
                this._set("PrintPositionFrontWidth", value);
            }
        }

        /// <summary>
        /// Gets or sets the PrintPositionFrontLength.
        /// </summary>
        public int PrintPositionFrontLength
        {
            get
            {
                return this.Get<int>("PrintPositionFrontLength");
            }

            set
            {
                this._set("PrintPositionFrontLength", value);
            }
        }

        /// <summary>
        /// Gets or sets the PrintPositionFrontWidthMag.
        /// </summary>
        public int PrintPositionFrontWidthMag
        {
            get
            {
                // Magnifications are stored separately from the offsets. Changing one does not
                // recalculate the other.
                return this.Get<int>("PrintPositionFrontWidthMag");
            }

            set
            {
                this._set("PrintPositionFrontWidthMag", value);
            }
        }

        /// <summary>
        /// Gets or sets the PrintPositionFrontLengthMag.
        /// </summary>
        public int PrintPositionFrontLengthMag
        {
            get
            {
                return this.Get<int>("PrintPositionFrontLengthMag");
            }

            set
            {
                this._set("PrintPositionFrontLengthMag", value);
            }
        }

        /// <summary>
        /// Gets or sets the PrintPositionBackWidth.
        /// </summary>
        public int PrintPositionBackWidth
        {
            get
            {
                // Back side values are separate keys. Setting a front value never copies it to the
                // back side.
                return this.Get<int>("PrintPositionBackWidth");
            }

            set
            {
                this._set("PrintPositionBackWidth", value);
            }
        }

        /// <summary>
        /// Gets or sets the PrintPositionBackLength.
        /// </summary>
        public int PrintPositionBackLength
        {
            get
            {
                return this.Get<int>("PrintPositionBackLength");
            }

            set
            {
                this._set("PrintPositionBackLength", value);
            }
        }

        /// <summary>
        /// Gets or sets the PrintPositionBackWidthMag.
        /// </summary>
        public int PrintPositionBackWidthMag
        {
            get
            {
                return this.Get<int>("PrintPositionBackWidthMag");
            }

            set
            {
                this._set("PrintPositionBackWidthMag", value);
            }
        }

        /// <summary>
        /// Gets or sets the PrintPositionBackLengthMag.
        /// </summary>
        public int PrintPositionBackLengthMag
        {
            get
            {
                return this.Get<int>("PrintPositionBackLengthMag");
            }

            set
            {
                this._set("PrintPositionBackLengthMag", value);
            }
        }
        #endregion

        #region Auto Image Quality Adjustment(Copy)
        /// <summary>
        /// Gets or sets the ColorMode.
        /// </summary>
        public string ColorMode
        {
            get
            {
                // The front colour mode and BackSideColorMode are independent keys. Writing one
                // leaves the other unchanged.
                return this.Get<string>("ColorMode");
            }

            set
            {
                this._set("ColorMode", value);
            }
        }

        /// <summary>
        /// Gets or sets the BackSideColorMode.
        /// </summary>
        public string BackSideColorMode 
        {
            get
            {
                return this.Get<string>("BackSideColorMode");
            }

            set
            {
                this._set("BackSideColorMode", value);
            }
        }

        /// <summary>
        /// Gets or sets the ImageUserAdjust.
        /// </summary>
        public bool ImageUserAdjust
        {
            get
            {
                // This flag and ImageUserAdjustName are written separately. Clearing the flag
                // keeps the last name stored, and the same holds for the other flag and name pairs
                // in this class.
                return this.Get<bool>("ImageUserAdjust");
            }

            set
            {
                this._set("ImageUserAdjust", value);
            }
        }

        /// <summary>
        /// Gets or sets the ImageUserAdjustName.
        /// </summary>
        public string ImageUserAdjustName
        {
            get
            {
                return this.Get<string>("ImageUserAdjustName");
            }

            set
            {
                this._set("ImageUserAdjustName", value);
            }
        }

        /// <summary>
        /// Gets or sets the ImageTonerCurve.
        /// </summary>
        public bool ImageTonerCurve
        {
            get
            {
                return this.Get<bool>("ImageTonerCurve");
            }

            set
            {
                this._set("ImageTonerCurve", value);
            }
        }

        /// <summary>
        /// Gets or sets the ImageTonerCurveName.
        /// </summary>
        public string ImageTonerCurveName
        {
            get
            {
                return this.Get<string>("ImageTonerCurveName");
            }

            set
            {
                this._set("ImageTonerCurveName", value);
            }
        }

        /// <summary>
        /// Gets or sets the ColorImageSettingToText.
        /// </summary>
        public bool ColorImageSettingToText
        {
            get
            {
                return this.Get<bool>("ColorImageSettingToText");
            }

            set
            {
                this._set("ColorImageSettingToText", value);
            }
        }

        /// <summary>
        /// Gets or sets the TextUserAdjust.
        /// </summary>
        public bool TextUserAdjust
        {
            get
            {
                return this.Get<bool>("TextUserAdjust");
            }

            set
            {
                this._set("TextUserAdjust", value);
            }
        }

        /// <summary>
        /// Gets or sets the TextUserAdjustName.
        /// </summary>
        public string TextUserAdjustName
        {
            get
            {
                return this.Get<string>("TextUserAdjustName");
            }

            set
            {
                this._set("TextUserAdjustName", value);
            }
        }

        /// <summary>
        /// Gets or sets the TextTonerCurve.
        /// </summary>
        public bool TextTonerCurve
        {
            get
            {
                return this.Get<bool>("TextTonerCurve");
            }

            set
            {
                this._set("TextTonerCurve", value);
            }
        }

        /// <summary>
        /// Gets or sets the TextTonerCurveName.
        /// </summary>
        public string TextTonerCurveName
        {
            get
            {
                return this.Get<string>("TextTonerCurveName");
            }

            set
            {
                this._set("TextTonerCurveName", value);
            }
        }

        /// <summary>
        /// Gets or sets the TotalToner.
        /// </summary>
        public string TotalToner
        {
            get
            {
                // Stored as a string, not a number. Callers compare or parse the text themselves.
                return this.Get<string>("TotalToner");
            }

            set
            {
                this._set("TotalToner", value);
            }
        }

        /// <summary>
        /// Gets or sets the DensityType.
        /// </summary>
        public string DensityType
        {
            get
            {
                return this.Get<string>("DensityType");
            }

            set
            {
                this._set("DensityType", value);
            }
        }
        #endregion

        #region RGB Image Color Compensation(Copy)
        /// <summary>
        /// Gets or sets the ReplaceColorSettings.
        /// </summary>
        public bool ReplaceColorSettings
        {
            get
            {
                return this.Get<bool>("ReplaceColorSettings");
            }

            set
            {
                this._set("ReplaceColorSettings", value);
            }
        }

        /// <summary>
        /// Gets or sets the ReplaceColorSettingsName.
        /// </summary>
        public string ReplaceColorSettingsName
        {
            get
            {
                return this.Get<string>("ReplaceColorSettingsName");
            }

            set
            {
                this._set("ReplaceColorSettingsName", value);
            }
        }

        /// <summary>
        /// Gets or sets the RgbColorCorrection.
        /// </summary>
        public bool RgbColorCorrection
        {
            get
            {
                return this.Get<bool>("RgbColorCorrection");
            }

            set
            {
                this._set("RgbColorCorrection", value);
            }
        }

        /// <summary>
        /// Gets or sets the RgbImageCcMode.
        /// </summary>
        public string RgbImageCcMode
        {
            get
            {
                // The mode and RgbImageCcModeCustomName are kept under separate keys. The custom
                // name is stored whatever mode is set.
                return this.Get<string>("RgbImageCcMode");
            }

            set
            {
                this._set("RgbImageCcMode", value);
            }
        }

        /// <summary>
        /// Gets or sets the RgbImageCcModeCustomName.
        /// </summary>
        public string RgbImageCcModeCustomName
        {
            get
            {
                return this.Get<string>("RgbImageCcModeCustomName");
            }

            set
            {
                this._set("RgbImageCcModeCustomName", value);
            }
        }

        /// <summary>
        /// Gets or sets the RgbImageGamma.
        /// </summary>
        public string RgbImageGamma
        {
            get
            {
                return this.Get<string>("RgbImageGamma");
            }

            set
            {
                this._set("RgbImageGamma", value);
            }
        }

        /// <summary>
        /// Gets or sets the RgbImageWhitePoint.
        /// </summary>
        public string RgbImageWhitePoint
        {
            get
            {
                return this.Get<string>("RgbImageWhitePoint");
            }

            set
            {
                this._set("RgbImageWhitePoint", value);
            }
        }

        /// <summary>
        /// Gets or sets the RgbMakeUpPriority.
        /// </summary>
        public bool RgbMakeUpPriority
        {
            get
            {
                return this.Get<bool>("RgbMakeUpPriority");
            }

            set
            {
                this._set("RgbMakeUpPriority", value);
            }
        }

        /// <summary>
        /// Gets or sets the UsePdlRgbRenderingIntent.
        /// </summary>
        public bool UsePdlRgbRenderingIntent
        {
            get
            {
                // This flag and RgbRenderingIntent are independent keys. The stored intent is kept
                // while the flag is on.
                return this.Get<bool>("UsePdlRgbRenderingIntent");
            }

            set
            {
                this._set("UsePdlRgbRenderingIntent", value);
            }
        }

        /// <summary>
        /// Gets or sets the RgbRenderingIntent.
        /// </summary>
        public string RgbRenderingIntent
        {
            get
            {
                return this.Get<string>("RgbRenderingIntent");
            }

            set
            {
                this._set("RgbRenderingIntent", value);
            }
        }

        /// <summary>
        /// Gets or sets the RgbBlackPointCompensation.
        /// </summary>
        public bool RgbBlackPointCompensation
        {
            get
            {
                return this.Get<bool>("RgbBlackPointCompensation");
            }

            set
            {
                this._set("RgbBlackPointCompensation", value);
            }
        }

        /// <summary>
        /// Gets or sets the PreserveYellowPrimary.
        /// </summary>
        public bool PreserveYellowPrimary
        {
            get
            {
                return this.Get<bool>("PreserveYellowPrimary");
            }

            set
            {
                this._set("PreserveYellowPrimary", value);
            }
        }

        /// <summary>
        /// Gets or sets the ConvertCmyk.
        /// </summary>
        public bool ConvertCmyk
        {
            get
            {
                return this.Get<bool>("ConvertCmyk");
            }

            set
            {
                this._set("ConvertCmyk", value);
            }
        }
        #endregion

        #region Image Quality(Copy)
        /// <summary>
        /// Gets or sets the ImagePhotoType.
        /// </summary>
        public string ImagePhotoType
        {
            get
            {
                return this.Get<string>("ImagePhotoType");
            }

            set
            {
                this._set("ImagePhotoType", value);
            }
        }

        /// <summary>
        /// Gets or sets the ImagePhotoAutoCorrection.
        /// </summary>
        public bool ImagePhotoAutoCorrection
        {
            get
            {
                return this.Get<bool>("ImagePhotoAutoCorrection");
            }

            set
            {
                this._set("ImagePhotoAutoCorrection", value);
            }
        }

        /// <summary>
        /// Gets or sets the ImagePhotoTextureType.
        /// </summary>
        public string ImagePhotoTextureType
        {
            get
            {
                return this.Get<string>("ImagePhotoTextureType");
            }

            set
            {
                this._set("ImagePhotoTextureType", value);
            }
        }

        /// <summary>
        /// Gets or sets the ImageComposeDividedImage.
        /// </summary>
        public bool ImageComposeDividedImage
        {
            get
            {
                return this.Get<bool>("ImageComposeDividedImage");
            }

            set
            {
                this._set("ImageComposeDividedImage", value);
            }
        }

        /// <summary>
        /// Gets or sets the ImageAutoWhiteBalance.
        /// </summary>
        public bool ImageAutoWhiteBalance
        {
            get
            {
                return this.Get<bool>("ImageAutoWhiteBalance");
            }

            set
            {
                this._set("ImageAutoWhiteBalance", value);
            }
        }

        /// <summary>
        /// Gets or sets the ImagePersonSkinCorrection.
        /// </summary>
        public bool ImagePersonSkinCorrection
        {
            get
            {
                return this.Get<bool>("ImagePersonSkinCorrection");
            }

            set
            {
                this._set("ImagePersonSkinCorrection", value);
            }
        }

        /// <summary>
        /// Gets or sets the ImageSkyColorCorrection.
        /// </summary>
        public bool ImageSkyColorCorrection
        {
            get
            {
                return this.Get<bool>("ImageSkyColorCorrection");
            }

            set
            {
                this._set("ImageSkyColorCorrection", value);
            }
        }

        /// <summary>
        /// Gets or sets the ImageSRgbAutoBrightness.
        /// </summary>
        public int ImageSRgbAutoBrightness
        {
            get
            {
                return this.Get<int>("ImageSRgbAutoBrightness");
            }

            set
            {
                this._set("ImageSRgbAutoBrightness", value);
            }
        }

        /// <summary>
        /// Gets or sets the ImageContrast.
        /// </summary>
        public int ImageContrast
        {
            get
            {
                return this.Get<int>("ImageContrast");
            }

            set
            {
                this._set("ImageContrast", value);
            }
        }

        /// <summary>
        /// Gets or sets the ImageVividness.
        /// </summary>
        public int ImageVividness
        {
            get
            {
                return this.Get<int>("ImageVividness");
            }

            set
            {
                this._set("ImageVividness", value);
            }
        }

        /// <summary>
        /// Gets or sets the ImageTexture.
        /// </summary>
        public int ImageTexture
        {
            get
            {
                return this.Get<int>("ImageTexture");
            }

            set
            {
                this._set("ImageTexture", value);
            }
        }
        #endregion

        #region Color Mapping(Copy)
        /// <summary>
        /// Gets or sets the CMYKColorCorrection.
        /// </summary>
        public bool CMYKColorCorrection
        {
            get
            {
                // The key is spelled "CmykColorCorrection", which differs from the property name.
                // Anything that reaches this setting by key must use that spelling.
                return this.Get<bool>("CmykColorCorrection");
            }

            set
            {
                this._set("CmykColorCorrection", value);
            }
        }

        /// <summary>
        /// Gets or sets the CmykColorCorrectionProfileType.
        /// </summary>
        public string CmykColorCorrectionProfileType
        {
            get
            {
                return this.Get<string>("CmykColorCorrectionProfileType");
            }

            set
            {
                this._set("CmykColorCorrectionProfileType", value);
            }
        }

        /// <summary>
        /// Gets or sets the CmykDeviceLinkProfile.
        /// </summary>
        public string CmykDeviceLinkProfile
        {
            get
            {
                return this.Get<string>("CmykDeviceLinkProfile");
            }

            set
            {
                this._set("CmykDeviceLinkProfile", value);
            }
        }

        /// <summary>
        /// Gets or sets the CmykDeviceLinkProfileToBackSide.
        /// </summary>
        public bool CmykDeviceLinkProfileToBackSide
        {
            get
            {
                // This flag and BackSideCmykDeviceLinkProfile are stored separately. Setting the
                // flag does not copy the front profile to the back side.
                return this.Get<bool>("CmykDeviceLinkProfileToBackSide");
            }

            set
            {
                this._set("CmykDeviceLinkProfileToBackSide", value);
            }
        }

        /// <summary>
        /// Gets or sets the BackSideCmykDeviceLinkProfile.
        /// </summary>
        public string BackSideCmykDeviceLinkProfile
        {
            get
            {
                return this.Get<string>("BackSideCmykDeviceLinkProfile");
            }

            set
            {
                this._set("BackSideCmykDeviceLinkProfile", value);
            }
        }

        /// <summary>
        /// Gets or sets the CmykImageProfileType.
        /// </summary>
        public string CmykImageProfileType
        {
            get
            {
                return this.Get<string>("CmykImageProfileType");
            }

            set
            {
                this._set("CmykImageProfileType", value);
            }
        }

        /// <summary>
        /// Gets or sets the CmykImageProfileName.
        /// </summary>
        public string CmykImageProfileName
        {
            get
            {
                return this.Get<string>("CmykImageProfileName");
            }

            set
            {
                this._set("CmykImageProfileName", value);
            }
        }

        /// <summary>
        /// Gets or sets the CmykQuickProfileGeneration.
        /// </summary>
        public bool CmykQuickProfileGeneration
        {
            get
            {
                return this.Get<bool>("CmykQuickProfileGeneration");
            }

            set
            {
                this._set("CmykQuickProfileGeneration", value);
            }
        }

        /// <summary>
        /// Gets or sets the CmykColorCorrectionSystem.
        /// </summary>
        public bool CmykColorCorrectionSystem
        {
            get
            {
                return this.Get<bool>("CmykColorCorrectionSystem");
            }

            set
            {
                this._set("CmykColorCorrectionSystem", value);
            }
        }

        /// <summary>
        /// Gets or sets the CmykMakeUpPriority.
        /// </summary>
        public bool CmykMakeUpPriority
        {
            get
            {
                return this.Get<bool>("CmykMakeUpPriority");
            }

            set
            {
                this._set("CmykMakeUpPriority", value);
            }
        }

        /// <summary>
        /// Gets or sets the UsePdlCmykRenderingIntent.
        /// </summary>
        public bool UsePdlCmykRenderingIntent
        {
            get
            {
                return this.Get<bool>("UsePdlCmykRenderingIntent");
            }

            set
            {
                this._set("UsePdlCmykRenderingIntent", value);
            }
        }

        /// <summary>
        /// Gets or sets the CmykRenderingIntent.
        /// </summary>
        public string CmykRenderingIntent
        {
            get
            {
                return this.Get<string>("CmykRenderingIntent");
            }

            set
            {
                this._set("CmykRenderingIntent", value);
            }
        }

        /// <summary>
        /// Gets or sets the PdfXIntent.
        /// </summary>
        public bool PdfXIntent
        {
            get
            {
                return this.Get<bool>("PdfXIntent");
            }

            set
            {
                this._set("PdfXIntent", value);
            }
        }

        /// <summary>
        /// Gets or sets the CmykBlackPointCompensation.
        /// </summary>
        public bool CmykBlackPointCompensation
        {
            get
            {
                return this.Get<bool>("CmykBlackPointCompensation");
            }

            set
            {
                this._set("CmykBlackPointCompensation", value);
            }
        }

        /// <summary>
        /// Gets or sets the CmykKPreservation.
        /// </summary>
        public bool CmykKPreservation
        {
            get
            {
                return this.Get<bool>("CmykKPreservation");
            }

            set
            {
                this._set("CmykKPreservation", value);
            }
        }

        /// <summary>
        /// Gets or sets the CmykKReset.
        /// </summary>
        public bool CmykKReset
        {
            get
            {
                return this.Get<bool>("CmykKReset");
            }

            set
            {
                this._set("CmykKReset", value);
            }
        }

        /// <summary>
        /// Gets or sets the CmykK100Reset.
        /// </summary>
        public uint CmykK100Reset
        {
            get
            {
                // Any uint is accepted and written without a range check.
                return this.Get<uint>("CmykK100Reset");
            }

            set
            {
                this._set("CmykK100Reset", value);
            }
        }
        #endregion

        #region Printer-Specific Color Mapping(Copy)
        /// <summary>
        /// Gets or sets the PrinterStandardUI.
        /// </summary>
        public bool PrinterStandardUI
        {
            get
            {
                return this.Get<bool>("PrinterStandardUI");
            }

            set
            {
                this._set("PrinterStandardUI", value);
            }
        }

        /// <summary>
        /// Gets or sets the RenderingProfileType.
        /// </summary>
        public string RenderingProfileType
        {
            get
            {
                return this.Get<string>("RenderingProfileType");
            }

            set
            {
                this._set("RenderingProfileType", value);
            }
        }

        /// <summary>
        /// Gets or sets the RenderingProfileName.
        /// </summary>
        public string RenderingProfileName
        {
            get
            {
                return this.Get<string>("RenderingProfileName");
            }

            set
            {
                this._set("RenderingProfileName", value);
            }
        }

        /// <summary>
        /// Gets or sets the RenderingProfileToBackSide.
        /// </summary>
        public bool RenderingProfileToBackSide
        {
            get
            {
                // This flag and the BackSideRenderingProfile settings are independent keys.
                // Setting it copies nothing to the back side.
                return this.Get<bool>("RenderingProfileToBackSide");
            }

            set
            {
                this._set("RenderingProfileToBackSide", value);
            }
        }

        /// <summary>
        /// Gets or sets the PrinterStandardBackSideUI.
        /// </summary>
        public bool PrinterStandardBackSideUI
        {
            get
            {
                return this.Get<bool>("PrinterStandardBackSideUI");
            }

            set
            {
                this._set("PrinterStandardBackSideUI", value);
            }
        }

        /// <summary>
        /// Gets or sets the BackSideRenderingProfileType.
        /// </summary>
        public string BackSideRenderingProfileType
        {
            get
            {
                return this.Get<string>("BackSideRenderingProfileType");
            }

            set
            {
                this._set("BackSideRenderingProfileType", value);
            }
        }

        /// <summary>
        /// Gets or sets the BackSideRenderingProfileName.
        /// </summary>
        public string BackSideRenderingProfileName
        {
            get
            {
                return this.Get<string>("BackSideRenderingProfileName");
            }

            set
            {
                this._set("BackSideRenderingProfileName", value);
            }
        }

        /// <summary>
        /// Gets or sets the SpotColorCorrectionProfile.
        /// </summary>
        public string SpotColorCorrectionProfile
        {
            get
            {
                return this.Get<string>("SpotColorCorrectionProfile");
            }

            set
            {
                this._set("SpotColorCorrectionProfile", value);
            }
        }

        /// <summary>
        /// Gets or sets the SpotColorCorrectionProfileName.
        /// </summary>
        public string SpotColorCorrectionProfileName
        {
            get
            {
                return this.Get<string>("SpotColorCorrectionProfileName");
            }

            set
            {
                this._set("SpotColorCorrectionProfileName", value);
            }
        }

        /// <summary>
        /// Gets or sets the SpotColorCorrectionIntent.
        /// </summary>
        public string SpotColorCorrectionIntent
        {
            get
            {
                return this.Get<string>("SpotColorCorrectionIntent");
            }

            set
            {
                this._set("SpotColorCorrectionIntent", value);
            }
        }

        /// <summary>
        /// Gets or sets the SpotColorCorrectionProfileType.
        /// </summary>
        public int SpotColorCorrectionProfileType
        {
            get
            {
                // This profile type is read as int, while the other profile-type settings in this
                // class are strings. Changing its type means changing the get, the set and the
                // property type together.
                return this.Get<int>("SpotColorCorrectionProfileType");
            }

            set
            {
                this._set("SpotColorCorrectionProfileType", value);
            }
        }

        /// <summary>
        /// Gets or sets the SpotColorCorrection.
        /// </summary>
        public bool SpotColorCorrection
        {
            get
            {
                return this.Get<bool>("SpotColorCorrection");
            }

            set
            {
                this._set("SpotColorCorrection", value);
            }
        }
        #endregion

        #region Color Adjustment(Copy)
        /// <summary>
        /// Gets or sets the CmykAdjustmentSpotColor.
        /// </summary>
        public bool CmykAdjustmentSpotColor
        {
            get
            {
                return this.Get<bool>("CmykAdjustmentSpotColor");
            }

            set
            {
                this._set("CmykAdjustmentSpotColor", value);
            }
        }
        #endregion

        #region artwork
        /// <summary>
        /// Gets or sets the two-color press simulation
        /// </summary>
        public bool TwoColorPressSimulation
        {
            get
            {
                // Each plate has a bool flag and a spot name under separate keys. A spot name
                // stays stored when its plate flag is off.
                return this.Get<bool>("TwoColorPressSimulation");
            }

            set
            {
                this._set("TwoColorPressSimulation", value);
            }
        }

        /// <summary>
        /// Gets or sets the C Plate.
        /// </summary>
        public bool TwoColorPressSimulationCPlate
        {
            get
            {
                return this.Get<bool>("TwoColorPressSimulationCPlate");
            }

            set
            {
                this._set("TwoColorPressSimulationCPlate", value);
            }
        }

        /// <summary>
        /// Gets or sets the C Spot Name.
        /// </summary>
        public string TwoColorPressSimulationCSpotName
        {
            get
            {
                return this.Get<string>("TwoColorPressSimulationCSpotName");
            }

            set
            {
                this._set("TwoColorPressSimulationCSpotName", value);
            }
        }

        /// <summary>
        /// Gets or sets the M Plate.
        /// </summary>
        public bool TwoColorPressSimulationMPlate
        {
            get
            {
                return this.Get<bool>("TwoColorPressSimulationMPlate");
            }

            set
            {
                this._set("TwoColorPressSimulationMPlate", value);
            }
        }

        /// <summary>
        /// Gets or sets the M Spot Name.
        /// </summary>
        public string TwoColorPressSimulationMSpotName
        {
            get
            {
                return this.Get<string>("TwoColorPressSimulationMSpotName");
            }

            set
            {
                this._set("TwoColorPressSimulationMSpotName", value);
            }
        }

        /// <summary>
        /// Gets or sets the Y Plate.
        /// </summary>
        public bool TwoColorPressSimulationYPlate
        {
            get
            {
                return this.Get<bool>("TwoColorPressSimulationYPlate");
            }

            set
            {
                this._set("TwoColorPressSimulationYPlate", value);
            }
        }

        /// <summary>
        /// Gets or sets the Y Spot Name.
        /// </summary>
        public string TwoColorPressSimulationYSpotName
        {
            get
            {
                return this.Get<string>("TwoColorPressSimulationYSpotName");
            }

            set
            {
                this._set("TwoColorPressSimulationYSpotName", value);
            }
        }

        /// <summary>
        /// Gets or sets the K Plate.
        /// </summary>
        public bool TwoColorPressSimulationKPlate
        {
            get
            {
                return this.Get<bool>("TwoColorPressSimulationKPlate");
            }

            set
            {
                this._set("TwoColorPressSimulationKPlate", value);
            }
        }

        /// <summary>
        /// Gets or sets the K Spot Name.
        /// </summary>
        public string TwoColorPressSimulationKSpotName
        {
            get
            {
                return this.Get<string>("TwoColorPressSimulationKSpotName");
            }

            set
            {
                this._set("TwoColorPressSimulationKSpotName", value);
            }
        }

        /// <summary>
        /// Gets or sets the Spot Plate.
        /// </summary>
        public bool TwoColorPressSimulationSpotPlate
        {
            get
            {
                return this.Get<bool>("TwoColorPressSimulationSpotPlate");
            }

            set
            {
                this._set("TwoColorPressSimulationSpotPlate", value);
            }
        }

        /// <summary>
        /// Gets or sets the Spot Name.
        /// </summary>
        public string TwoColorPressSimulationSpotSpotName
        {
            get
            {
                return this.Get<string>("TwoColorPressSimulationSpotSpotName");
            }

            set
            {
                this._set("TwoColorPressSimulationSpotSpotName", value);
            }
        }
        #endregion

        /// <summary>
        /// Gets or sets the Brightness.
        /// </summary>
        public int Brightness
        {
            get
            {
                return this.Get<int>("Brightness");
            }

            set
            {
                this._set("Brightness", value);
            }
        }

        /// <summary>
        /// Gets or sets the Sharpness.
        /// </summary>
        public int Sharpness
        {
            get
            {
                return this.Get<int>("Sharpness");
            }

            set
            {
                this._set("Sharpness", value);
            }
        }

        /// <summary>
        /// Gets or sets the SharpnessArea.
        /// </summary>
        public int SharpnessArea
        {
            get
            {
                return this.Get<int>("SharpnessArea");
            }

            set
            {
                this._set("SharpnessArea", value);
            }
        }

        /// <summary>
        /// Gets or sets the ImageScreen.
        /// </summary>
        public string ImageScreen
        {
            get
            {
                return this.Get<string>("ImageScreen");
            }

            set
            {
                this._set("ImageScreen", value);
            }
        }

        /// <summary>
        /// Gets or sets the ImageCalibrationType.
        /// </summary>
        public string ImageCalibrationType
        {
            get
            {
                return this.Get<string>("ImageCalibrationType");
            }

            set
            {
                this._set("ImageCalibrationType", value);
            }
        }

        /// <summary>
        /// Gets or sets the ImageCalibration.
        /// </summary>
        public string ImageCalibration
        {
            get
            {
                return this.Get<string>("ImageCalibration");
            }

            set
            {
                this._set("ImageCalibration", value);
            }
        }

        /// <summary>
        /// Gets or sets the IQImageSettingToText.
        /// </summary>
        public bool IQImageSettingToText
        {
            get
            {
                return this.Get<bool>("IQImageSettingToText");
            }

            set
            {
                this._set("IQImageSettingToText", value);
            }
        }

        /// <summary>
        /// Gets or sets the TextScreen.
        /// </summary>
        public string TextScreen
        {
            get
            {
                return this.Get<string>("TextScreen");
            }

            set
            {
                this._set("TextScreen", value);
            }
        }

        /// <summary>
        /// Gets or sets the TextCalibrationType.
        /// </summary>
        public string TextCalibrationType
        {
            get
            {
                return this.Get<string>("TextCalibrationType");
            }

            set
            {
                this._set("TextCalibrationType", value);
            }
        }

        /// <summary>
        /// Gets or sets the TextCalibration.
        /// </summary>
        public string TextCalibration
        {
            get
            {
                return this.Get<string>("TextCalibration");
            }

            set
            {
                this._set("TextCalibration", value);
            }
        }

        /// <summary>
        /// Gets or sets the GraphicsTreatmentBase.
        /// </summary>
        public uint GraphicsTreatmentBase
        {
            get
            {
                // The base and mode of graphics treatment are stored as plain uints, and no range
                // check is made here.
                return this.Get<uint>("GraphicsTreatmentBase");
            }

            set
            {
                this._set("GraphicsTreatmentBase", value);
            }
        }

        /// <summary>
        /// Gets or sets the GraphicsTreatmentMode.
        /// </summary>
        public uint GraphicsTreatmentMode
        {
            get
            {
                return this.Get<uint>("GraphicsTreatmentMode");
            }

            set
            {
                this._set("GraphicsTreatmentMode", value);
            }
        }

        /// <summary>
        /// Gets or sets the IndividualGraphicsScreen.
        /// </summary>
        public bool IndividualGraphicsScreen
        {
            get
            {
                return this.Get<bool>("IndividualGraphicsScreen");
            }

            set
            {
                this._set("IndividualGraphicsScreen", value);
            }
        }

        /// <summary>
        /// Gets or sets the GraphicsScreen.
        /// </summary>
        public uint GraphicsScreen
        {
            get
            {
                return this.Get<uint>("GraphicsScreen");
            }

            set
            {
                this._set("GraphicsScreen", value);
            }
        }

        /// <summary>
        /// Gets or sets the PrinterMode.
        /// </summary>
        public string PrinterMode
        {
            get
            {
                return this.Get<string>("PrinterMode");
            }

            set
            {
                this._set("PrinterMode", value);
            }
        }

        /// <summary>
        /// Gets or sets the PsOverPrint.
        /// </summary>
        public bool PsOverPrint
        {
            get
            {
                return this.Get<bool>("PsOverPrint");
            }

            set
            {
                this._set("PsOverPrint", value);
            }
        }

        /// <summary>
        /// Gets or sets the WhiteObjectKnockout.
        /// </summary>
        public bool WhiteObjectKnockout
        {
            get
            {
                return this.Get<bool>("WhiteObjectKnockout");
            }

            set
            {
                this._set("WhiteObjectKnockout", value);
            }
        }

        /// <summary>
        /// Gets or sets the KOverPrint.
        /// </summary>
        public bool KOverPrint
        {
            get
            {
                return this.Get<bool>("KOverPrint");
            }

            set
            {
                this._set("KOverPrint", value);
            }
        }

        /// <summary>
        /// Gets or sets the KOverPrintThreshold.
        /// </summary>
        public int KOverPrintThreshold
        {
            get
            {
                // A signed int that is written without a range check.
                return this.Get<int>("KOverPrintThreshold");
            }

            set
            {
                this._set("KOverPrintThreshold", value);
            }
        }

        /// <summary>
        /// Gets or sets the GlossControl.
        /// </summary>
        public string GlossControl
        {
            get
            {
                return this.Get<string>("GlossControl");
            }

            set
            {
                this._set("GlossControl", value);
            }
        }

        /// <summary>
        /// Gets or sets the OutlineEmphasis.
        /// </summary>
        public bool OutlineEmphasis
        {
            get
            {
                return this.Get<bool>("OutlineEmphasis");
            }

            set
            {
                this._set("OutlineEmphasis", value);
            }
        }

        /// <summary>
        /// Gets or sets the OutlineEmphasisLevel.
        /// </summary>
        public int OutlineEmphasisLevel
        {
            get
            {
                return this.Get<int>("OutlineEmphasisLevel");
            }

            set
            {
                this._set("OutlineEmphasisLevel", value);
            }
        }

        /// <summary>
        /// Gets or sets the EdgeEnhancement.
        /// </summary>
        public bool EdgeEnhancement
        {
            get
            {
                return this.Get<bool>("EdgeEnhancement");
            }

            set
            {
                this._set("EdgeEnhancement", value);
            }
        }

        /// <summary>
        /// Gets or sets the ImageEnhance.
        /// </summary>
        public bool ImageEnhance
        {
            get
            {
                return this.Get<bool>("ImageEnhance");
            }

            set
            {
                this._set("ImageEnhance", value);
            }
        }

        /// <summary>
        /// Gets or sets whether RgbBlackConvertedToK is enabled or disabled.
        /// </summary>
        public bool RgbBlackConvertedToK
        {
            get
            {
                return this.Get<bool>("RgbBlackConvertedToK");
            }

            set
            {
                this._set("RgbBlackConvertedToK", value);
            }
        }

        /// <summary>
        /// Gets or sets the ReplaceRgbBlackWithKArea.
        /// </summary>
        public int ReplaceRgbBlackWithKArea
        {
            get
            {
                return this.Get<int>("ReplaceRgbBlackWithKArea");
            }

            set
            {
                this._set("ReplaceRgbBlackWithKArea", value);
            }
        }

        /// <summary>
        /// Gets or sets whether GraySubstitution is enabled or disabled.
        /// </summary>
        public bool GraySubstitution
        {
            get
            {
                return this.Get<bool>("GraySubstitution");
            }

            set
            {
                this._set("GraySubstitution", value);
            }
        }

        /// <summary>
        /// Gets or sets the ReplaceRgbGrayWithKArea.
        /// </summary>
        public int ReplaceRgbGrayWithKArea
        {
            get
            {
                return this.Get<int>("ReplaceRgbGrayWithKArea");
            }

            set
            {
                this._set("ReplaceRgbGrayWithKArea", value);
            }
        }

        /// <summary>
        /// Gets or sets the SeparetionsProcess.
        /// </summary>
        public string SeparetionsProcess
        {
            get
            {
                // The key literal must stay exactly as written, so that settings already stored
                // under it are still read.
                return this.Get<string>("SeparetionsProcess");
            }

            set
            {
                this._set("SeparetionsProcess", value);
            }
        }

        /// <summary>
        /// Gets or sets the SpotColorPermeability.
        /// </summary>
        public string SpotColorPermeability
        {
            get
            {
                return this.Get<string>("SpotColorPermeability");
            }

            set
            {
                this._set("SpotColorPermeability", value);
            }
        }

        /// <summary>
        /// Gets or sets the TrappingProcessMode.
        /// </summary>
        public string TrappingProcessMode
        {
            get
            {
                return this.Get<string>("TrappingProcessMode");
            }

            set
            {
                this._set("TrappingProcessMode", value);
            }
        }

        /// <summary>
        /// Gets or sets the TrappingProcessFile.
        /// </summary>
        public string TrappingProcessFile
        {
            get
            {
                return this.Get<string>("TrappingProcessFile");
            }

            set
            {
                this._set("TrappingProcessFile", value);
            }
        }

        /// <summary>
        /// Gets or sets the IgnoreTrap.
        /// </summary>
        public bool IgnoreTrap
        {
            get
            {
                return this.Get<bool>("IgnoreTrap");
            }

            set
            {
                this._set("IgnoreTrap", value);
            }
        }

        /// <summary>
        /// Gets or sets the ImageQuality.
        /// </summary>
        public string ImageQuality
        {
            get
            {
                return this.Get<string>("ImageQuality");
            }

            set
            {
                this._set("ImageQuality", value);
            }
        }

        /// <summary>
        /// Gets or sets the StrokeAdjust.
        /// </summary>
        public string StrokeAdjust
        {
            get
            {
                return this.Get<string>("StrokeAdjust");
            }

            set
            {
                this._set("StrokeAdjust", value);
            }
        }

        /// <summary>
        /// Gets or sets whether HighSpeedEps is enabled or disabled.
        /// </summary>
        public bool HighSpeedEps
        {
            get
            {
                return this.Get<bool>("HighSpeedEps");
            }

            set
            {
                this._set("HighSpeedEps", value);
            }
        }

        /// <summary>
        /// Gets or sets whether EdgeDensity is enabled or disabled.
        /// </summary>
        public bool EdgeDensity
        {
            get
            {
                return this.Get<bool>("EdgeDensity");
            }

            set
            {
                this._set("EdgeDensity", value);
            }
        }

        /// <summary>
        /// Gets or sets the EdgeDensityLevel.
        /// </summary>
        public uint EdgeDensityLevel
        {
            get
            {
                return this.Get<uint>("EdgeDensityLevel");
            }

            set
            {
                this._set("EdgeDensityLevel", value);
            }
        }

        /// <summary>
        /// Gets or sets whether GradationCorrection is enabled or disabled.
        /// </summary>
        public bool GradationCorrection
        {
            get
            {
                return this.Get<bool>("GradationCorrection");
            }

            set
            {
                this._set("GradationCorrection", value);
            }
        }

        /// <summary>
        /// Gets or sets the GradationArea.
        /// </summary>
        public int GradationArea
        {
            get
            {
                return this.Get<int>("GradationArea");
            }

            set
            {
                this._set("GradationArea", value);
            }
        }

        /// <summary>
        /// Gets or sets whether BarcodeCorrection is enabled or disabled.
        /// </summary>
        public bool BarCodeCorrection
        {
            get
            {
                return this.Get<bool>("BarCodeCorrection");
            }

            set
            {
                this._set("BarCodeCorrection", value);
            }
        }

        /// <summary>
        /// Gets or sets the MinimumLineWidthBase.
        /// </summary>
        public uint MinimumLineWidthBase
        {
            get
            {
                return this.Get<uint>("MinimumLineWidthBase");
            }

            set
            {
                this._set("MinimumLineWidthBase", value);
            }
        }

        /// <summary>
        /// Gets or sets the MinimumLineWidthValue.
        /// </summary>
        public uint MinimumLineWidthValue
        {
            get
            {
                return this.Get<uint>("MinimumLineWidthValue");
            }

            set
            {
                this._set("MinimumLineWidthValue", value);
            }
        }
        #region Form(Copy)
        /// <summary>
        /// Gets or sets the VariablePrintMode.
        /// </summary>
        public bool VariablePrintMode
        {
            get
            {
                return this.Get<bool>("VariablePrintMode");
            }

            set
            {
                this._set("VariablePrintMode", value);
            }
        }

        /// <summary>
        /// Gets or sets the FormNameUI.
        /// </summary>
        public string FormNameUI
        {
            get
            {
                // FormNameUI and FormName are separate keys. Writing one never updates the other.
                return this.Get<string>("FormNameUI");
            }

            set
            {
                this._set("FormNameUI", value);
            }
        }

        /// <summary>
        /// Gets or sets the FormName.
        /// </summary>
        public string FormName
        {
            get
            {
                return this.Get<string>("FormName");
            }

            set
            {
                this._set("FormName", value);
            }
        }

        /// <summary>
        /// Gets or sets the EraseWhiteBackground.
        /// </summary>
        public bool EraseWhiteBackground
        {
            get
            {
                return this.Get<bool>("EraseWhiteBackground");
            }

            set
            {
                this._set("EraseWhiteBackground", value);
            }
        }

        /// <summary>
        /// Gets or sets the FormOrder.
        /// </summary>
        public string FormOrder
        {
            get
            {
                return this.Get<string>("FormOrder");
            }

            set
            {
                this._set("FormOrder", value);
            }
        }

        /// <summary>
        /// Gets or sets the FormAngle.
        /// </summary>
        public string FormAngle
        {
            get
            {
                return this.Get<string>("FormAngle");
            }

            set
            {
                this._set("FormAngle", value);
            }
        }

        /// <summary>
        /// Gets or sets the FormPositionWidth.
        /// </summary>
        public int FormPositionWidth
        {
            get
            {
                // Form position offsets are signed ints, and no range check is made here.
                return this.Get<int>("FormPositionWidth");
            }

            set
            {
                this._set("FormPositionWidth", value);
            }
        }

        /// <summary>
        /// Gets or sets the FormPositionLength.
        /// </summary>
        public int FormPositionLength
        {
            get
            {
                return this.Get<int>("FormPositionLength");
            }

            set
            {
                this._set("FormPositionLength", value);
            }
        }

        /// <summary>
        /// Gets or sets the FormFitting.
        /// </summary>
        public bool FormFitting
        {
            get
            {
                return this.Get<bool>("FormFitting");
            }

            set
            {
                this._set("FormFitting", value);
            }
        }

        /// <summary>
        /// Gets or sets the FormJobMapping.
        /// </summary>
        public string FormJobMapping
        {
            get
            {
                return this.Get<string>("FormJobMapping");
            }

            set
            {
                this._set("FormJobMapping", value);
            }
        }
        #endregion

        #region Pagination(Copy)
        /// <summary>
        /// Gets or sets the PaginationMode.
        /// </summary>
        public string PaginationMode
        {
            get
            {
                return this.Get<string>("PaginationMode");
            }

            set
            {
                this._set("PaginationMode", value);
            }
        }

        /// <summary>
        /// Gets or sets the PaginationTemplate.
        /// </summary>
        public string PaginationTemplate
        {
            get
            {
                return this.Get<string>("PaginationTemplate");
            }

            set
            {
                this._set("PaginationTemplate", value);
            }
        }

        /// <summary>
        /// Gets or sets the PaginationStartPage.
        /// </summary>
        public int PaginationStartPage
        {
            get
            {
                // The start and end pages are independent keys. Nothing here enforces that the
                // start page is not after the end page.
                return this.Get<int>("PaginationStartPage");
            }

            set
            {
                this._set("PaginationStartPage", value);
            }
        }

        /// <summary>
        /// Gets or sets the PaginationEndPage.
        /// </summary>
        public int PaginationEndPage
        {
            get
            {
                return this.Get<int>("PaginationEndPage");
            }

            set
            {
                this._set("PaginationEndPage", value);
            }
        }

        /// <summary>
        /// Gets or sets the PaginationStartNumber.
        /// </summary>
        public int PaginationStartNumber
        {
            get
            {
                return this.Get<int>("PaginationStartNumber");
            }

            set
            {
                this._set("PaginationStartNumber", value);
            }
        }

        /// <summary>
        /// Gets or sets the PaginationTotalPagePrint.
        /// </summary>
        public bool PaginationTotalPagePrint
        {
            get
            {
                return this.Get<bool>("PaginationTotalPagePrint");
            }

            set
            {
                this._set("PaginationTotalPagePrint", value);
            }
        }

        /// <summary>
        /// Gets or sets the PaginationPreString.
        /// </summary>
        public string PaginationPreString
        {
            get
            {
                return this.Get<string>("PaginationPreString");
            }

            set
            {
                this._set("PaginationPreString", value);
            }
        }

        /// <summary>
        /// Gets or sets the PaginationPostString.
        /// </summary>
        public string PaginationPostString
        {
            get
            {
                return this.Get<string>("PaginationPostString");
            }

            set
            {
                this._set("PaginationPostString", value);
            }
        }

        /// <summary>
        /// Gets or sets the PaginationFontName.
        /// </summary>
        public string PaginationFontName
        {
            get
            {
                return this.Get<string>("PaginationFontName");
            }

            set
            {
                this._set("PaginationFontName", value);
            }
        }

        /// <summary>
        /// Gets or sets the PaginationFontSize.
        /// </summary>
        public uint PaginationFontSize
        {
            get
            {
                // The font size is any uint, with no range check before writing.
                return this.Get<uint>("PaginationFontSize");
            }

            set
            {
                this._set("PaginationFontSize", value);					
            }
        }

        /// <summary>
        /// Gets or sets the PaginationFontColor.
        /// </summary>
        public uint PaginationFontColor
        {
            get
            {
                // The colour is kept as a single uint, and its packing is decided by whoever reads
                // it.
                return this.Get<uint>("PaginationFontColor");
            }

            set
            {
                this._set("PaginationFontColor", value);
            }
        }

        /// <summary>
        /// Gets or sets the PaginationBackground.
        /// </summary>
        public uint PaginationBackground
        {
            get
            {
                // This background setting and PaginationBackgroundColor are separate keys.
                // Changing one leaves the other as stored.
                return this.Get<uint>("PaginationBackground");
            }

            set
            {
                this._set("PaginationBackground", value);
            }
        }

        /// <summary>
        /// Gets or sets the PaginationBackgroundColor.
        /// </summary>
        public uint PaginationBackgroundColor
        {
            get
            {
                return this.Get<uint>("PaginationBackgroundColor");
            }

            set
            {
                this._set("PaginationBackgroundColor", value);
            }
        }

        /// <summary>
        /// Gets or sets the PaginationFrontPosition.
        /// </summary>
        public uint PaginationFrontPosition
        {
            get
            {
                return this.Get<uint>("PaginationFrontPosition");
            }

            set
            {
                this._set("PaginationFrontPosition", value);
            }
        }
        #endregion
    }
}
