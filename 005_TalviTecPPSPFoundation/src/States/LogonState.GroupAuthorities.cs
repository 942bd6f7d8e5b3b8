/*
 * Keeps the logged-on user's groups and their authorities. Every assignment to CurrentGroupList
 * snapshots the previous groups, rebuilds AddAuthorities and raises change notifications and
 * LogonLevelChanged. SetLogonStatus, LogOff and CancelLogon all go through that setter.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Media.Imaging;

namespace TalviTec.PPSP.Foundation.States
{
    public partial class LogonState:NotificationObject
    {
        #region フィールド
            private Dictionary<string,List<string>> _currentGroupList = new Dictionary<String,List<string>>();
            private ObservableCollection<String> _addAuthorities = new ObservableCollection<String>();
            private Dictionary<string, List<string>> _preGroupList = new Dictionary<string, List<string>>();
            private string _preUserName = "";
            public readonly IDictionary<LogonLevel, string> DefaultGroupName = new Dictionary<LogonLevel, string> { { LogonLevel.Administrator, "Administrators" }, {LogonLevel.Engineer,"ceusers"}, { LogonLevel.Operator, "Operators" }, { LogonLevel.User, "Users" } };

            public void CancelLogon()
            {
                // Restores the snapshot from the last assignment. Because the setter snapshots
                // again, the replaced list becomes the new snapshot, so a second cancel swaps
                // back.
                CurrentGroupList = _preGroupList;
                CurrentUserName = _preUserName;
            }

            public void SetLogonStatus(string userName, Dictionary<string, List<string>> groupAuthority)
            {
                    SystemState.LogonState.IsLogon = true;
                    SystemState.LogonState.CurrentUserName = userName;

                    // Copies the dictionary so later edits to the caller's dictionary leave the
                    // group list alone; the authority lists inside stay shared.
                    CurrentGroupList = new Dictionary<string, List<string>>(groupAuthority);
            }

            public void LogOff()
            {
                SystemState.LogonState.IsLogon = false;
                SystemState.LogonState.CurrentUserName = "";

                // Assigning an empty dictionary clears AddAuthorities and raises
                // LogonLevelChanged.
                CurrentGroupList = new Dictionary<string, List<string>>();
            }
        #endregion

        #region プロパティ
            public Dictionary<string,List<string>> CurrentGroupList
            {
                get { return _currentGroupList; }
                set {
                    // Shallow copy kept for CancelLogon; the lists inside are the same instances.
                    _preGroupList = new Dictionary<string, List<string>>(_currentGroupList);

                    _currentGroupList = value;

                    // Refilled rather than replaced, so bound views keep one collection.
                    // Duplicates are kept once, in enumeration order: {A:[x,y], B:[y,z]} gives x,
                    // y, z. A null value or null list throws here.
                    _addAuthorities.Clear();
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

                    // Bindings to level, name and icon are told they changed on every assignment.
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
                // A new collection is built on every read, so edits to it never reach
                // CurrentGroupList.
                get { return new ObservableCollection<string>(CurrentGroupList.Keys); }
            }

            public ObservableCollection<String> AddAuthorities
            {
                get { return _addAuthorities; }
            }

        #endregion
    }
}
