/*
 * Formats colour density values as percent strings and exposes the viewer's screen state as
 * bindable properties. Each property reads and writes a backing field declared in another part of
 * the class. Every setter stores the new value first and then calls OnPropertyChanged with the
 * property's own name as a string literal. Listeners therefore read the updated field when they
 * are notified.
 */
using System;
using System.Windows;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// ラスターイメージビューアのモデル: 表示用の変換
    /// </summary>
    public partial class RasterImageViewerModel
    {
        /// <summary>
        /// 表示用のパーセント文字列を返す。isDensity が true のとき value は濃度 (0-255) で、
        /// 255 に対する割合を小数2桁に丸めて百分率にする (128 は "50%")。false のとき value はそのまま百分率。
        /// </summary>
        public string GetDensityToPercent(uint value, bool isDensity)
        {
            // Rounding to two decimals happens before the multiply by 100, so the result is a
            // whole-number percentage. For example, 255 becomes 1.0 and then 100, and 0 becomes 0.
            // When isDensity is false, the uint is only widened to double, so 75 stays 75 whatever
            // its range.
            double percent = isDensity ? Math.Round(value / 255.0, 2) * 100 : value;
            // The default double formatting prints whole values without a decimal point, so 100.0
            // becomes "100%". The formatting follows the current culture.
            return percent.ToString() + "%";
        }

        #region 画面の状態 (フィールドは RasterImageViewerModel.FieldsAndNativeImports.cs、ビューモデルが読み書きする)

        /// <summary>
        /// Setters do not compare old and new values. Assigning the same value still raises a
        /// change notification. The literal passed to OnPropertyChanged must match the property
        /// name exactly, or bound listeners will not see the change.
        /// </summary>
        public bool CmykColorCorrectionSystem
        {
            get { return _cmykColorCorrectionSystem; }
            set { _cmykColorCorrectionSystem = value; OnPropertyChanged("CmykColorCorrectionSystem"); }
        }

        public string CmykDeviceLinkProfile
        {
            get { return _cmykDeviceLinkProfile; }
            set { _cmykDeviceLinkProfile = value; OnPropertyChanged("CmykDeviceLinkProfile"); }
        }

        public string CmykImageProfileName
        {
            get { return _cmykImageProfileName; }
            set { _cmykImageProfileName = value; OnPropertyChanged("CmykImageProfileName"); }
        }

        public string CurrentPreView
        {
            get { return _currentPreView; }
            set { _currentPreView = value; OnPropertyChanged("CurrentPreView"); }
        }

        public bool DviceLinkFeedBackStatus
        {
            get { return _dviceLinkFeedBackStatus; }
            set { _dviceLinkFeedBackStatus = value; OnPropertyChanged("DviceLinkFeedBackStatus"); }
        }

        public bool GrayMode
        {
            get { return _grayMode; }
            set { _grayMode = value; OnPropertyChanged("GrayMode"); }
        }

        public bool IsCMYKColorCorrectionChecked
        {
            get { return _isCMYKColorCorrectionChecked; }
            set { _isCMYKColorCorrectionChecked = value; OnPropertyChanged("IsCMYKColorCorrectionChecked"); }
        }

        public bool IsCMYKColorCorrectionUnitEnabled
        {
            get { return _isCMYKColorCorrectionUnitEnabled; }
            set { _isCMYKColorCorrectionUnitEnabled = value; OnPropertyChanged("IsCMYKColorCorrectionUnitEnabled"); }
        }

        public bool IsCMYKEnabled
        {
            get { return _isCMYKEnabled; }
            set { _isCMYKEnabled = value; OnPropertyChanged("IsCMYKEnabled"); }
        }

        public bool IsCmykDeviceLinkEnabled
        {
            get { return _isCmykDeviceLinkEnabled; }
            set { _isCmykDeviceLinkEnabled = value; OnPropertyChanged("IsCmykDeviceLinkEnabled"); }
        }

        /// <summary>
        /// This property holds a Visibility rather than a bool, so a view can bind its visibility
        /// to it directly with no converter. IsInputProfileShow below follows the same pattern.
        /// </summary>
        public Visibility IsCmykDeviceLinkShow
        {
            get { return _isCmykDeviceLinkShow; }
            set { _isCmykDeviceLinkShow = value; OnPropertyChanged("IsCmykDeviceLinkShow"); }
        }

        public bool IsDeviceLinkFileNotFound
        {
            get { return _isDeviceLinkFileNotFound; }
            set { _isDeviceLinkFileNotFound = value; OnPropertyChanged("IsDeviceLinkFileNotFound"); }
        }

        public bool IsFromDeviceLinkProfileProp
        {
            get { return _isFromDeviceLinkProfileProp; }
            set { _isFromDeviceLinkProfileProp = value; OnPropertyChanged("IsFromDeviceLinkProfileProp"); }
        }

        public bool IsInputProfileEnabled
        {
            get { return _isInputProfileEnabled; }
            set { _isInputProfileEnabled = value; OnPropertyChanged("IsInputProfileEnabled"); }
        }

        public Visibility IsInputProfileShow
        {
            get { return _isInputProfileShow; }
            set { _isInputProfileShow = value; OnPropertyChanged("IsInputProfileShow"); }
        }

        public bool IsRegisterPointListEnable
        {
            get { return _isRegisterPointListEnable; }
            set { _isRegisterPointListEnable = value; OnPropertyChanged("IsRegisterPointListEnable"); }
        }

        public bool IsUserAdjustmentEnabled
        {
            get { return _isUserAdjustmentEnabled; }
            set { _isUserAdjustmentEnabled = value; OnPropertyChanged("IsUserAdjustmentEnabled"); }
        }

        public string SelectedColorSettingValue
        {
            get { return _selectedColorSettingValue; }
            set { _selectedColorSettingValue = value; OnPropertyChanged("SelectedColorSettingValue"); }
        }

        public bool UsePdfXProfile
        {
            get { return _usePdfXProfile; }
            set { _usePdfXProfile = value; OnPropertyChanged("UsePdfXProfile"); }
        }

        /// <summary>
        /// This property holds a plain int. Nothing in this class gives meaning to particular
        /// values of it.
        /// </summary>
        public int WarningFeatureInfo
        {
            get { return _warningFeatureInfo; }
            set { _warningFeatureInfo = value; OnPropertyChanged("WarningFeatureInfo"); }
        }
        /// <summary>
        /// The type of OpeningType comes from the ViewModels namespace imported above. Like the
        /// other properties, it notifies on every assignment.
        /// </summary>
        public OPENING_DIALOG_TYPE OpeningType
        {
            get { return _openingType; }
            set { _openingType = value; OnPropertyChanged("OpeningType"); }
        }
        #endregion
    }
}
