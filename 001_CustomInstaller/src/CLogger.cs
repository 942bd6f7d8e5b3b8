/*
 * Appends timestamped debug lines to one fixed log file through a lazily created shared instance.
 * Callers get the instance from CreateInstance or GetInstance and then call LogWrite, which fills
 * numbered placeholders and passes the line to LogOut. LogOut writes only when the log folder
 * already exists, so logging stays off until something else creates that folder.
 */
using System;
using System.IO;
using System.Text;

namespace CustomInstaller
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
        /// デバックログ出力パス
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
            m_LogFilePath = @"C:\Users\Public\Documents\Brilanix Obrefen\PPSP\Log";
            m_LogFileName = m_LogFilePath + @"\DropUtility_CustomInstallerLog.txt";
        }

        /// <summary>
        /// 破壊子
        /// </summary>
        ~CLogger()
        {
            // 終了時にロガーをクリア
            if (m_Instance != null)
            {
                m_Instance = null;
            }
        }

        /// <summary>
        /// ログインスタンス生成
        /// </summary>
        /// <returns>ログインスタンス</returns>
        public static CLogger CreateInstance()
        {
            // CreateInstance and GetInstance behave the same: each creates the instance on the
            // first call and returns that same object afterwards.
            if (m_Instance == null)
            {
                m_Instance = new CLogger();
            }

            return m_Instance;
        }

        /// <summary>
        /// ログインスタンス生成
        /// </summary>
        /// <returns>ログインスタンス</returns>
        public static CLogger GetInstance()
        {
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
            // The folder is never created here; when it is missing the line is dropped without any
            // error.
            if (!Directory.Exists(m_LogFilePath))
            {
                return;
            }
            StreamWriter sw = null;
            try
            {
                string strSaveTemp = this.GetDateTime();
                string strSave = strSaveTemp + " " + format;

                //shiftjisはShift_JISのエンコードでアクセスできます。
                sw = new StreamWriter(m_LogFileName, true, Encoding.GetEncoding("shift_jis"));
                // The writer is opened in append mode on every call, so each line goes to the end
                // of the existing file.
                sw.WriteLine(strSave);
            }
            catch (Exception ex)
            {
                // Write errors propagate to whoever called LogWrite, so a logging failure can
                // escape from inside another method's catch block.
                throw ex;
            }
            sw.Close();
            sw.Dispose();
        }

        /// <summary>
        /// デバッグログを書き出す
        /// </summary>
        public void LogWrite(string format, params object[] args)
        {
            // Placeholders are replaced by plain text substitution, not string.Format: with args
            // ("a", null), "x {0} {1}" becomes "x a null". Braces that match no index stay as
            // written and never throw.
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] != null)
                {
                    format = format.Replace("{" + i.ToString() + "}", args[i].ToString());
                }
                else
                {
                    format = format.Replace("{" + i.ToString() + "}", "null");
                }
            }
            this.LogOut(format);
        }

        /// <summary>
        /// ログの時刻取得
        /// </summary>
        /// <returns>現在時刻</returns>
        private string GetDateTime()
        {
            return DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fff");
        }
    }
}
