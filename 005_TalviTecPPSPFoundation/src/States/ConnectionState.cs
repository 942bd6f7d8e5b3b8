using System;
using TalviTec.PPSP.Portability;
using static TalviTec.PPSP.Portability.Browser;

namespace TalviTec.PPSP.Foundation.States
{
    /// <summary>
    /// Networkサーバに対する接続状態を保持するクラス。
    /// </summary>
    public class ConnectionState
    {
        /// <summary>
        /// コンストラクタ。現在の接続状態を取得します。
        /// </summary>
        public ConnectionState()
        {
            // 実行パスから接続状態を解釈
            // NOTE: メッセージ通信を行わない点に注意
            if (Application.Current.IsRunningOutOfBrowser)
            {
                //物理パスの場合はローカル起動とする
                Uri app = Application.Current.Host.Source;

                // A file scheme means the app was started from a physical path, so it counts as
                // local regardless of any host name.
                if (app.Scheme == "file")
                {
                    ConnectionType = ConnectionType.LocalOOBApplication;
                }
                else
                {
                    // Only the literal loopback names are matched; any other host, including the
                    // machine's own name or IPv6 loopback, is treated as remote.
                    if (Application.Current.Host.Source.Host == "127.0.0.1" ||
                    Application.Current.Host.Source.Host == "localhost")
                    {
                        // NOTE: ローカルに存在するService起動に在らず、物理pathの場合も同様とする。
                        ConnectionType = ConnectionType.LocalOOBApplication;
                    }
                    else
                    {
                        // NOTE: アドレス階層が異なる場合は、リモートとする。
                        ConnectionType = ConnectionType.RemoteOOBApplication;
                    }
                }
            }
            else
            {
                // Browser hosting is decided before the platform check, so ConnectionType is
                // always set when the platform switch runs.
                ConnectionType = ConnectionType.WebBrowserApplication;
            }
            // OSの判定
            PlatformID platformid = System.Environment.OSVersion.Platform;
            // Any platform other than Win32NT or MacOSX throws here, so construction fails
            // outright rather than leaving ConnectionPlatform at its default.
            switch (platformid)
            {
                case PlatformID.Win32NT:
                    this.ConnectionPlatform = PlatformType.Windows;
                    break;
                case PlatformID.MacOSX: 
                    this.ConnectionPlatform = PlatformType.MacOSX;
                    break;
                default:
                    throw new NotImplementedException("unsupported platform: " + System.Environment.OSVersion.Platform);
            }
            //64bit OSの判定
            Is64bit = System.Environment.Is64BitOperatingSystem; 
            
            // ServiceHost is read while logging, so with a type it does not handle this line would
            // throw; the three types set above are all covered.
            Logger.Info("ConnectionType={0}", ConnectionType);
            Logger.Info("ConnectionPlatform={0}", ConnectionPlatform);
            Logger.Info("ServiceHost={0}", ServiceHost);
            Logger.Info("Is64bit={0}", Is64bit);
            Logger.Info("PlatformDetail='{0}'", PlatformDetail);
        }

        /// <summary>
        /// 接続状態をドライバ等の種類に設定します。
        /// </summary>
        /// <param name="type">設定したいドライバのタイプを指定してください。</param>
        public void SetDriver(ConnectionType type)
        {
            // Only this method can move ConnectionType to a driver or utility type; ServiceHost
            // throws for those types.
            this.ConnectionType = type;
            Logger.Info("ConnectionType={0}", this.ConnectionType);
        } 

        /// <summary>
        /// OSのバージョン文字列を取得します。
        /// </summary>
        public string PlatformDetail
        {
            get
            {
                return System.Environment.OSVersion.VersionString;
            }
        }

        /// <summary>
        /// 接続状態（起動と環境）を取得します。
        /// </summary>
        public ConnectionType ConnectionType { get; private set; }

        /// <summary>
        /// 開発+実運用環境の実行状態であるかを取得する。
        /// </summary>
        public bool IsApplication
        {
            // Driver and utility types are neither OOB nor browser, so this is false for them.
            get { return IsOOBApplication || IsWebBrowserApplication; }
        }

        /// <summary>
        /// OOBとしての起動中であるかを取得する。
        /// </summary>
        public bool IsOOBApplication
        {
            get
            {
                return (ConnectionType == ConnectionType.LocalOOBApplication) ||
                    (ConnectionType == ConnectionType.RemoteOOBApplication);
            }
        }

        /// <summary>
        /// WebBrowserとしての起動中であるかを取得する。
        /// </summary>
        public bool IsWebBrowserApplication
        {
            get { return ConnectionType == ConnectionType.WebBrowserApplication; }
        }

        /// <summary>
        /// Localとしての起動中であるかを取得する。
        /// </summary>
        public bool IsLocalApplication
        {
            get { return ConnectionType == ConnectionType.LocalOOBApplication; }
        }

        /// <summary>
        /// Remoteとしての起動中であるかを取得する。
        /// </summary>
        public bool IsRemoteApplication
        {
            get
            {
                // A browser-hosted app counts as remote, so IsLocalApplication and
                // IsRemoteApplication are never both true, but both are false for driver and
                // utility types.
                return (ConnectionType == ConnectionType.RemoteOOBApplication) ||
                    (ConnectionType == ConnectionType.WebBrowserApplication);
            }
        }

        /// <summary>
        /// Driverとしての起動中であるかを取得する。
        /// </summary>
        public bool IsDriver
        {
            get
            {
                return (ConnectionType == ConnectionType.PSDriver) ||
                    (ConnectionType == ConnectionType.PDFDriver);
            }
        }

        /// <summary>
        /// Utilityとしての起動中であるかを取得する。
        /// </summary>
        public bool IsUtility
        {
            get { return ConnectionType == ConnectionType.DropUtility; }
        }

        /// <summary>
        /// ConnectionPlatformを取得する。
        /// </summary>
        public PlatformType ConnectionPlatform { get; private set; }

        public bool Is64bit { get; private set; }
        #region platforms
        /// <summary>
        /// Windows OSかどうかを取得します。
        /// </summary>
        public bool IsWindows { get { return ConnectionPlatform == PlatformType.Windows; } }

        /// <summary>
        /// Macintosh OS Xかどうかを取得する。
        /// </summary>
        public bool IsMacOSX { get { return ConnectionPlatform == PlatformType.MacOSX; } }
       
        #endregion platforms


        /// <summary>
        /// サービスホストを取得する。
        /// </summary>
        public Uri ServiceHost
        {
            get
            {
                switch (ConnectionType)
                {
                    case ConnectionType.LocalOOBApplication:
                        // Local OOB has no service host and returns null; callers must handle that
                        // case.
                        return null;
                    case ConnectionType.RemoteOOBApplication:
                        return Application.Current.Host.Source;
                    case ConnectionType.WebBrowserApplication:
                        return HtmlPage.Document.DocumentUri;
                    default:
                        // Reached for PSDriver, PDFDriver and DropUtility, and for any later enum
                        // value.
                        throw new NotImplementedException();
                }
            }
        }
    }
}
