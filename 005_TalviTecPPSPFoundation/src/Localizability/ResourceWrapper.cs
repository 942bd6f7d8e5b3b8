/*
 * Exposes each generated string-resource class as a bindable property, so XAML can bind localized
 * text through one shared object, and switches the UI and formatting cultures at run time. The
 * resource objects live in static fields, so every instance returns the same ones. Setting Culture
 * changes the thread's UI culture and then replaces every resource object on the instance
 * registered in application resources under "ResourceWrapper". Each replacement raises
 * PropertyChanged so bindings read their text again. DateCulture changes only the thread's
 * formatting culture and raises no notification.
 */
using System.Globalization;
using System.Windows;
using System.Threading;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;


namespace TalviTec.PPSP.Foundation.Localizability
{
    /// <summary>
    /// XAMLからデフォルトリソースのアクセス用のクラス
    /// </summary>
    public sealed class ResourceWrapper : NotificationObject
    {
        #region プロパティ

        /// <summary>
        /// Static, so all instances share it; a set through any instance changes what every
        /// instance returns, but only that instance raises PropertyChanged.
        /// </summary>
        private static ApplicationStrings _applicationStrings = new ApplicationStrings();

        /// <summary>
        /// アプリケーションリソース
        /// </summary>
        public ApplicationStrings ApplicationStrings
        {
            get { return _applicationStrings; }
            // Every setter follows the same pattern: store into the shared static field, then
            // raise PropertyChanged with the property name. That notification is what makes
            // bindings refresh after Culture is set, so the name string must match the property
            // name exactly.
            set
            {
                _applicationStrings = value;
                OnPropertyChanged("ApplicationStrings");
            }
        }

        private static EnumStrings _enumStrings = new EnumStrings();

        /// <summary>
        /// EnumStrings
        /// </summary>
        public EnumStrings EnumStrings
        {
            get { return _enumStrings; }
            set
            {
                _enumStrings = value;
                OnPropertyChanged("EnumStrings");
            }
        }

        private static MenuStrings _menuStrings = new MenuStrings();

        /// <summary>
        /// MenuStrings
        /// </summary>
        public MenuStrings MenuStrings
        {
            get { return _menuStrings; }
            set
            {
                _menuStrings = value;
                OnPropertyChanged("MenuStrings");
            }
        }

        private static ComboStrings _comboStrings = new ComboStrings();

        /// <summary>
        /// ComboStrings
        /// </summary>
        public ComboStrings ComboStrings
        {
            get { return _comboStrings; }
            set
            {
                _comboStrings = value;
                OnPropertyChanged("ComboStrings");
            }
        }

        private static TabStrings _tabStrings = new TabStrings();

        /// <summary>
        /// TabStrings リソース
        /// </summary>
        public TabStrings TabStrings
        {
            get { return _tabStrings; }
            set
            {
                _tabStrings = value;
                OnPropertyChanged("TabStrings");
            }
        }

        private static DataGridStrings _dataGridStrings = new DataGridStrings();

        /// <summary>
        /// DataGridStrings リソース
        /// </summary>
        public DataGridStrings DataGridStrings
        {
            get { return _dataGridStrings; }
            set
            {
                _dataGridStrings = value;
                OnPropertyChanged("DataGridStrings");
            }
        }

        private static TreeStrings _treeStrings = new TreeStrings();

        /// <summary>
        /// TreeStrings リソース
        /// </summary>
        public TreeStrings TreeStrings
        {
            get { return _treeStrings; }
            set
            {
                _treeStrings = value;
                OnPropertyChanged("TreeStrings");
            }
        }

        private static MessageStrings _messageStrings = new MessageStrings();

        /// <summary>
        /// MessageStrings リソース
        /// </summary>
        public MessageStrings MessageStrings
        {
            get { return _messageStrings; }
            set
            {
                _messageStrings = value;
                OnPropertyChanged("MessageStrings");
            }
        }

        private static ValidationStrings _validationStrings = new ValidationStrings();

        /// <summary>
        /// ValidationStrings リソース
        /// </summary>
        public ValidationStrings ValidationStrings
        {
            get { return _validationStrings; }
            set
            {
                _validationStrings = value;
                OnPropertyChanged("ValidationStrings");
            }
        }

        private static ServiceResultStrings _serviceResultStrings = new ServiceResultStrings();

        /// <summary>
        /// ServiceResultStrings リソース
        /// </summary>
        public ServiceResultStrings ServiceResultStrings
        {
            get { return _serviceResultStrings; }
            set
            {
                _serviceResultStrings = value;
                OnPropertyChanged("ServiceResultStrings");
            }
        }

