/*
 * Records whether the "/direct" option appeared among the arguments. The constructor clears the
 * flag and takes the shared logger, each ParseArgData call may set it, and IsDirect reports it
 * afterwards.
 */
using System;
using TalviTec.ClientTool.DropUtilityCommon;
namespace TalviTec.ClientTool.ProdcutDropUtilityApp
{
    /// <summary>
    /// コマンドラインクラス
    /// </summary>
    public class CommandLineInfo
    {
        /// <summary>
        /// ダイレクト印刷オプション
        /// </summary>
        private const string OPTION_DIRECT = "/direct";

        /// <summary>
        /// ロガーインスタンス
        /// </summary>
        CLogger m_Logger;

        /// <summary>
        /// ダイレクト印刷であるか
        /// </summary>
        private bool direct;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CommandLineInfo()
        {
            m_Logger = CLogger.GetInstance();
            this.direct = false;
        }

        /// <summary>
        /// オプションチェック
        /// </summary>
        /// <param name="arg">オプション文字列</param>
        /// <returns>エンジン切り替え結果</returns>
        internal bool ParseArgData(string arg)
        {
            // This is a substring match, so "/direct" or "x/direct2" both count; a null argument
            // throws here.
            if (arg.IndexOf(OPTION_DIRECT) >= 0)
            {
                m_Logger.LogWrite("arg is direct");

                this.direct = true;
                return true;
            }

            // An argument that does not match leaves the flag unchanged, so one matching argument
            // among several is enough.
            m_Logger.LogWrite("parse failed [{0}]", arg);

            return false;
        }

        /// <summary>
        /// ダイレクトプリントかどうか
        /// </summary>
        public bool IsDirect()
        {
            return direct;
        }
    }
}
