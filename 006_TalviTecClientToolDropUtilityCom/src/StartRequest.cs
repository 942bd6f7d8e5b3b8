/*
 * Opens a drop session by sending DP_START with the protocol version, a client string built from
 * the operating system version, the current printer name and every print option pair, optionally
 * followed by a job name. After the reply is parsed, StoreUniqueParameter keeps the Y_SESSION
 * value, which GetSessionID hands back. The other request types here take such a session ID in
 * their constructors.
 */
using System;
using System.Collections.Generic;



namespace TalviTec.ClientTool.DropUtilityCommon
{
    /// <summary>
    /// DP_STARTを送信するHTTPリクエスト
    /// </summary>
    public class StartRequest : DropImageHttpRequest
    {
        /// <summary>
        /// 通信したい命令 = DP_START
        /// </summary>
        private const string SEND_PARAM_VAL_START = "DP_START";

        /// <summary>
        /// 受け取るデータのタグ = Y_SESSION
        /// </summary>
        private const string REPLY_PARAM_KEY_SESSION = "Y_SESSION";

        /// <summary>
        /// 送信するジョブ名を表すタグ
        /// </summary>
        private const string SEND_PARAM_PRINTOPTION_TAG_JOBNAME = "JUN";

        /// <summary>
        /// サーバから返却されたSessionID
        /// </summary>
        private string m_Session;

        //==========================================================================================
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="serverInfo">サーバ情報</param>
        /// <param name="protocolversion">送信するプロトコルバージョン</param>
        /// <param name="printoption">送信するprint option</param>
        //==========================================================================================
        public StartRequest(ServerInfo serverInfo, string protocolversion, Dictionary<string, string> printoption)
            : base(serverInfo.Address)
        {
            SetData(SEND_PARAM_KEY_COMMAND, SEND_PARAM_VAL_START);
            SetData(SEND_PARAM_KEY_PROTOCOL, protocolversion);
            // The client field is "2-" followed by Environment.OSVersion.VersionString, and it is
            // also written to the console.
            string clientVersion = string.Format("2-{0}", Environment.OSVersion.VersionString);
            Console.WriteLine(clientVersion);
            SetData(SEND_PARAM_KEY_CLIENT, clientVersion);
            SetData(SEND_PARAM_KEY_PRINTER, serverInfo.GetCurrentPrinter().PrinterName);
            // Option keys go to SetData unchecked and after the fixed fields, so an option that
            // reuses a fixed key is set last.
            foreach (KeyValuePair<string, string> p in printoption)
            {
                SetData(p.Key, p.Value);
            }
        }

        /// <summary>
        /// Sets the same fields as the other constructor, plus the job name under the JUN key. The
        /// job name is set after the options, so it is the last value set for JUN even if
        /// printoption also has that key.
        /// </summary>
        public StartRequest(ServerInfo serverInfo, string protocolversion,string jobname, Dictionary<string, string> printoption)
            : base(serverInfo.Address)
        {
            SetData(SEND_PARAM_KEY_COMMAND, SEND_PARAM_VAL_START);
            SetData(SEND_PARAM_KEY_PROTOCOL, protocolversion);
            string clientVersion = string.Format("2-{0}", Environment.OSVersion.VersionString);
            Console.WriteLine(clientVersion);
            SetData(SEND_PARAM_KEY_CLIENT, clientVersion);
            SetData(SEND_PARAM_KEY_PRINTER, serverInfo.GetCurrentPrinter().PrinterName);
            foreach (KeyValuePair<string, string> p in printoption)
            {
                SetData(p.Key, p.Value);
            }
            SetData(SEND_PARAM_PRINTOPTION_TAG_JOBNAME, jobname);
        }

        /// <summary>
        /// 特殊パラメータを格納するI/F
        /// </summary>
        /// <param name="parseData">ボディから得たキー・バリュー</param>
        protected override void StoreUniqueParameter(Dictionary<string, string> parseData)
        {
            // The Dictionary indexer throws KeyNotFoundException when the reply has no Y_SESSION
            // entry.
            this.m_Session = parseData[StartRequest.REPLY_PARAM_KEY_SESSION];
            Console.WriteLine("SessionID = {0}", this.m_Session);
        }

        //==========================================================================================
        /// <summary>
        /// リプライから得たSessionIDを返却する
        /// </summary>
        /// <returns>SessionID</returns>
        //==========================================================================================
        public string GetSessionID()
        {
            // Returns null until StoreUniqueParameter has stored a value from a parsed reply.
            return this.m_Session;
        }
    }
}
