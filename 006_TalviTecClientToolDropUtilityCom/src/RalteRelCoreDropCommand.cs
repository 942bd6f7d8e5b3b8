/*
 * Sends the drop utility's form-encoded HTTP POST commands and checks the replies.
 * DropHttpRequestAbstract builds the request in its constructor and collects body fields through
 * SetData. In Send it writes the body, reads and URL-decodes the reply, and requires Y_RESULT and
 * Y_STATUS. A successful reply goes to the subclass's StoreUniqueParameter; on failure it calls
 * CallUniqueError and throws. PrinterListRequest runs the printer-list command through HttpSession
 * and blocks its caller on a ManualResetEvent until StartCommand signals it; DropImageHttpRequest
 * and IsStartRequest add the print-job keys and the DP_ISSTART check.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows;
using TalviTec.ClientTool.DropUtilityCommon.Properties;

namespace TalviTec.ClientTool.DropUtilityCommon
{
    /// <summary>
    /// A failure in StartCommand is stored rather than thrown, because Send, where the caller
    /// waits, is where it is rethrown.
    /// </summary>
    public class PrinterListRequest : ICommandCotainer
    {

        private GetPrinterListRequest m_GetPrinterListRequest;
        /// <summary>
        /// Starts unsignalled; StartCommand sets it after the request finishes, whether or not it
        /// succeeded, which releases Send.
        /// </summary>
        private System.Threading.ManualResetEvent m_ManualEvent;
        private DropUtilityException mDUException;

        private PrinterListRequest()
        {
        }


        public PrinterListRequest(string serveAddress, string protocolVersion)
        {
            m_GetPrinterListRequest = new GetPrinterListRequest(serveAddress, protocolVersion);
            m_ManualEvent = new System.Threading.ManualResetEvent(false);
            mDUException = null;
        }



        /// <summary>
        /// プリンタ一覧のリクエストを実行
        /// </summary>
        /// <param name="serverInfo"></param>
        /// <remarks>
        /// 実行中のスレッドを待ち受ける。
        /// プリンター一覧が取得できた場合、
        /// DropDataManageクラスのプリンター情報を更新する。
        /// </remarks>
        public void Send(ref ServerInfo serverInfo)
        {

            // Send blocks until StartCommand calls Set; WaitOne has no timeout here, so if
            // StartCommand never runs it waits indefinitely.
            HttpSession.GetInstance().Start(this);
            m_ManualEvent.WaitOne();

            // プリンタ一覧取得リクエストの実行結果に応じて処理
            if (mDUException == null)
            {
                //プリンター情報を設定
                serverInfo.AddPrinterList(m_GetPrinterListRequest.GetReplyParamPrinter());
                // The printer list arrives as the single Y_PRINTER string and is passed to
                // AddPrinterList as is; the first entry is then selected.
                serverInfo.SelectIndex = 0;

            }
            else
            {
                throw mDUException;
            }

        }

        #region Thread Action
        /// <summary>
        /// プリンタ一覧取得リクエストを実施します。
        /// </summary>
        /// <remarks>
        /// プリンタ一覧取得リクエストを実行し、完了後にイベントシグナルを発信 。
        /// </remarks>
        public void StartCommand()
        {

            // Clears any earlier signal, so the Set below is the one that Send observes.
            m_ManualEvent.Reset();

            try
            {
                m_GetPrinterListRequest.Send();
            }
            catch (Exception ex)
            {
                // Exceptions are captured instead of propagated, so the event is always set;
                // anything other than DropUtilityException is logged and replaced by
                // DUE_PRINTER_INFO.
                if (ex is DropUtilityException)
                {
                    mDUException = (ex as DropUtilityException);
                }
                else
                {
                    DropUtilityException.Log(ex);
                    mDUException = new DropUtilityException(DropUtilityException.DUE_PRINTER_INFO);
                }
            }

            m_ManualEvent.Set();

        }
        #endregion

        #region 内部クラス

        /// <summary>
        /// プリンタ一覧取得リクエスト。
        /// </summary>
        class GetPrinterListRequest : DropHttpRequestAbstract
        {

            private const string SEND_PARAM_VAL_GETPRINTERLIST = "DP_GETPRINTERLIST";
            // reply parameter
            private const string REPLY_PARAM_KEY_PRINTER = "Y_PRINTER";


            private string m_Printer;







            /// <summary>
            /// プリンタ一覧取得リクエストクラスのコンストラクタ
            /// </summary>
            /// <param name="serverAddress">サーバーアドレス</param>
            public GetPrinterListRequest(string serverAddress, string protocolversion)
                : base(serverAddress)
            {

                // The body fields are X_COMMAND=DP_GETPRINTERLIST and X_PROTOCOL; no printer key
                // is sent.
                this.SetData(SEND_PARAM_KEY_COMMAND, SEND_PARAM_VAL_GETPRINTERLIST);
                SetData(SEND_PARAM_KEY_PROTOCOL, protocolversion);
                
                m_Printer = "";
            }



            /// <summary>
            /// A successful reply without Y_PRINTER counts as a failure and throws
            /// DUE_PRINTER_INFO, which StartCommand stores for Send.
            /// </summary>
            protected override void StoreUniqueParameter(Dictionary<string, string> parseData)
            {
                if (parseData.ContainsKey(REPLY_PARAM_KEY_PRINTER))
                {
                    m_Printer = parseData[REPLY_PARAM_KEY_PRINTER];
                    return;
                }

                throw new DropUtilityException(DropUtilityException.DUE_PRINTER_INFO);
            }

            public string GetReplyParamPrinter()
            {
                return m_Printer;
            }

            /// <summary>
            /// No command-specific error handling; Send throws the result error regardless of this
            /// return value.
            /// </summary>
            protected override bool CallUniqueError(Dictionary<string, string> parseData)
            {
                bool ret = true;


                return ret;
            }

        }
        #endregion

    }

    public abstract class DropHttpRequestAbstract
    {

        #region Vairable
        //リクエストヘッダ
        private const string REQUEST_HEADER_METHOD = "POST";
        private const string REQUEST_HEADER_CONTENTTYPE = "Application/x-www-form-urlencoded";
        private const string REQUEST_HEADER_NAME_PRAGAMA = "Pragma";
        private const string REQUEST_HEADER_VALUE_PRAGAMA = "No-cache";
        private const string REQUEST_HEADER_NAME_X_PPSP = "X-PPSP-Language";
        private const string REQUEST_HEADER_VALUE_X_PPSP = "Japanease";

        //サーバーデータ情報
        protected const string SEND_PARAM_KEY_COMMAND = "X_COMMAND";
        protected const string SEND_PARAM_KEY_PROTOCOL = "X_PROTOCOL";
        protected const string SEND_PARAM_KEY_PRINTER = "X_PRINTER";


        public const string REPLY_PARAM_KEY_RESULT = "Y_RESULT";
        public const string REPLY_PARAM_KEY_STATUS = "Y_STATUS";
        /// <remarks>
        /// 印刷失敗時に一時的にエラーが発生したことを通知するために使用する。
        /// 0：受付失敗以外（Y_RESULT=1のエラーでドロップユーティリティに通知が必要な障害が発生したが、
        /// 暫定対応として該当チケットを印刷可能とする場合） 
        /// 1：再受付可能
        /// </remarks>
        protected const string REPLY_PARAM_KEY_RECOVER = "Y_RECOVER";
        /// <summary>
        /// Created once in the constructor; an HttpWebRequest object carries a single request, so
        /// each command needs a new instance.
        /// </summary>
        private HttpWebRequest httpreq;
        /// <summary>
        /// Body fields by key; a second SetData with the same key overwrites the first.
        /// </summary>
        private Dictionary<string, string> m_bodydata;


        #endregion

        #region 抽象メソッド

        //レスポンスの固有パラメータ処理
        protected abstract void StoreUniqueParameter(Dictionary<string, string> parseData);
        //エラー時の固有パラメータ処理
        protected abstract bool CallUniqueError(Dictionary<string, string> parseData);
        #endregion

        /// <summary>
        /// DropHttpRequestインスタンスの初期化を行います。
        /// </summary>
        private DropHttpRequestAbstract()
        {
            this.m_bodydata = new Dictionary<string, string>();
        }
        /// <summary>
        /// リクエスト先パス別に処理別にDropHttpRequestクラスのインスタンスを初期化します。
        /// </summary>
        protected DropHttpRequestAbstract(string ipAddress)
            : this()
        {
            try
            {
                // UtilityMethod.IsDnsEntryAddress turns the address into the URL. A
                // SocketException raised in this block becomes DUE_INVALID_SERVER_ADDRESS, a
                // DropUtilityException passes through, and anything else is wrapped.
                string url = UtilityMethod.IsDnsEntryAddress(ipAddress, true);
                httpreq = (HttpWebRequest)WebRequest.Create(url);

            }
            catch (Exception ex)
            {
                if (ex is DropUtilityException)
                {
                    throw ex;
                }
                if (ex is SocketException)
                {
                    throw new DropUtilityException(DropUtilityException.DUE_INVALID_SERVER_ADDRESS);
                }
                throw new DropUtilityException(ex);
            }
            CreateHeader();
        }

        /// <summary>
        /// ヘッダー情報を設定します
        /// </summary>
        private void CreateHeader()
        {
            this.httpreq.Method = REQUEST_HEADER_METHOD;
            // HTTP/1.0 with KeepAlive off, so no connection is reused between commands.
            this.httpreq.ProtocolVersion = HttpVersion.Version10;
            this.httpreq.ContentType = REQUEST_HEADER_CONTENTTYPE;

            this.httpreq.Headers.Set(REQUEST_HEADER_NAME_PRAGAMA,
                REQUEST_HEADER_VALUE_PRAGAMA);
            this.httpreq.Headers.Set(REQUEST_HEADER_NAME_X_PPSP,
                REQUEST_HEADER_VALUE_X_PPSP);

            this.httpreq.ContentLength = 0;
            this.httpreq.KeepAlive = false;
            // A null Proxy sends the request directly to the server, bypassing the system proxy.
            this.httpreq.Proxy = null;
            // Timeout is in milliseconds: 1,800,000 ms is 30 minutes.
            this.httpreq.Timeout = 1800000;
            // With write buffering and chunking both off, ContentLength has to be set before
            // GetRequestStream; Request does this through SetContentLengh with the encoded body
            // length.
            this.httpreq.AllowWriteStreamBuffering = false;
            this.httpreq.SendChunked = false;
        }

        //ボディのセットメソッド
        protected void SetData(string key, string value = null)
        {

            // A null value is sent as an empty field, e.g. SetData("X_PRINTER") yields X_PRINTER=
            // in the body.
            if (value == null)
            {
                LogWrite(string.Format("EmptyDataSet {0}=\"\"", key));
                value = "";
            }

            if (this.m_bodydata.ContainsKey(key) == true)
            {

                this.m_bodydata[key] = value;
            }
            else
            {

                this.m_bodydata.Add(key, value);
            }
        }
        #region Public Method

        /// <summary>
        /// Sends the collected body and checks the reply. When Y_RESULT is "0", the parsed fields
        /// go to StoreUniqueParameter. Any other result calls CallUniqueError, ignores its return
        /// value, and throws DUE_RESPONSE_RESULT with the result and status in the message. A reply
        /// missing either key throws DUE_RESPONSE_PARAM_FORMAT_ERROR.
        /// </summary>
        public void Send()
        {

            Request();

            string res = Response();


            //リクエストレスポンス処理

            if (res == null)
            {
                throw new DropUtilityException(DropUtilityException.DUE_RESPONSE_DATA_NULL);
            }
            // レスポンスデータを解析して、各データをディクショナリに格納
            Dictionary<string, string> parseData = UtilityMethod.ParseReplyParam(res);
            if (parseData != null
                && parseData.ContainsKey(DropHttpRequestAbstract.REPLY_PARAM_KEY_RESULT)
                && parseData.ContainsKey(DropHttpRequestAbstract.REPLY_PARAM_KEY_STATUS))
            {
                // 通信に成功した場合 
                if (parseData[DropHttpRequestAbstract.REPLY_PARAM_KEY_RESULT].Equals("0"))
                {

                    StoreUniqueParameter(parseData);

                }
                else
                {
                    CallUniqueError(parseData);
                    throw new DropUtilityException(DropUtilityException.DUE_RESPONSE_RESULT, string.Format(DropUtilityCommonRSC.ResponseErrorMessage, parseData[DropHttpRequestAbstract.REPLY_PARAM_KEY_RESULT], parseData[DropHttpRequestAbstract.REPLY_PARAM_KEY_STATUS]));

                }
            }
            else
            {
                throw new DropUtilityException(DropUtilityException.DUE_RESPONSE_PARAM_FORMAT_ERROR);
            }
        }
        #endregion
        #region Private Method


        /// <summary>
        /// リクエスト内容の送信を行います。
        /// </summary>
        protected virtual void Request()
        {

            // UtilityMethod.ConvertToUTF8Encode encodes the body; an empty result throws
            // DUE_REQUEST_DATA_NULL before anything is sent.
            byte[] data = UtilityMethod.ConvertToUTF8Encode(CreateBodyData(), true);
            if (data.Length == 0)
            {
                throw new DropUtilityException(DropUtilityException.DUE_REQUEST_DATA_NULL);
            }
            // ContentLength is the byte count after encoding, not the string length; the two
            // differ for multi-byte characters.
            SetContentLengh(data.Length);

            Stream reqstream = null;
            try
            {
                // Request発信
                reqstream = httpreq.GetRequestStream();
                reqstream.Write(data, 0, data.Length);
            }
            catch (Exception ex)
            {
                // Any write failure is logged and reported as DUE_REQUEST_SEND; the stream is
                // closed in finally either way.
                DropUtilityException.Log(ex);
                throw new DropUtilityException(DropUtilityException.DUE_REQUEST_SEND);
            }
            finally
            {
                if (reqstream != null)
                {
                    reqstream.Close();
                }
            }
        }
        /// <summary>
        /// 要求ディクショナリオブジェクトを文字列に変換します。
        /// </summary>
        /// <returns>
        /// string</returns>
        protected string CreateBodyData()
        {

            // An empty body throws code 2101, which also keeps the separator removal below from
            // running on an empty builder.
            if (m_bodydata.Count == 0)
            {
                throw new DropUtilityException(2101);
            }

            StringBuilder retstr = new StringBuilder();

            // Fields are joined as key=value pairs separated by & in the dictionary's enumeration
            // order, with values appended as stored; e.g. X_COMMAND=DP_GETPRINTERLIST and
            // X_PROTOCOL=p give X_COMMAND=DP_GETPRINTERLIST&X_PROTOCOL=p.
            foreach (KeyValuePair<string, string> pair in m_bodydata)
            {
                retstr.Append(pair.Key);
                retstr.Append('=');
                retstr.Append(pair.Value);
                retstr.Append('&');
            }

            // Removes the & appended after the last pair.
            return retstr.Remove(retstr.Length - 1, 1).ToString();
        }

        /// <summary>
        /// HTTP要求に対する応答を取得します
        /// </summary>
        /// <value>指定したURLに対するリクエスト結果。</value>
        protected string Response()
        {
            string ret = "";

            try
            {
                // The reply body is read as UTF-8 and URL-decoded by UtilityMethod. GetResponse
                // throws WebException for error status codes, so an HTTP error reply lands in the
                // catch below as code 3002, along with network and read failures.
                using (HttpWebResponse httpres = (HttpWebResponse)httpreq.GetResponse())
                // 指定したURLからのレスポンスのストリームを取得する
                using (Stream httpresst = httpres.GetResponseStream())
                //ストリームから文字を読み込む際に，文字コードをUTF-8とする
                using (StreamReader sr = new StreamReader(httpresst, Encoding.GetEncoding("utf-8")))
                {


                //JPEG，PDFなどのバイナリーデータを充てるのはまずいので、
                //UTF8対象の日本語文字列に対してURLデコードする必要がある。
                ret = UtilityMethod.ConvertToURLDecode(sr.ReadToEnd(), true);

                sr.Close();
                httpresst.Close();
                httpres.Close();
                }
            }
            catch (Exception ex)
            {
                DropUtilityException.Log(ex);
                throw new DropUtilityException(3002);
            }
            return ret;
        }
        #endregion


        /// <summary>
        /// ログの出力を行います。
        /// </summary>
        /// <param name="log">出力するメッセージ</param>
        protected void LogWrite(string log)
        {

            CLogger.GetInstance().LogWrite("Request(DropHttpRequest)____" + log);
        }
        /// <summary>
        /// ContentLengthの設定を行います。
        /// </summary>
        /// <param name="length">設定する値</param>
        protected void SetContentLengh(long length)
        {
            // Must run before the request stream is opened, because buffering and chunking are off
            // (see CreateHeader).
            this.httpreq.ContentLength = length;
        }
        /// <summary>
        /// HTTP要求元からHTTP本文データを書き込むために使用するストリームオブジェクトを取得します。
        /// </summary>
        /// <returns>HTTP本文データを書き込むための Stream</returns>
        protected Stream GetRequestStreame()
        {
            // Gives subclasses the body stream directly; ContentLength must be set first, since
            // buffering and chunking are off.
            return this.httpreq.GetRequestStream();
        }
    }

    /// <summary>
    /// 印刷データを送信するhttpリクエストを実行する基底クラス
    /// </summary>
    /// <remarks>
    /// DropHttpRequestのサブクラスとして定義。
    /// プロトコルのStart、Image、Endで使用する。
    /// </remarks>
    public class DropImageHttpRequest : DropHttpRequestAbstract
    {

        //送信データの構成キー
        protected const string SEND_PARAM_KEY_CLIENT = "X_CLIENT";
        protected const string SEND_PARAM_KEY_SESSION = "X_SESSION";
        protected const string SEND_PARAM_KEY_FILEPOS = "X_FILEPOS";
        protected const string SEND_PARAM_KEY_FILESIZE = "X_FILESIZE";
        protected const string SEND_PARAM_KEY_FILEDATA = "X_FILEDATA";



        protected DropImageHttpRequest(string url)
            : base(url)
        {
        }

        /// <summary>
        /// リクエストを送信する
        /// </summary>
        /// <remarks>
        /// リクエストエラー時例外処理を追加したbase.Send
        /// </remarks>
        public void SendExtend()
        {
            // Same steps and error mapping as DropHttpRequestAbstract.Send: write, read, parse,
            // then StoreUniqueParameter or CallUniqueError followed by an exception.
            Request();

            string res = Response();


            //リクエストレスポンス処理

            if (res == null)
            {
                throw new DropUtilityException(DropUtilityException.DUE_RESPONSE_DATA_NULL);
            }
            // レスポンスデータを解析して、各データをディクショナリに格納
            Dictionary<string, string> parseData = UtilityMethod.ParseReplyParam(res);
            if (parseData != null
                && parseData.ContainsKey(DropHttpRequestAbstract.REPLY_PARAM_KEY_RESULT)
                && parseData.ContainsKey(DropHttpRequestAbstract.REPLY_PARAM_KEY_STATUS))
            {
                // 通信に成功した場合 
                if (parseData[DropHttpRequestAbstract.REPLY_PARAM_KEY_RESULT].Equals("0"))
                {

                    StoreUniqueParameter(parseData);

                }
                else
                {
                    CallUniqueError(parseData);
                    throw new DropUtilityException(DropUtilityException.DUE_RESPONSE_RESULT, string.Format(DropUtilityCommonRSC.ResponseErrorMessage, parseData[DropHttpRequestAbstract.REPLY_PARAM_KEY_RESULT], parseData[DropHttpRequestAbstract.REPLY_PARAM_KEY_STATUS]));

                }
            }
            else
            {
                throw new DropUtilityException(DropUtilityException.DUE_RESPONSE_PARAM_FORMAT_ERROR);
            }

        }

        /// <summary>
        /// A successful reply carries nothing this class stores; it only writes the method name to
        /// the console.
        /// </summary>
        protected override void StoreUniqueParameter(Dictionary<string, string> parseData)
        {
            Console.WriteLine("{0} called ", System.Reflection.MethodBase.GetCurrentMethod().Name);
        }
        /// <summary>
        /// Returns true only when the failed reply carries Y_RECOVER "1"; a missing key leaves
        /// recover null and gives false. Send and SendExtend throw after calling it, whatever it
        /// returns.
        /// </summary>
        protected override bool CallUniqueError(Dictionary<string, string> parseData)
        {
            //エラー処理

            string recover;
            parseData.TryGetValue(REPLY_PARAM_KEY_RECOVER, out recover);
            Console.WriteLine("{0},parameter = {1}", REPLY_PARAM_KEY_RECOVER, recover);

            //再受け付けチェック
            bool ret = false;

            if (recover == "1")
            {
                ret = true;
            }
            return ret;
        }

    }

    /// <summary>
    /// DP_ISSTARTリクエストが送信する内容になります。
    /// </summary>
    public class IsStartRequest : DropImageHttpRequest
    {
    
         // define parameter
        private const string SEND_PARAM_VAL_ISSTART = "DP_ISSTART";

        // reply parameter
        private const string REPLY_PARAM_KEY_ISSTART = "Y_ISSTART";

        public IsStartRequest(ServerInfo serverInfo, string protocolversion)
            : base(serverInfo.Address)
        {
            this.SetData(SEND_PARAM_KEY_PROTOCOL, protocolversion);
            this.SetData(SEND_PARAM_KEY_COMMAND, SEND_PARAM_VAL_ISSTART);
            // The printer name is taken from the current selection when the request is
            // constructed; changing the selection later does not change this request.
            this.SetData(SEND_PARAM_KEY_PRINTER, serverInfo.GetCurrentPrinter().PrinterName);

        }

        /// <summary>
        /// Printing may start only when Y_ISSTART is "1"; any other value throws DUE_NG_START. A
        /// reply without the key makes the dictionary indexer throw KeyNotFoundException, which
        /// UploadRequest.StartCommand wraps in a DropUtilityException.
        /// </summary>
        protected override void StoreUniqueParameter(Dictionary<string, string> parseData)
        {
            // 送信可
            if (parseData[REPLY_PARAM_KEY_ISSTART] != "1")
            {
                throw new DropUtilityException(DropUtilityException.DUE_NG_START);
            }
        }
    }



}
