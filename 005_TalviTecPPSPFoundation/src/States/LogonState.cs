/*
 * Holds the signed-in user's logon level and user name, plus the defaults that Reset restores.
 * Every real change is published both as a PropertyChanged notification for bindings and as a
 * plain event for code listeners. The level caption and icon are computed from the current level,
 * so a level change also notifies those two names. HasAuthority checks permissions against
 * SystemState's visibility state and allows anything that state does not list.
 */
using System;
using System.Collections.Generic;
using TalviTec.PPSP.Foundation.Resources.Messages;
using Telerik.Windows.Controls;
using TalviTec.PPSP.Foundation;
using System.Windows;
using System.Windows.Media.Imaging;

namespace TalviTec.PPSP.Foundation.States
{
    public partial class LogonState : NotificationObject
    {
        public const LogonLevel DEFAULT_LOGONLEVEL = LogonLevel.User;

        public const string DEFAULT_USERNAME = "";

        /// <summary>
        /// Covers only three levels: indexing it with Engineer throws KeyNotFoundException, whereas
        /// IotLoginUserName below also maps Engineer.
        /// </summary>
        public readonly IDictionary<LogonLevel, String> AutoLoginUserName = new Dictionary<LogonLevel, String>() {
            { LogonLevel.Administrator, "Administrator" },
            { LogonLevel.Operator, "Operator" },
            { LogonLevel.User, "User" }
        };

        public readonly IDictionary<LogonLevel, String> IotLoginUserName = new Dictionary<LogonLevel, String>() {
            { LogonLevel.Administrator, "Administrator" },
            { LogonLevel.Engineer, "ceuser" },
            { LogonLevel.Operator, "Operator" },
            { LogonLevel.User, "User" }
        };

        /// <summary>
        /// Sets the backing fields directly, so construction raises no notifications or events. A
        /// new instance starts logged off, at User level, with an empty name; being internal, it
        /// can only be created inside this assembly.
        /// </summary>
        internal LogonState()
        {
            _defaultLogonLevel = DEFAULT_LOGONLEVEL;
            _defaultUserName = DEFAULT_USERNAME;
            _currentLogonLevel = _defaultLogonLevel;
            _currentUserName = _defaultUserName;
            _IsLogon = false;
        }

        /// <summary>
        /// Goes through the setters, so notifications and events fire only for values that actually
        /// differ from the defaults; the logged-on flag is left as it is.
        /// </summary>
        public void Reset()
        {
            this.CurrentLevel = this._defaultLogonLevel;
            this.CurrentUserName = this._defaultUserName;
        }

        #region 使用中の認証レベルを取得する
        public event EventHandler LogonLevelChanged;

