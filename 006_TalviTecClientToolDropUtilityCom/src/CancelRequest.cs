/*
 * Builds the request that asks the server to cancel a drop session. The constructor loads three
 * values into the base request's data: the command DP_CANCEL, the protocol version and the session
 * ID. The reply handler stores nothing from the reply. The caller supplies the session ID, and
 * StartRequest.GetSessionID is where a server-issued one is read.
 */
using System.Collections.Generic;


namespace TalviTec.ClientTool.DropUtilityCommon
{
    //==================================================================================================
    /// <summary>
    /// DP_CANCELを送信するクラス
    /// </summary>
    //==================================================================================================
    public class CancelRequest : DropImageHttpRequest
    {
        /// <summary>
        /// 送信したい命令 = DP_CANCEL
        /// </summary>
        private const string SEND_PARAM_VAL_ISSTART = "DP_CANCEL";
        /// <summary>
        /// 受け取りたいデータのタグ = Y_ISSTART
        /// </summary>
        private const string REPLY_PARAM_KEY_ISSTART = "Y_ISSTART";

        //==========================================================================================
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="serverInfo">サーバ情報</param>
        /// <param name="protocolversion">送信するプロトコルのバージョン</param>
        /// <param name="sessionid">送信したいセッションID</param>
        //==========================================================================================
        public CancelRequest(ServerInfo serverInfo, string protocolversion, string sessionid)
            : base(serverInfo.Address)
		{
            // The command key is set first. The address is read from serverInfo before the base
            // constructor runs, so a null serverInfo fails before any data is set. The protocol
            // version and session ID are stored as given, with no check for null or empty values.
            SetData(SEND_PARAM_KEY_COMMAND, SEND_PARAM_VAL_ISSTART);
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
