/*
 * Holds the application-wide state objects as static members. Feature, printer connection, logon
 * and authentication state are each created once when the class is first used and exposed
 * read-only, so every reader sees the same instance. VisibilityController is a settable property
 * and stays null until some code assigns it.
 */
using TalviTec.PPSP.Foundation.States;

namespace TalviTec.PPSP.Foundation
{
    public static class SystemState
    {
        /// <summary>
        /// 機能・操作制御状態
        /// </summary>
        public static FeatureState FeatureState { get { return _feature; } }
        private static FeatureState _feature = new FeatureState();

        /// <summary>
        /// プリンタ接続状態
        /// </summary>
        public static ConnectionState ConnectionState { get { return _connection; } }
        private static ConnectionState _connection = new ConnectionState();

        /// <summary>
        /// ログイン状態
        /// </summary>
        public static LogonState LogonState { get { return _logonState; } }
        private static LogonState _logonState = new LogonState();

        /// <summary>
        /// 認証状態
        /// </summary>
        public static AuthentificationState AuthentificationState { get { return _authentificationState; } }
        private static AuthentificationState _authentificationState = new AuthentificationState();

        /// <summary>
        /// コントロールの状態を制御するクラス
        /// </summary>
        public static VisibilityController VisibilityController
        {
            get;
            set;
        }
    }
}
