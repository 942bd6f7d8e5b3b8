/*
 * Codes that the stock, profile and calibration settings of the job-properties view model are
 * compared with: the paper type and settings type held in StockPaperTypeUI ("type_settingsType"),
 * the custom paper colour, the device-link CMYK profile type and the selected text calibration.
 */
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.JobProperty.ViewModels
{
    public partial class JobPropsViewModel
    {
        /// <summary>
        /// 用紙の種類
        /// </summary>
        public enum PaperTypes
        {
            Plain,
            Thin,
            Heavy,
            Cover,
            Tab,
            Transparency,
            Notice,
            Digital,
            Custom
        }

        /// <summary>
        /// 用紙の設定種別
        /// </summary>
        public enum StockSettingsTypes
        {
            Input,
            Replacing,
            Insertion
        }

        /// <summary>
        /// 用紙の色
        /// </summary>
        public enum PaperColors : uint
        {
            Custom = CommonInfoEnum.COMM_MEDIA_COLOR.STOCK_CUSTOM
        }

        /// <summary>
        /// CMYKプロファイルの種類
        /// </summary>
        public enum CmkyProfileTypes : uint
        {
            DeviceLinkProfile = CommonInfoEnum.COMM_COLOR_CORRECTION_PROFILE_TYPE.DEVICE_LINK
        }

        /// <summary>
        /// キャリブレーションの種類
        /// </summary>
        public enum CalibrationSelectType
        {
            Select = 1
        }
    }
}
