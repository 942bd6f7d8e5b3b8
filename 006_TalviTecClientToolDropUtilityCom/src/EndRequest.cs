/*
 * Builds the request that closes a drop session with the command DP_END. It carries the same
 * protocol version and session ID fields as the cancel request and reads no extra fields from the
 * reply. Only the command value differs from CancelRequest.
 */
using System.Collections.Generic;


namespace TalviTec.ClientTool.DropUtilityCommon
{
    //==================================================================================================
    /// <summary>
    /// DP_ENDを送信するクラス
    /// </summary>
    //==================================================================================================
    public class EndRequest : DropImageHttpRequest
    {
        /// <summary>
        /// 送信したい命令 = DP_END
        /// </summary>
        private const string SEND_PARAM_VAL_END = "DP_END";

        //==========================================================================================
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="serverInfo">サーバ情報</param>
        /// <param name="protocolversion">送信するプロトコルのバージョン</param>
        /// <param name="sessionid">送信したいセッションID</param>
        //==========================================================================================
        public EndRequest(ServerInfo serverInfo, string protocolversion, string sessionid)
            : base(serverInfo.Address)
		{
            // The protocol version and session ID are passed through unchanged, with no check here
            // for null or empty values. The command goes in first, as in the other request types.
            SetData(SEND_PARAM_KEY_COMMAND, SEND_PARAM_VAL_END);
            SetData(SEND_PARAM_KEY_PROTOCOL, protocolversion);
            SetData(SEND_PARAM_KEY_SESSION, sessionid);
        }

        #region IRequestのオーバーライド
        //==========================================================================================
        /// <summary>
        /// 特殊パラメータを格納するI/F
        /// </summary>
        /// <param name="parseData">ボディから得たキー・バリュー</param>
        //==========================================================================================
        protected override void StoreUniqueParameter(Dictionary<string, string> parseData)
        {
        }
        #endregion
    }
}
