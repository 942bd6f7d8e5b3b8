/*
 * Exception type for the drop utility that carries a numeric error code, a wrapped exception or a
 * plain message, and turns whichever it holds into display or log text. MakeMessage takes the
 * first that is set: a nonzero code is looked up in DropUtilityExceptionCodeTable, otherwise the
 * wrapped exception is described, otherwise the message is used. Show writes the log form, passes
 * the display form to UtilityMethod.ErrorMessage and returns its bool result. The static Show and
 * Log handle exceptions of any type.
 */
using System;
using System.Linq;
using System.Text;

namespace TalviTec.ClientTool.DropUtilityCommon
{
    /// <summary>
    /// クラス：DropUtilityException
    /// ドロップユーティリティのなかで生成する例外クラス
    /// ドロップユーティリティ内部で出た例外もこのクラスに収める
    /// </summary>
    public class DropUtilityException : Exception
    {
        /// <summary>
        /// エラーコード（DropUtilityExceptionCodeTableのコード）
        /// </summary>
        public const int DUE_INVALID_SERVER_ADDRESS = 1002;
        public const int DUE_PRINTER_INFO = 2001;
        public const int DUE_RESPONSE_RESULT = 2100;
        public const int DUE_NG_START = 2102;
        public const int DUE_REQUEST_DATA_NULL = 2200;
        public const int DUE_REQUEST_SEND = 2202;
        public const int DUE_RESPONSE_DATA_NULL = 2300;
        public const int DUE_RESPONSE_PARAM_FORMAT_ERROR = 2301;

        /// <summary>
        /// Each of these codes, and each constant above, has a matching entry in
        /// DropUtilityExceptionCodeTable.
        /// </summary>
        public enum EXCEPTION_CODE
        {
            E_SENDING = 2203,
            E_UNKOWN = 3000,
        }

        /// <summary>
        /// Nonzero marker set by the message-only constructor. No table entry uses it, so
        /// MakeMessage shows the unknown-error text, then the message, then ErrorCode:-9999999.
        /// </summary>
        private int NOT_SET_CODE = -9999999;
        private string logmessage;
        private int errorcode;
        private Exception StockEX;

