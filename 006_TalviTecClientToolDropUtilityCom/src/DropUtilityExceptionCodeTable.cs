/*
 * Maps the drop utility's numeric error codes to message pairs, each with display text from the
 * project resources and log text. GetInstance creates one instance lazily, and the constructor
 * fills the table once. DropUtilityException queries it through GetMessage, which returns either
 * the display text or the display text with the log text appended. Codes missing from the table
 * resolve to the unknown-error resource text.
 */
using System.Collections.Generic;

namespace TalviTec.ClientTool.DropUtilityCommon
{
    /// <summary>
    /// クラス：DropUtilityExceptionCodeTable
    /// エラーコードを返すテーブルクラス
    /// </summary>
    public class DropUtilityExceptionCodeTable
    {
        /// <summary>
        /// Created on the first GetInstance call and reused afterwards.
        /// </summary>
        private static DropUtilityExceptionCodeTable instance;

        /// <summary>
        /// Keyed by error code; CreateTable fills it once and afterwards it is only read.
        /// </summary>
        Dictionary<int, MessageStract> errormap;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private DropUtilityExceptionCodeTable()
        {
            CreateTable();
        }

        /// <summary>
        /// メソッド
        /// </summary>
        private void CreateTable()
        {
            // Dictionary.Add throws on a repeated key, so each code may appear only once or the
            // first GetInstance call fails. Several codes share one display text and differ only
            // in their log text, e.g. 2200 and 2201 both show ERROR_2200_MESSAGE.
            this.errormap = new Dictionary<int, MessageStract>();
            //ユーザでは対処できないエラー
            this.errormap.Add(500
                , new MessageStract(
                    Properties.DropUtilityCommonRSC.ERROR_500_MESSAGE));

            //入力エラー
            this.errormap.Add(1002
                , new MessageStract(
                    Properties.DropUtilityCommonRSC.ERROR_1002_MESSAGE));
            this.errormap.Add(1003
                , new MessageStract(
                    Properties.DropUtilityCommonRSC.ERROR_1003_MESSAGE)); 

            //サーバーエラー
            this.errormap.Add(2001
                , new MessageStract(
                    Properties.DropUtilityCommonRSC.ERROR_2001_MESSAGE)); 
            this.errormap.Add(2002
                , new MessageStract(
                    Properties.DropUtilityCommonRSC.ERROR_2002_MESSAGE)); 

            //処理要求受付エラー
            this.errormap.Add(2100
                , new MessageStract(
                    Properties.DropUtilityCommonRSC.ERROR_2100_MESSAGE));
            this.errormap.Add(2101
                , new MessageStract(
                    Properties.DropUtilityCommonRSC.ERROR_2101_MESSAGE));
            // 2102 reuses the 2101 display text and adds its own log text.
            this.errormap.Add(2102
                , new MessageStract(
                    Properties.DropUtilityCommonRSC.ERROR_2101_MESSAGE
                    ,"Request failed. Y_ISSTART=0(error)"));


            //送信エラー表示文
            this.errormap.Add(2200
                , new MessageStract(
                    Properties.DropUtilityCommonRSC.ERROR_2200_MESSAGE));
            this.errormap.Add(2201
                , new MessageStract(
                    Properties.DropUtilityCommonRSC.ERROR_2200_MESSAGE
                    , "I have failed it in a URL-encoded"));
            this.errormap.Add(2202
                , new MessageStract(
                    Properties.DropUtilityCommonRSC.ERROR_2202_MESSAGE
                    , "DP_ command failed to transfer"));
            this.errormap.Add(2203
                , new MessageStract(
                    Properties.DropUtilityCommonRSC.ERROR_2203_MESSAGE
                    , "DP_Image command failed to transfer"));

            //受信エラー表示文
            this.errormap.Add(2300
                , new MessageStract(
                    Properties.DropUtilityCommonRSC.ERROR_2300_MESSAGE));
            this.errormap.Add(2301
                , new MessageStract(
                    Properties.DropUtilityCommonRSC.ERROR_2300_MESSAGE
                    , "Reception was successful but, Response analysis fails"));
            //内部エラー
            this.errormap.Add(3000
                , new MessageStract(
                    Properties.DropUtilityCommonRSC.ERROP_UNKNOWN_MESSAGE));
            // Codes 3000 to 3004 all show the unknown-error text and differ only in the log form.
            this.errormap.Add(3001
                , new MessageStract(
                    Properties.DropUtilityCommonRSC.ERROP_UNKNOWN_MESSAGE
                    , "Internal Error SetRequestStatus "));
            this.errormap.Add(3002
                , new MessageStract(
                    Properties.DropUtilityCommonRSC.ERROP_UNKNOWN_MESSAGE
                    , "Internal Error Response "));
            this.errormap.Add(3003
                , new MessageStract(
                    Properties.DropUtilityCommonRSC.ERROP_UNKNOWN_MESSAGE
                    , "Internal Error UploadRequest Send "));
            this.errormap.Add(3004
    , new MessageStract(
        Properties.DropUtilityCommonRSC.ERROP_UNKNOWN_MESSAGE
        , "Internal Error PropModel CreateMergeDict "));
            //ダイアログの要求でドロップアプリケーションで閉じた or キャンセル
            this.errormap.Add(4000
                , new MessageStract(
                    Properties.DropUtilityCommonRSC.ERROR_4000_MESSAGE));

        }

        /// <summary>
        /// メソッド
        /// </summary>
        /// <param name="errornumber">エラーコードがDropUtilityで定義してあるのでそこから取る</param>
        /// <param name="disp">trueには表示形式を返し、それ以外にはlog形式を返す</param>
        /// <returns>エラーコードに対応するメッセージ</returns>
        public string GetMessage(int errornumber, bool disp = true)
        {
            string msg = null;

            //エラーコードが存在するかチェック
            if (this.errormap.ContainsKey(errornumber))
            {
                if (disp)
                    msg = this.errormap[errornumber].DispMsg;
                else
                    msg = string.Format("{0}(LogMessage:{1})",
                        this.errormap[errornumber].DispMsg, this.errormap[errornumber].LogMsg);
            }
            else
            {
                // ERROP_UNKNOWN
                msg = Properties.DropUtilityCommonRSC.ERROP_UNKNOWN_MESSAGE;
            }

            return msg;
        }

        /// <summary>
        /// メソッド
        /// </summary>
        /// <returns>静的にエラーマップを返す</returns>
        public static DropUtilityExceptionCodeTable GetInstance()
        {
            // Builds the table on the first call; later calls return the same instance.
            if (instance == null)
            {
                instance = new DropUtilityExceptionCodeTable();
            }

            return instance;
        }
    }

    /// <summary>
    /// Holds one table entry's display and log text; both properties can still be set after
    /// construction.
    /// </summary>
    internal class MessageStract 
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dispmsg">表示用のメッセージを持たせる</param>
        public MessageStract(string dispmsg)
        {
            // With no separate log text given, the log text repeats the display text.
            this.DispMsg = dispmsg;
            this.LogMsg = dispmsg;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dispmsg">表示用のメッセージを持たせる</param>
        /// <param name="logmsg">ログ用のメッセージを持たせる</param>
        public MessageStract(string dispmsg,string logmsg)
        {
            this.DispMsg = dispmsg;
            this.LogMsg = logmsg;
        }

        /// <summary>
        /// メソッド
        /// 表示用メッセージを取得
        /// </summary>
        public string DispMsg { get; set;  }

        /// <summary>
        /// メソッド
        /// ログ用メッセージを取得
        /// </summary>
        public string LogMsg { get; set; }
    }
}