        private LogonLevel _currentLogonLevel;
        public LogonLevel CurrentLevel
        {
            get { return _currentLogonLevel; }
            set
            {
                // Assigning the same level does nothing. Otherwise the caption and icon names are
                // notified too, because they have no fields of their own, and the event fires
                // last, after bindings have been told.
                if (_currentLogonLevel != value)
                {
                    _currentLogonLevel = value;
                    OnPropertyChanged( "CurrentLevel");
                    OnPropertyChanged( "CurrentLevelName");
                    OnPropertyChanged( "CurrentLevelIcon");

                    if (LogonLevelChanged != null)
                    {
                        LogonLevelChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        private LogonLevel _defaultLogonLevel;
        /// <summary>
        /// Only Reset reads this; changing it leaves the current level untouched.
        /// </summary>
        public LogonLevel DefaultLevel
        {
            get { return _defaultLogonLevel; }
            set
            {
                if (_defaultLogonLevel != value)
                {
                    _defaultLogonLevel = value;
                    OnPropertyChanged("DefaultLevel");
                }
            }
        }

        /// <summary>
        /// 認証レベルの表記を返す
        /// 
        /// required:PPSP_REQUIREMENTS_MSP_000421
        /// </summary>
        public string CurrentLevelName
        {
            get
            {
                switch (_currentLogonLevel)
                {
                    case LogonLevel.Administrator:
                        return ComboStrings.logon_type_administrator;

                    case LogonLevel.Operator:
                        return ComboStrings.logon_type_operator;

                    case LogonLevel.User:
                        return ComboStrings.logon_type_user;

                    case LogonLevel.Engineer:
                        return ComboStrings.logon_type_engineer;

                    // Any level outside these four throws, so a new LogonLevel member needs a case
                    // here and in CurrentLevelIcon, or a binding that reads the caption fails.
                    default:
                        throw new NotImplementedException("Unknown user level");
                }
            }
        }
        #endregion

        /// <summary>
        /// 認証レベルのアイコンを返す
        /// 
        /// required:PPSP_REQUIREMENTS_MSP_000421
        /// </summary>
        public BitmapImage CurrentLevelIcon
        {
            get
            {
                // Application.Current must exist when this is read. A missing resource key, or a
                // resource that is not a BitmapImage, gives null rather than throwing.
                switch (_currentLogonLevel)
                {
                    case LogonLevel.Administrator:
                        return Application.Current.Resources["LogonLevelAdministratorIcon"] as BitmapImage;

                    case LogonLevel.Operator:
                        return Application.Current.Resources["LogonLevelOperatorIcon"] as BitmapImage;

                    case LogonLevel.User:
                        return Application.Current.Resources["LogonLevelGeneralUserIcon"] as BitmapImage;

                    case LogonLevel.Engineer:
                        return Application.Current.Resources["LogonLevelEngineerIcon"] as BitmapImage;

                    default:
                        throw new NotImplementedException("Unknown user level");
                }
            }
        }

        #region 使用中のユーザIDを取得する
        public event EventHandler CurrentUserNameChanged;

        private string _currentUserName;
        public string CurrentUserName
        {
            get { return _currentUserName; }
            set
            {
                // Strings are compared by value, so null and the empty default count as different
                // and switching between them notifies.
                if (value != _currentUserName)
                {
                    _preUserName = _currentUserName;
                    _currentUserName = value;
                    OnPropertyChanged("CurrentUserName");

                    if (CurrentUserNameChanged != null)
                    {
                        CurrentUserNameChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        private string _defaultUserName;
        public string DefaultUserName
        {
            get { return _defaultUserName; }
            set
            {
                if (value != _defaultUserName)
                {
                    _defaultUserName = value;
                    OnPropertyChanged("DefaultUserName");
                }
            }
        }
        #endregion

        #region ログオン/ログオフの状態を保持する
        public event EventHandler IsLogonChanged;

        private bool _IsLogon;
        public bool IsLogon
        {
            get { return _IsLogon; }
            set
            {
                if (_IsLogon != value)
                {
                    _IsLogon = value;
                    OnPropertyChanged( "IsLogon");

                    if (IsLogonChanged != null)
                    {
                        IsLogonChanged(this, EventArgs.Empty);
                    }
                }
            }
        }
        #endregion

        public override string ToString()
        {
            return "LogonState level=" + _currentLogonLevel;
        }

        /// <summary>
        /// 操作権限チェックの統合メソッド
        /// 
        /// required:PPSP_REQUIREMENTS_MSP_000421
        /// </summary>
        /// <param name="KeyName">ViewModelﾌﾟﾛﾊﾟﾃｨの名前</param>
        public bool HasAuthority(string KeyName)
        {
            // ViewModelから入ってくるKeyはnullで来る可能性があるので
            // ここでTrueに落とす

            if (KeyName == null)
            {
                // A null key grants access, so a view model property without a permission key is
                // always operable.
                return true;
            }

            //キー名が存在しない場合はtrueを返す
            if (!SystemState.VisibilityController.VisibilityState.ContainsKey(KeyName))
            {
                // Keys the visibility state does not list are granted too, so only a listed key
                // can deny: a key marked invisible returns false, while an unregistered key
                // returns true.
                return true;
            }

            //ViewModelの操作権限チェック
            return SystemState.VisibilityController.VisibilityState.GetVisible(KeyName);
        }
    }
}