        /// <summary>
        /// Builds the code table singleton before any instance is created.
        /// </summary>
        static DropUtilityException()
        {
            DropUtilityExceptionCodeTable.GetInstance();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private DropUtilityException()
        {
            logmessage = "";
            errorcode = 0;
            StockEX = null;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="message">実行時に詳細なメッセージが必要なときに入力</param>
        private DropUtilityException(string message)
        {
            lock (this)
            {
                logmessage = message;
                errorcode = NOT_SET_CODE;
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ex">実行時に保持しているExceptionクラスのパラメータ</param>
        public DropUtilityException(System.Exception ex)
        {
            // errorcode stays 0, so MakeMessage describes this wrapped exception.
            StockEX = ex;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="errornumber">例外時にエラーコードを指定する</param>
        public DropUtilityException(int errornumber)
        {
            // logmessage stays null here; MakeMessage's != "" check passes for null, and
            // StringBuilder.Append(null) adds nothing.
            errorcode = errornumber;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="errornumber">例外時にエラーコードを指定する。その際に詳細メッセージがあれば書く</param>
        /// <param name="addmsg">実行時に詳細なメッセージが必要なときに入力</param>
        public DropUtilityException(int errornumber, string addmsg)
        {
            errorcode = errornumber;
            logmessage = addmsg;
        }

        /// <summary>
        /// メソッド
        /// </summary>
        /// <param name="log">ログを取る場合</param>
        /// <returns>含まれているメッセージダイアログのをウィンドウを開く。返値はtrue:キャンセルを求められた。false:それ以外</returns>
        public bool Show(bool log = true)
        {
            if (log)
            {
                this.Log();
            }
            // The log written first uses the log form, which includes the code table's log-only
            // text; the dialog gets the display form.
            return UtilityMethod.ErrorMessage(MakeMessage());
        }

        /// <summary>
        /// メソッド
        /// インスタンスの内容を標準ログに出力
        /// </summary>
        public void Log()
        {
            CLogger.GetInstance().LogWrite("\n" + MakeMessage(false));
        }

        /// <summary>
        /// メソッド
        /// </summary>
        /// <param name="disp">表示形式のメッセージにする場合true、ログ形式にする場合false</param>
        /// <returns>組み立てたメッセージ</returns>
        private string MakeMessage(bool disp = true)
        {
            // For example, code 2102 in display form gives a newline, the ERROR_2101 resource
            // text, a newline, and then "\n\n\nErrorCode:2102". The log form puts
            // "(LogMessage:Request failed. Y_ISSTART=0(error))" after that text.
            StringBuilder msg = new StringBuilder("\n");

            if (this.errorcode != 0)
            {
                string outMsg = DropUtilityExceptionCodeTable.GetInstance().GetMessage(
                    errornumber: this.errorcode,
                    disp: disp);
                msg.AppendFormat("{0}\n", outMsg);
                if (this.logmessage != "")
                {
                    msg.Append(this.logmessage);
                }
                msg.AppendFormat("\n\n\nErrorCode:{0}", this.errorcode.ToString());
            }
            else if (this.StockEX != null)
            {
                msg.Append(string.Format("{0}\n\n{1}\n",
                    Properties.DropUtilityCommonRSC.ERROP_UNKNOWN_MESSAGE,
                    this.StockEX.GetType().Name));
                // Only the log form adds the full type name, help link, message and stack trace of
                // the wrapped exception and of one level of inner exception. Both forms end with
                // the wrapped message.
                if (disp == false)
                {
                    CreateExceptionLog(msg, StockEX);
                    if (StockEX.InnerException != null)
                    {
                        msg.Append("InnerException  ");
                        CreateExceptionLog(msg, StockEX.InnerException);
                    }
                }
                msg.AppendFormat("{0}",
                    this.StockEX.Message);
            }
            else
            {
                msg.AppendFormat("{0}\n", this.logmessage);
            }
            return msg.ToString();
        }

        /// <summary>
        /// Appends one exception's full type name and then its help link, message and stack trace
        /// where non-null, between separator lines.
        /// </summary>
        private static void CreateExceptionLog(StringBuilder sb, Exception ex)
        {
            sb.AppendLine(string.Format("occur exception:{0}", ex.GetType().FullName));
            sb.AppendLine("===========================");
            if (ex.HelpLink != null)
                sb.AppendLine(ex.HelpLink);
            if (ex.Message != null)
                sb.AppendLine(ex.Message);
            if (ex.StackTrace != null)
                sb.AppendLine(ex.StackTrace);
            sb.AppendLine("===========================");
        }

        /// <summary>
        /// メソッド
        /// </summary>
        /// <returns>警告メッセージを返す</returns>
        public override string Message
        {
            get
            {
                // Message is rebuilt in display form on every read, so it always reflects the
                // current code table text.
                lock (this)
                {
                    return MakeMessage();
                }
            }
        }

        /// <summary>
        /// メソッド
        /// </summary>
        /// <param name="ex">表示する例外</param>
        public static void Show(Exception ex)
        {
            // null is ignored. A DropUtilityException uses its own Show, and any other exception
            // is logged through Log, with that detailed text shown as is.
            if (ex == null)
                return;

            if (ex is DropUtilityException)
            {
                ((DropUtilityException)ex).Show();
                return;
            }

            string msg = Log(ex);
            UtilityMethod.ErrorMessage(msg);
  
        }

        /// <summary>
        /// メソッド
        /// </summary>
        /// <param name="ex">ログに出力する例外</param>
        public static string Log(Exception ex)
        {
            // Covers the exception and only its direct InnerException, writes the text to the log
            // and also returns it.
            StringBuilder msg = new StringBuilder();
            CreateExceptionLog(msg, ex);

            if (ex.InnerException != null)
            {
                msg.Append("InnerException  ");
                CreateExceptionLog(msg, ex.InnerException);
            }

            CLogger.GetInstance().LogWrite("\n" + msg.ToString());

            return msg.ToString();
        }
    }
}
