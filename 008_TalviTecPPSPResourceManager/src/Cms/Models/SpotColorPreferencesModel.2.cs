/*
 * Holds the spot colour matching preferences shown in a properties dialog. Load copies the
 * printer, colour mode, profile value and text, and intent from AppSettings.Current into bindable
 * properties. Apply validates them, writes them back and then notifies the factory. Each setter
 * raises a change notification under its property name, so the dialog view stays in step with the
 * stored settings.
 */
using System;
using System.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.LogManager;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Presenters;
using TalviTec.PPSP.Framework.Services;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Services.PJL;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// Model of SpotColor Preferences
    /// </summary>
    public class SpotColorPreferencesModel : PropsDialogModel
    {
        private const string PROFILE_DEFAULT_VALUE = "DEFAULT";

        /// <summary>
        /// Supplied by the constructor; Apply calls SetFactoryProps on it after saving, so it must
        /// not be null whenever Apply gets past validation.
        /// </summary>
        private SpotColorPreferencesFactory _factory;

        private Visibility _isShowPrint = Visibility.Collapsed;
        public Visibility IsShowPrint { get { return _isShowPrint; } }

        private string _printer = string.Empty;
        public string Printer
        {
            get { return _printer; }
            set { _printer = value; OnPropertyChanged("Printer"); }
        }

        private string _colorMode = string.Empty;
        public string ColorMode
        {
            get { return _colorMode; }
            set { _colorMode = value; OnPropertyChanged("ColorMode"); }
        }

        /// <summary>
        /// Starts as the upper-case form of PROFILE_DEFAULT_VALUE and is replaced by the stored
        /// setting in Load.
        /// </summary>
        private string _profileValue = PROFILE_DEFAULT_VALUE.ToUpper();
        public string ProfileValue
        {
            get { return _profileValue; }
            set { _profileValue = value; OnPropertyChanged("ProfileValue"); }
        }

        private string _profileText = string.Empty;
        public string ProfileText
        {
            get { return _profileText; }
            set { _profileText = value; OnPropertyChanged("ProfileText"); }
        }

        /// <summary>
        /// Starts at 2 until Load replaces it with the stored intent.
        /// </summary>
        private int _intent = 2;
        public int Intent
        {
            get { return _intent; }
            set { _intent = value; OnPropertyChanged("Intent"); }
        }

        public SpotColorPreferencesModel(SpotColorPreferencesFactory factory)
            : base()
        {
            _factory = factory;
        }

        public override void Load(Action<bool> completed)
        {
            this.Printer = AppSettings.Current.PreferencesPrinter;
            this.ColorMode = AppSettings.Current.PreferencesColorMode;
            this.ProfileValue = AppSettings.Current.PreferencesProfileValue;
            this.ProfileText = AppSettings.Current.PreferencesProfileText;
            this.Intent = AppSettings.Current.SpotColorPreferencesIntent;

            // Completes synchronously with true, since no step of loading here can fail.
            completed(true);
        }

        public override void Apply(Action<bool> completed)
        {
            // ToString on the enum member yields its name, so the check fires only when
            // ProfileValue holds exactly that name and ProfileText is null or empty; then no
            // setting is saved and completed receives false.
            if (ProfileValue == CommonInfoEnum.COMM_MEDIA_TYPE.COMM_MEDIA_REEVALUATE.ToString() &&
                string.IsNullOrEmpty(this.ProfileText))
            {
                AsyncMessage.ShowErrorMessage(null,
                   "spotColor_preference_name_isnull_fail");

                completed(false);
                return;
            }

            AppSettings.Current.PreferencesPrinter = this.Printer;
            AppSettings.Current.PreferencesColorMode = this.ColorMode;
            AppSettings.Current.PreferencesProfileValue = this.ProfileValue;
            AppSettings.Current.PreferencesProfileText = this.ProfileText;
            AppSettings.Current.SpotColorPreferencesIntent = this.Intent;

            // Called only after all five settings are stored, so it runs with the new values in
            // place; completion is reported after it.
            _factory.SetFactoryProps(null, null);
            completed(true);
        }
    }
}
