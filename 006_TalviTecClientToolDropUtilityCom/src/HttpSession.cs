/*
 * Runs one command at a time on a separate background thread while the calling thread waits for it
 * to finish. The lock on sync makes concurrent Start calls queue. A call that throws reaches the
 * caller of Start as if the command had run on its own thread.
 */
using System;
using System.Threading;

namespace TalviTec.ClientTool.DropUtilityCommon
{
    /// <summary>
    /// HttpSessionが実行するコマンド
    /// </summary>
    public interface ICommandCotainer
    {
        void StartCommand();
    }

    /// <summary>
    /// 送信要求の状態
    /// </summary>
    public enum DP_REQUEST_STATUS
    {
        NOT_SEND_REQUEST,
        SEND_DP_ISSTART,
        SEND_DP_START,
        SEND_DP_IMAGE,
        SEND_DP_END,
        SEND_END,
        SEND_DP_CANCEL,
        SEND_ERROR,
    }

    /// <summary>
    /// サーバーとのやり取りを一つずつ送信スレッドで実行する
    /// </summary>
    public class HttpSession
    {
        private static HttpSession instance;

        private object sync = new object();

        private HttpSession()
        {
        }

        public static HttpSession GetInstance()
        {
            if (instance == null)
            {
                instance = new HttpSession();
            }
            return instance;
        }

        /// <summary>
        /// コマンドを送信スレッドで実行し、終わるまで待つ。
        /// 送信中は呼出し元以外のスレッドから進捗の参照・キャンセルができる。
        /// コマンドの例外は呼出し元に投げ直す。
        /// </summary>
        public void Start(ICommandCotainer command)
        {
            // A second caller blocks here until the first command has ended, including its Join.
            lock (sync)
            {
                Exception error = null;
                // The worker stores any exception in the captured variable; Join finishes before
                // it is read.
                Thread th = new Thread(() =>
                {
                    try
                    {
                        command.StartCommand();
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                    }
                });
                // As a background thread, a running command does not keep the process alive at
                // exit.
                th.IsBackground = true;
                th.Start();
                // Blocks until the command returns, so Start is synchronous for its caller.
                th.Join();

                if (error != null)
                {
                    throw error;
                }
            }
        }
    }
}
