using System;

namespace TalviTec.PPSP.Foundation.States
{
    /// <summary>
    /// 認証状態を保持するクラス。
    /// </summary>
    public class AuthentificationState : NotificationObject
    {
        /// <summary>
        /// 認証モードを表す列挙型です。
        /// </summary>
        public enum AuthentificationMode
        {
            /// <summary>
            /// 未設定状態
            /// </summary>
            None,
            /// <summary>
            /// プリンタ側に対する認証状態
            /// </summary>
            Printer,
            /// <summary>
            /// サーバ側に対する認証状態
            /// </summary>
            Server
        }

        private string _userName;
        private string _displayName;
        private string _password;
        private AuthentificationMode _mode;

        /// <summary>
        /// Internal, so instances are created only within this assembly; all strings start as ""
        /// rather than null.
        /// </summary>
        internal AuthentificationState()
        {
            this._userName = "";
            this._displayName = "";
            this._password = "";
            this._mode = AuthentificationMode.None;
        }

        /// <summary>
        /// 状態をリセットする
        /// </summary>
        public void Reset()
        {
            // Goes through the setters so each changed value raises PropertyChanged;
            // AuthentificationChanged is not raised here.
            this.UserName = "";
            this.DisplayName = "";
            this.Password = "";
            this.Mode = AuthentificationMode.None;
        }

        /// <summary>
        /// 認証状態が変更したときに発生するイベント。
        /// </summary>
        public event EventHandler AuthentificationChanged;

        /// <summary>
        /// ユーザー名を取得、設定する。
        /// </summary>
        public string UserName
        {
            get
            {
                return this._userName;
            }
            set
            {
                if (value != this._userName)
                {
                    this._userName = value;
                    OnPropertyChanged("UserName");
                }
            }
        }

        /// <summary>
        /// 表示用ユーザー名を取得、設定する。
        /// </summary>
        public string DisplayName
        {
            get
            {
                return this._displayName;
            }
            set
            {
                if (value != this._displayName)
                {
                    this._displayName = value;
                    OnPropertyChanged("DisplayName");
                }
            }
        }

        /// <summary>
        /// The display name is used only in Server mode and only when it is not empty; otherwise
        /// the user name is shown. This value raises no change notification of its own.
        /// </summary>
        public string UserNameForDisplay
        {
            get
            {
                if (Mode == AuthentificationMode.Server && 
                    !string.IsNullOrEmpty(this._displayName))
                {
                    return this._displayName;
                }
                else
                {
                    return this._userName;
                }
            }
        }

        /// <summary>
        /// パスワードを取得、設定する。
        /// </summary>
        public string Password
        {
            get
            {
                return this._password;
            }
            set
            {
                if (value != this._password)
                {
                    this._password = value;
                    OnPropertyChanged("Password");
                }
            }
        }

        /// <summary>
        /// 認証モードを取得、設定する。
        /// </summary>
        public AuthentificationMode Mode
        {
            get
            {
                return this._mode;
            }
            set
            {
                if (value != this._mode)
                {
                    this._mode = value;
                    OnPropertyChanged("Mode");
                }
            }
        }


        /// <summary>
        /// 認証状態が変更したときに発生します。
        /// </summary>
        public void OnAuthenficationChanged()
        {
            // Callers must invoke this explicitly; the property setters never raise
            // AuthentificationChanged.
            if (AuthentificationChanged != null)
            {
                AuthentificationChanged(this, EventArgs.Empty);
            }
        }
    }
}
