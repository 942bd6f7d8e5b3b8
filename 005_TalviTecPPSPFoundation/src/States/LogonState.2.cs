using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Media.Imaging;

namespace TalviTec.PPSP.Foundation.States
{
    public class LogonState:NotificationObject
    {
        #region フィールド
            /// <summary>
            /// Maps each group name to the authority strings granted by that group.
            /// </summary>
            private Dictionary<string,List<string>> _currentGroupList = new Dictionary<String,List<string>>();
            private ObservableCollection<String> _addAuthorities = new ObservableCollection<String>();
            private string _currentUserName = "";
            private Dictionary<string, List<string>> _preGroupList;
            private string _preUserName = "";
            /// <summary>
            /// Role to account name for automatic logon; Engineer has no entry here, so looking it
            /// up throws.
            /// </summary>
            public readonly IDictionary<LogonLevel, string> AutoLoginUserName = new Dictionary<LogonLevel, string> { { LogonLevel.Administrator, "Administrator" }, { LogonLevel.Operator, "Operator" }, { LogonLevel.User, "User" } };
            public readonly IDictionary<LogonLevel, string> IotLoginUserName = new Dictionary<LogonLevel, string> { { LogonLevel.Administrator, "Administrator" }, { LogonLevel.Engineer, "ceuser" }, { LogonLevel.Operator, "Operator" }, { LogonLevel.User, "User" } };
            public readonly IDictionary<LogonLevel, string> DefaultGroupName = new Dictionary<LogonLevel, string> { { LogonLevel.Administrator, "Administrators" }, {LogonLevel.Engineer,"ceusers"}, { LogonLevel.Operator, "Operators" }, { LogonLevel.User, "Users" } };

            public void CancelLogon()
            {
                // Restores the values saved by the last assignment to each property, so it only
                // undoes one step.
                CurrentGroupList = _preGroupList;
                CurrentUserName = _preUserName;
            }

            public void SetLogonStatus(string userName, Dictionary<string, List<string>> groupAuthority)
            {
                    // These lines change the shared instance in SystemState, not necessarily this
                    // object.
                    SystemState.LogonState.IsLogon = true;
                    SystemState.LogonState.CurrentUserName = userName;

                    // The dictionary is copied, but the authority lists inside it are shared with
                    // the caller.
                    CurrentGroupList = new Dictionary<string, List<string>>(groupAuthority);
            }

            public void LogOff()
            {
                SystemState.LogonState.IsLogon = false;
                SystemState.LogonState.CurrentUserName = "";

                // Assigning an empty dictionary drops the level to User and raises
                // LogonLevelChanged.
                CurrentGroupList = new Dictionary<string, List<string>>();
            }

            internal LogonState()
            {
                _IsLogon = false;
            }
        #endregion

        #region イベント
            public event EventHandler LogonLevelChanged;
        #endregion
        #region プロパティ
            public LogonLevel CurrentLevel
            {
                get {
                    // Checked first so an account that is also in Administrators still reports
                    // Engineer; the ceuser name alone is enough.
                    if (CurrentGroupNameList.Contains(DefaultGroupName[LogonLevel.Engineer]) || _currentUserName == IotLoginUserName[LogonLevel.Engineer])
                    {
                        return LogonLevel.Engineer;
                    }
                    if (CurrentGroupNameList.Contains(DefaultGroupName[LogonLevel.Administrator]))
                    {
                        return LogonLevel.Administrator;
                    }
                    if (CurrentGroupNameList.Contains(DefaultGroupName[LogonLevel.Operator]))
                    {
                        return LogonLevel.Operator;
                    }
                    // Falls back to User when no known group matches, including when there are no
                    // groups at all.
                    return LogonLevel.User;
                }
            }
            public Dictionary<string,List<string>> CurrentGroupList
            {
                get { return _currentGroupList; }
                set {
                    // Saves a copy of the old groups so CancelLogon can restore them; the
                    // authority lists inside are not copied.
                    _preGroupList = new Dictionary<string, List<string>>(_currentGroupList);

                    _currentGroupList = value;

                    // The authorities are rebuilt as the union over all groups with duplicates
                    // removed, e.g. groups granting {A,B} and {B,C} give A, B, C.
                    _addAuthorities.Clear();
                    // A null value throws here, after the field has already been replaced.
                    foreach (string groupName in CurrentGroupList.Keys)
                    {
                        foreach (string authority in CurrentGroupList[groupName])
                        {
                            if (!_addAuthorities.Contains(authority))
                            {
                                _addAuthorities.Add(authority);
                            }
                        }
                    }

                    // Level, name and icon are derived from the groups, so bindings are told they
                    // changed on every assignment.
                    OnPropertyChanged("CurrentLevel");
                    OnPropertyChanged("CurrentLevelName");
                    OnPropertyChanged("CurrentLevelIcon");

                    if (LogonLevelChanged != null)
                    {
                        LogonLevelChanged(this, EventArgs.Empty);
                    }
                }
            }

            public ObservableCollection<String> CurrentGroupNameList
            {
                // A new collection is built on each read, so changes to it neither affect the
                // groups nor notify bindings.
                get { return new ObservableCollection<string>(CurrentGroupList.Keys); }
            }

            public ObservableCollection<String> AddAuthorities
            {
                // The same instance is always returned and refilled in place, so bindings to it
                // stay valid.
                get { return _addAuthorities; }
            }

            public string CurrentLevelName
            {
                get
                {
                    switch (CurrentLevel)
                    {
                        case LogonLevel.Administrator:
                            return Resources.Messages.ComboStrings.logon_type_administrator;
                        case LogonLevel.Operator:
                            return Resources.Messages.ComboStrings.logon_type_operator;
                        case LogonLevel.User:
                            return Resources.Messages.ComboStrings.logon_type_user;
                        case LogonLevel.Engineer:
                            return Resources.Messages.ComboStrings.logon_type_engineer;
                        default:
                            throw new NotImplementedException("Unknown user level");
                    }
                }
            }
            public BitmapImage CurrentLevelIcon
            {
                get
                {
                    switch (CurrentLevel)
                    {
                        case LogonLevel.Administrator:
                            // The as cast gives null when the resource is not a BitmapImage; a
                            // missing key in the application resources throws.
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

            public event EventHandler CurrentUserNameChanged;
            public string CurrentUserName
            {
                get
                {
                    return _currentUserName;
                }
                set
                {
                    // Assigning the same name does nothing, so _preUserName keeps the earlier
                    // value.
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
            private bool _IsLogon;
            public bool IsLogon
            {
                get
                {
                    return _IsLogon;
                }
                set
                {
                    if (_IsLogon != value)
                    {
                        _IsLogon = value;
                        OnPropertyChanged("IsLogon");
                        if (IsLogonChanged != null)
                        {
                            IsLogonChanged(this, EventArgs.Empty);
                        }
                    }
                }
            }
            public override string ToString()
            {
                return "LogonState level=" + CurrentLevel;
            }
            public event EventHandler IsLogonChanged;
            public bool HasAuthority(string KeyName)
            {
                if (KeyName == null)
                {
                    // A null key means the element needs no authority and is allowed.
                    return true;
                }
                if (!SystemState.VisibilityController.VisibilityState.ContainsKey(KeyName))
                {
                    // Keys unknown to the visibility controller are allowed by default.
                    return true;
                }
                return SystemState.VisibilityController.VisibilityState.GetVisible(KeyName);
            }
        #endregion
    }
}
