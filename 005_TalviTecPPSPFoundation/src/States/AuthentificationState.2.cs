/*
 * Holds the authentication mode with the user name, an optional display name and the password,
 * each starting empty with mode None, and notifies bindings when a value changes.
 * UserNameForDisplay chooses which name to show. Listeners learn of a completed authentication
 * change only through AuthentificationChanged, which callers must raise themselves.
 */
using System;

namespace TalviTec.PPSP.Foundation.States
{
    public class AuthentificationState : NotificationObject
    {
        public enum AuthentificationMode
        {
            None,
            Printer,
            Server
        }

        //認証SDKで使用するユーザー名
        private string _userName;

        //サーバ認証時の上書き用の表示名
        private string _displayName;

        private string _password;
        private AuthentificationMode _mode;

        internal AuthentificationState()
        {
            _userName = "";
            _displayName = "";
            _password = "";
            _mode = AuthentificationMode.None;
        }

        /// <summary>
        /// Uses the setters, so only fields not already at their initial values raise
        /// notifications; AuthentificationChanged is not raised here.
        /// </summary>
        public void Reset()
        {
            this.UserName = "";
            this.DisplayName = "";
            this.Password = "";
            this.Mode = AuthentificationState.AuthentificationMode.None;
        }

        
        public string UserName
        {
            get { return _userName; }
            set
            {
                if (value != _userName)
                {
                    _userName = value;
                    OnPropertyChanged("UserName");
                }
            }
        }
        public string DisplayName
        {
            get { return _displayName; }
            set
            {
                if (value != _displayName)
                {
                    _displayName = value;
                    OnPropertyChanged("DisplayName");
                }
            }
        }

        public string UserNameForDisplay 
        {
            get 
            {
                // The display name replaces the user name only in Server mode and only when it is
                // non-empty: other modes with a display name set still return the user name. No
                // setter notifies this property's name.
                if (this.Mode == AuthentificationMode.Server && !string.IsNullOrEmpty(_displayName))
                {
                    return _displayName;
                }
                else
                {
                    return _userName;
                }
            }
        }

        public string Password
        {
            get { return _password; }
            set
            {
                if (value != _password)
                {
                    _password = value;
                    OnPropertyChanged("Password");
                }
            }
        }

        public AuthentificationMode Mode
        {
            get { return _mode; }
            set
            {
                if (value != _mode)
                {
                    _mode = value;
                    OnPropertyChanged("Mode");
                }
            }
        }

        public event EventHandler AuthentificationChanged;
        
        public void OnAuthenficationChanged()
        {
            // Copying the delegate first means that a subscriber removed between the null check
            // and the call cannot cause a NullReferenceException.
            var handler = AuthentificationChanged;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }
}
