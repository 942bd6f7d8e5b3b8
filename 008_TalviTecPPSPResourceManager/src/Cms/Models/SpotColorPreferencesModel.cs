using System;
using System.Windows;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// 特色環境設定モデル
    /// </summary>
    public class SpotColorPreferencesModel : PropsDialogModel
    {
        #region フィールド
        private const string PROFILE_DEFAULT_VALUE = "DEFAULT";
        private SpotColorPreferencesFactory _factory;

        /// <summary>
        /// No setter is shown, so this stays Collapsed.
        /// </summary>
        private Visibility _isShowPrint = Visibility.Collapsed;
        private string _printer = string.Empty;
        private string _colorMode = string.Empty;
        private string _profileValue = PROFILE_DEFAULT_VALUE.ToUpper();
        private string _profileText = string.Empty;
        /// <summary>
        /// This default holds only until Load replaces it with the saved setting.
        /// </summary>
        private int _intent = 2;
        #endregion

        #region プロパティ
        public Visibility IsShowPrint
        {
            get { return _isShowPrint; }
        }

        public string Printer
        {
            get { return _printer; }
            set
            {
                _printer = value;
                this.OnPropertyChanged("Printer");
            }
        }

        public string ColorMode
        {
            get { return _colorMode; }
            set
            {
                _colorMode = value;
                this.OnPropertyChanged("ColorMode");
            }
        }

        public string ProfileValue
        {
            get { return _profileValue; }
            set
            {
                _profileValue = value;
                this.OnPropertyChanged("ProfileValue");
            }
        }

        public string ProfileText
        {
            get { return _profileText; }
            set
            {
                _profileText = value;
                this.OnPropertyChanged("ProfileText");
            }
        }

        public int Intent
        {
            get { return _intent; }
            set
            {
                _intent = value;
                this.OnPropertyChanged("Intent");
            }
        }
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="factory">ファクトリ</param>
        public SpotColorPreferencesModel(SpotColorPreferencesFactory factory)
        {
            _factory = factory;
        }

        #region IDialogModel

        /// <summary>
        /// Settings are read synchronously, and the method always reports success.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            this.Printer = AppSettings.Current.PreferencesPrinter;
            ColorMode = AppSettings.Current.PreferencesColorMode;
            ProfileValue = AppSettings.Current.PreferencesProfileValue;
            ProfileText = AppSettings.Current.PreferencesProfileText;
            Intent = AppSettings.Current.SpotColorPreferencesIntent;
            completed.Invoke(true);
        }

        public override void Apply(Action<bool> completed)
        {
            // The log entry is written before validation, so a rejected attempt is logged too.
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_SPOTCLR_SET);

            // 個別指定のプロファイルで名前が未入力の場合はエラー
            if (ProfileValue == CommonInfoEnum.COMM_MEDIA_TYPE.CUSTOM.ToString() && string.IsNullOrEmpty(ProfileText))
            {
                AsyncMessage.ShowErrorMessage(null, "spotColor_preference_name_isnull_fail");
                completed.Invoke(false);
                return;
            }

            // Nothing is saved until validation passes, so a failed Apply leaves the settings
            // untouched.
            AppSettings.Current.PreferencesPrinter = this.Printer;
            AppSettings.Current.PreferencesColorMode = ColorMode;
            AppSettings.Current.PreferencesProfileValue = ProfileValue;
            AppSettings.Current.PreferencesProfileText = ProfileText;
            AppSettings.Current.SpotColorPreferencesIntent = Intent;
            _factory.SetFactoryProps(null, null);
            completed.Invoke(true);
        }

        #endregion
    }
}
