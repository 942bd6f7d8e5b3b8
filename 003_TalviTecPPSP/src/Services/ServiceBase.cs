/*
 * Holds the process-wide connection state shared by all services: a server URI and one lazily
 * created PrintServicePortTypeClient. GetServerAddress prefers a URI set through SetServerAddress
 * and otherwise derives one from the application host. ServiceProxy uses that URI once to point
 * the client's endpoint, and gives the client the binding from CreateBasicHttpBinding. Because the
 * proxy is cached in a static field, SetServerAddress has to be called before the first
 * ServiceProxy access to take effect.
 */
namespace TalviTec.PPSP.Services
{
    using System;
    using System.ServiceModel.Channels;
    using System.ServiceModel;
    using TalviTec.PPSP.PrintService;
    using System.Net;
    using System.Diagnostics;
    using TalviTec.PPSP.Portability;

    /// <summary>
    /// サービスの基本クラス。
    /// </summary>
    public abstract class ServiceBase
    {
        /// <summary>
        /// 既定のサーバーのアドレス。
        /// </summary>
        public static readonly string DEFAULT_SERVER_ADDRESS = "127.0.0.1";
        
        /// <summary>
        /// 既定のサーバーのポート。
        /// </summary>
        public static readonly int DEFAULT_SERVER_PORT = 8888;

        /// <summary>
        /// 静的なサーバーのURI。
        /// </summary>
        private static Uri _serverUri;

        /// <summary>
        /// 静的なサービスのプロキシ。
        /// </summary>
        private static PrintServicePortTypeClient _serviceProxy;

        /// <summary>
        /// サーバー情報を設定する。
        /// </summary>
        /// <param name="uri">サーバーのURI</param>
        public static void SetServerAddress(Uri uri)
        {
            _serverUri = uri;
        }

        /// <summary>
        /// サーバー情報を取得する。
        /// </summary>
        /// <returns>サーバーのURI</returns>
        public static Uri GetServerAddress()
        {
            //サーバー情報が存在する場合、そのままで返す。
            if (_serverUri != null)
            {
                // A URI set through SetServerAddress always wins over the host-derived one.
                return _serverUri;
            }

            //サーバー情報が存在しない場合、
            //プラットフォームによってそれを取得する。
            if (Application.Current.IsRunningOutOfBrowser)
            {
                Uri uri = Application.Current.Host.Source;
                // Only an http host source is returned; any other scheme, https included, yields
                // null.
                if (uri.Scheme.Equals("http"))
                {
                    return uri;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                // Inside a page, the document's absolute URI is used as it stands, with path and
                // query included.
                string documentUri = Browser.HtmlPage.Document.DocumentUri.AbsoluteUri;
                if (!string.IsNullOrEmpty(documentUri))
                {
                    return new Uri(documentUri);
                }
                else
                {
                    return null;
                }
            }
        }


        /// <summary>
        /// 現在のサーバーがloopbackであるかどうかを判断する。
        /// </summary>
        public static bool IsLoopback
        {
            get
            {
                Uri uri =  GetServerAddress();
                // Uri.IsLoopback is true for localhost and for loopback IP addresses such as
                // DEFAULT_SERVER_ADDRESS.
                return uri != null && uri.IsLoopback;
            }
        }


        /// <summary>
        /// サービスのプロキシを取得する。
        /// </summary>
        public static PrintServicePortTypeClient ServiceProxy
        {
            get
            {
                // The proxy is created on first access and then reused, so later SetServerAddress
                // calls don't move an existing proxy.
                if (_serviceProxy == null)
                {
                    _serviceProxy = new PrintServicePortTypeClient();
                    Uri uri = GetServerAddress();
                    if (uri != null)
                    {
                        // With a null URI the client keeps the endpoint address it was constructed
                        // with; only the binding is replaced.
                        _serviceProxy.Endpoint.Address = new EndpointAddress(uri.ToString());
                    }
                    // The binding is set on every newly built proxy, so the settings below
                    // override any binding the client was constructed with.
                    _serviceProxy.Endpoint.Binding = CreateBasicHttpBinding();
                }
                return _serviceProxy;
            }
        }

        /// <summary>
        /// BasicHttpBindingを設定する。
        /// </summary>
        /// <returns></returns>
        protected static BasicHttpBinding CreateBasicHttpBinding()
        {
            // 使用するバインディングを作成する。
            BasicHttpBinding localBasicHttpBinding = new BasicHttpBinding();

            // バッファサイズの設定 (2 GB : 2147483647 Byte)
            localBasicHttpBinding.MaxReceivedMessageSize = 2147483647;

            // メッセージのクォータ(サーバ←→クライアント間でやり取りするメッセージの複雑さ)の設定
            localBasicHttpBinding.ReaderQuotas.MaxDepth = 128;
            // 2147483647 is int.MaxValue, so these quotas put no practical limit on names,
            // strings, arrays or bytes per read.
            localBasicHttpBinding.ReaderQuotas.MaxNameTableCharCount = 2147483647;
            localBasicHttpBinding.ReaderQuotas.MaxStringContentLength = 2147483647;
            localBasicHttpBinding.ReaderQuotas.MaxArrayLength = 2147483647;
            localBasicHttpBinding.ReaderQuotas.MaxBytesPerRead = 2147483647;


            // コネクション数の制限緩和
            System.Net.ServicePointManager.DefaultConnectionLimit = 64;

            // Timeoutの設定
            if (Debugger.IsAttached)
            {
                // Debug時
                localBasicHttpBinding.OpenTimeout = new TimeSpan(1, 0, 0);
                // With a debugger attached, all three timeouts are one hour, so a call paused at a
                // breakpoint doesn't time out.
                localBasicHttpBinding.ReceiveTimeout = new TimeSpan(1, 0, 0);
                localBasicHttpBinding.SendTimeout = new TimeSpan(1, 0, 0);
            }
            else
            {
                // Release時
                var timeOutSecond = ServiceSettings.Current.ConnectionTimeOut;
                // The same ConnectionTimeOut setting, in minutes as RetryableServiceProxy reads it,
                // feeds the open, receive and send timeouts alike.
                localBasicHttpBinding.OpenTimeout = new TimeSpan(0, timeOutSecond, 0);
                localBasicHttpBinding.ReceiveTimeout = new TimeSpan(0, timeOutSecond, 0);
                localBasicHttpBinding.SendTimeout = new TimeSpan(0, timeOutSecond, 0);
            }

            // Proxy設定
            localBasicHttpBinding.ProxyAddress = null;
            // Bypassing the proxy for local addresses and turning off the default web proxy, with
            // no ProxyAddress set, sends requests straight to the server.
            localBasicHttpBinding.BypassProxyOnLocal = true;
            localBasicHttpBinding.UseDefaultWebProxy = false;

            return localBasicHttpBinding;
        }

    }
}
