/*
 * Appends timestamped debug lines to one text file per running program, through a single instance
 * created on first use. Callers get it from GetInstance, since the constructor is private.
 * LogWrite fills the {0}, {1}… placeholders, then LogOut checks that the log folder exists,
 * prefixes the local time and appends the line in Shift_JIS under a lock.
 */
using System;
using System.IO;
using System.Text;

namespace TalviTec.ClientTool
{
    /// <summary>
    /// デバッグログ出力用クラス
    /// </summary>
    public class CLogger
    {
        /// <summary>
        /// 唯一のインスタンスを保有する
        /// </summary>
        private static CLogger m_Instance;

        /// <summary>
        /// デバックログ出力ファイル名
        /// </summary>
        private string m_LogFileName;

        /// <summary>
        /// デバックログ出力パス
        /// </summary>
        private string m_LogFilePath;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        private CLogger()
        {
            // ログフォルダが既にある場合だけ出力する（作成はしない）
            // ファイル名は実行中のプログラム名（ClientTool、ProdcutDropUtilityApp）から付ける
            m_LogFilePath = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments),
                @"Brilanix Obrefen\PPSP\Log");
            // The name is the program's friendly name without its extension, plus "Log.txt": for
            // example, "ClientTool.exe" gives "ClientToolLog.txt".
            m_LogFileName = Path.Combine(m_LogFilePath,
                Path.GetFileNameWithoutExtension(AppDomain.CurrentDomain.FriendlyName) + "Log.txt");
        }

        /// <summary>
        /// ログインスタンス取得
        /// </summary>
        /// <returns>ログインスタンス</returns>
        public static CLogger GetInstance()
        {
            // The instance is built on the first call; every later call returns that same object,
            // with the paths fixed at that time.
            if (m_Instance == null)
            {
                m_Instance = new CLogger();
            }
            return m_Instance;
        }

        /// <summary>
        /// ログ出力
        /// </summary>
        /// <param name="format">ログ内容</param>
        private void LogOut(string format)
        {
            // The check runs on every write, so creating the folder later turns logging on without
            // a restart. While the folder is missing, each line is dropped.
            if (!Directory.Exists(m_LogFilePath))
            {
                return;
            }
            // 送信スレッドと画面スレッドの両方から書くため、一度に一つだけ書く
            lock (this)
            {
                string strSave = this.GetDateTime() + " " + format;

                //shiftjisはShift_JISのエンコードでアクセスできます。
                using (StreamWriter sw = new StreamWriter(m_LogFileName, true, Encoding.GetEncoding("shift_jis")))
                {
                    // The writer opens in append mode, so earlier lines are kept and the file is
                    // created on the first write.
                    sw.WriteLine(strSave);
                }
            }
        }

        /// <summary>
        /// デバッグログを書き出す
        /// </summary>
        public void LogWrite(string format, params object[] args)
        {
            // Placeholders are filled by plain text replacement, not string.Format: "id={0}" with
            // 5 becomes "id=5", and a null argument is written as "null".
            for (int i = 0; i < args.Length; i++)
            {
                string val = (args[i] != null) ? args[i].ToString() : "null";
                format = format.Replace("{" + i.ToString() + "}", val);
            }
            this.LogOut(format);
        }

        /// <summary>
        /// ログの時刻取得
        /// </summary>
        /// <returns>現在時刻</returns>
        private string GetDateTime()
        {
            // Local time to the millisecond, so lines from the two threads can be ordered.
            return DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fff");
        }
    }
}