        private static OperationStrings _operationStrings = new OperationStrings();

        /// <summary>
        /// OperationStrings リソース
        /// </summary>
        public OperationStrings OperationStrings
        {
            get { return _operationStrings; }
            set
            {
                _operationStrings = value;
                OnPropertyChanged("OperationStrings");
            }
        }

        private static HelpStrings _helpStrings = new HelpStrings();

        /// <summary>
        /// ヘルプ
        /// </summary>
        public HelpStrings HelpStrings
        {
            get { return _helpStrings; }
            set
            {
                _helpStrings = value;
                OnPropertyChanged("HelpStrings");
            }
        }

        private static JobPropertyStrings _jobPropertyStrings = new JobPropertyStrings();

        /// <summary>
        /// JobPropertyStrings
        /// </summary>
        public JobPropertyStrings JobPropertyStrings
        {
            get { return _jobPropertyStrings; }
            set
            {
                _jobPropertyStrings = value;
                OnPropertyChanged("JobPropertyStrings");
            }
        }

        private static JobPropHelpStrings _jobPropHelpStrings = new JobPropHelpStrings();

        /// <summary>
        /// JobPropHelpStrings
        /// </summary>
        public JobPropHelpStrings JobPropHelpStrings
        {
            get { return _jobPropHelpStrings; }
            set
            {
                _jobPropHelpStrings = value;
                OnPropertyChanged("JobPropHelpStrings");
            }
        }

        /// <summary>
        /// Starts null and has no default, so reading Culture before it has been set throws
        /// NullReferenceException.
        /// </summary>
        private static CultureInfo _currentCulture;

        /// <summary>
        /// カルチャー
        /// </summary>
        public static string Culture
        {
            get { return _currentCulture.Name; }
            // カルチャ設定変更時のSlackResourceInvalidated用のイベントがないため、
            // 無理やりプロパティ変更イベントを発火させる
            set
            {
                // CultureInfo throws CultureNotFoundException for an unknown name, and that
                // exception propagates before any thread culture or resource object changes; for
                // example "ja-JP" is accepted and reads back as "ja-JP".
                _currentCulture = new CultureInfo(value);
                // Only the calling thread's UI culture changes; other threads keep their own.
                Thread.CurrentThread.CurrentUICulture = _currentCulture;

                // Culture is static, so it finds the instance to notify in
                // Application.Current.Resources under the key "ResourceWrapper". The as-cast
                // yields null if that key holds another type, and the assignments below then throw
                // NullReferenceException, so a ResourceWrapper must be registered there before
                // Culture is set.
                ResourceWrapper resourceAccessor = Application.Current.Resources["ResourceWrapper"] as ResourceWrapper;

                // A new object is assigned to each property, rather than the current one, so all
                // fourteen setters raise PropertyChanged and each bound text is read again under
                // the new culture.
                resourceAccessor.ApplicationStrings = new ApplicationStrings();
                resourceAccessor.EnumStrings = new EnumStrings();
                resourceAccessor.MenuStrings = new MenuStrings();
                resourceAccessor.ComboStrings = new ComboStrings();
                resourceAccessor.TabStrings = new TabStrings();
                resourceAccessor.DataGridStrings = new DataGridStrings();
                resourceAccessor.TreeStrings = new TreeStrings();
                resourceAccessor.MessageStrings = new MessageStrings();
                resourceAccessor.ValidationStrings = new ValidationStrings();
                resourceAccessor.ServiceResultStrings = new ServiceResultStrings();
                resourceAccessor.OperationStrings = new OperationStrings();
                resourceAccessor.HelpStrings = new HelpStrings();
                resourceAccessor.JobPropertyStrings = new JobPropertyStrings();
                resourceAccessor.JobPropHelpStrings = new JobPropHelpStrings();
            }
        }

        /// <summary>
        /// Starts null like _currentCulture, so DateCulture must be set before it is read.
        /// </summary>
        private static CultureInfo _currentDateCulture;

        /// <summary>
        /// 日付用のカルチャー
        /// </summary>
        public static string DateCulture
        {
            // Returns the name stored here, not the thread's current culture, so a change made
            // elsewhere to CurrentCulture is not reflected.
            get { return _currentDateCulture.Name; }
            set
            {
                // Unknown names throw CultureNotFoundException, as in Culture. This sets
                // CurrentCulture, which governs date and number formatting, and raises no
                // notification, so text already shown is not reformatted until it is read again.
                _currentDateCulture = new CultureInfo(value);
                Thread.CurrentThread.CurrentCulture = _currentDateCulture;
            }
        }

        #endregion

    }
}
