/*
 * Detects once, at construction, how the client is hosted and which operating system it runs on.
 * It exposes these as a connection type, a platform and derived yes-or-no properties. SetDriver
 * can later override the connection type, which changes every derived property and ServiceHost.
 * Construction logs the detected values and fails with NotImplementedException on platforms other
 * than Windows and Mac OS X.
 */
using System;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Portability.Browser;

namespace TalviTec.PPSP.Foundation.States
{
    public class ConnectionState
    {
        public ConnectionState()
        {
            if (Application.Current.IsRunningOutOfBrowser)
            {
                Uri uri = Application.Current.Host.Source;

                if (uri.Scheme == "file")
                {
                    ConnectionType = ConnectionType.LocalOOBApplication;
                }
                else if (Application.Current.Host.Source.Host == "127.0.0.1" || Application.Current.Host.Source.Host == "localhost")
                {
                    ConnectionType = ConnectionType.LocalOOBApplication;
                }
                else
                {
                    ConnectionType = ConnectionType.RemoteOOBApplication;
                }
            }
            else
            {
                ConnectionType = ConnectionType.WebBrowserApplication;
            }

            // Only Win32NT and MacOSX are accepted; any other platform ID throws, so the object is
            // never created on such a system.
            switch (Environment.OSVersion.Platform)
            {
                case PlatformID.Win32NT:
                    ConnectionPlatform = PlatformType.Windows;
                    break;
                case PlatformID.MacOSX:
                    ConnectionPlatform = PlatformType.MacOSX;
                    break;
                default:
                    throw new NotImplementedException("unsupported platform: " + Environment.OSVersion.Platform.ToString());
            }

            Is64bit = Environment.Is64BitOperatingSystem;

            // Logging ServiceHost evaluates that property. The constructor only ever assigns the
            // three connection types that ServiceHost handles, so this line never reaches its
            // throwing default.
            Logger.Info("ConnectionType={0}", ConnectionType);
            Logger.Info("ConnectionPlatform={0}", ConnectionPlatform);
            Logger.Info("ServiceHost={0}", ServiceHost);
            Logger.Info("Is64bit={0}", Is64bit.ToString());
            Logger.Info("PlatformDetail='{0}'", PlatformDetail);
        }

        /// <summary>
        /// Overrides the detected type, for instance with PSDriver, PDFDriver or DropUtility, and
        /// logs the new value. Platform and Is64bit stay as detected. After a driver or utility
        /// type is set, reading ServiceHost throws NotImplementedException.
        /// </summary>
        public void SetDriver(ConnectionType type)
        {
            ConnectionType = type;
            Logger.Info("ConnectionType={0}", ConnectionType);
        }

        public string PlatformDetail
        {
            get
            {
                return Environment.OSVersion.VersionString;
            }
        }

        public ConnectionType ConnectionType
        {
            get;
            private set;
        }
        /// <summary>
        /// False for the driver and utility types.
        /// </summary>
        public bool IsApplication
        {
            get { return IsOOBApplication || IsWebBrowserApplication; }
        }
        public bool IsOOBApplication
        {
            get { return ConnectionType == ConnectionType.LocalOOBApplication || ConnectionType == ConnectionType.RemoteOOBApplication; }
        }
        public bool IsWebBrowserApplication
        {
            get { return ConnectionType == ConnectionType.WebBrowserApplication; }
        }
        public bool IsLocalApplication
        {
            get { return ConnectionType == ConnectionType.LocalOOBApplication; }
        }
        /// <summary>
        /// Browser hosting counts as remote, along with remote out-of-browser.
        /// </summary>
        public bool IsRemoteApplication
        {
            get { return ConnectionType == ConnectionType.RemoteOOBApplication || ConnectionType == ConnectionType.WebBrowserApplication; }
        }
        public bool IsDriver
        {
            get { return ConnectionType == ConnectionType.PSDriver || ConnectionType == ConnectionType.PDFDriver; }
        }
        public bool IsUtility
        {
            get { return ConnectionType == ConnectionType.DropUtility; }
        }
        public PlatformType ConnectionPlatform
        {
            get;
            private set;
        }

        /** 指定したOS種別が動いているかチェックする */
        public bool Is64bit { get; private set; }
        public bool IsWindows
        {
            get { return ConnectionPlatform == PlatformType.Windows; }
        }
        public bool IsMacOSX
        {
            get { return ConnectionPlatform == PlatformType.MacOSX; }
        }

        /// <summary>
        /// Local out-of-browser needs no host and gives null. Remote out-of-browser uses the
        /// application's source URI, and browser hosting uses the page's document URI.
        /// </summary>
        public Uri ServiceHost
        {
            get
            {
                switch (ConnectionType)
                {
                    case TalviTec.PPSP.Foundation.States.ConnectionType.LocalOOBApplication:
                        return null;
                    case TalviTec.PPSP.Foundation.States.ConnectionType.RemoteOOBApplication:
                        return Application.Current.Host.Source;
                    case TalviTec.PPSP.Foundation.States.ConnectionType.WebBrowserApplication:
                        return HtmlPage.Document.DocumentUri;
                    default:
                        throw new NotImplementedException();
                }
            }
        }
    }
}
