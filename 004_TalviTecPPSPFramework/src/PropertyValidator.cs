using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using System;
using System.Text;
using System.Text.RegularExpressions;

namespace TalviTec.PPSP.Framework
{
    /// <summary>
    /// Errors pile up in one text block and in Count across every check on the instance; nothing
    /// here clears them.
    /// </summary>
    public class PropertyValidator
    {
        private StringBuilder _errStr = new StringBuilder("");
        private int _errCnt;

        #region プロパティ

        protected StringBuilder ErrorString
        {
            get { return _errStr; }
            set { _errStr = value; }
        }
        public int Count
        {
            get { return _errCnt; }
            set { _errCnt = value; }
        }
        #endregion

        #region  エラー発生時の動作用メソッド

        /// <summary>
        /// 処理結果、指示に従ってビューに表示用dialogを起動。
        /// </summary>
        /// <returns></returns>
        public ValidationResult ShowResult()
        {
            // The dialog opens only when at least one error was counted.
            if (Count != 0)
            {
                ShowErrorMessages();
                return ValidationResult.Error;
            }
            return ValidationResult.OK;
        }

        /// <summary>
        /// ビューに表示用、AsyncMessage.ShowWarningMessag.Index=1のwarning表示用メッセージ
        /// </summary>
        public void ShowErrorMessages()
        {
            AsyncMessage.ShowWarningMessage(null, 1, "dialog_resolve_errors", _errStr.ToString());
        }

        #endregion

        #region エラー発生時のエラーリスト作成メソッド

        public virtual void AddErrorString(string err)
        {
            // err is a ValidationStrings resource key. With a missing key GetString returns null
            // and only a line break is appended, while the formatting overloads throw.
            _errStr.AppendLine(ValidationStrings.ResourceManager.GetString(err));
            _errCnt++;
        }

        public virtual void AddErrorString(string err, object arg0)
        {
            _errStr.AppendLine(String.Format(ValidationStrings.ResourceManager.GetString(err), arg0));
            _errCnt++;
        }

        public virtual void AddErrorString(string err, object arg0, object arg1)
        {
            _errStr.AppendLine(String.Format(ValidationStrings.ResourceManager.GetString(err), arg0,  arg1));
            _errCnt++;
        }

        #endregion

        #region 個別チェック用メソッド

        /// <summary>
        /// 未入力チェック
        /// </summary>
        /// <param name="str">チェック対象文字列</param>
        /// <param name="msg">エラー時メッセージ</param>
        /// <returns></returns>
        public bool ValidateMandatory(string str, string msg)
        {
            // Null and empty fail; a string of spaces passes, which ValidateWhiteSpace catches.
            if (String.IsNullOrEmpty(str))
            {
                AddErrorString(msg);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 未入力チェック
        /// </summary>
        /// <param name="str">チェック対象文字列</param>
        /// <param name="msg">エラー時メッセージ</param>
        /// <returns></returns>
        public bool ValidateMandatory(string str, string msg, object arg0)
        {
            if (String.IsNullOrEmpty(str))
            {
                AddErrorString(msg, arg0);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 未入力(空白文字列)チェック
        /// </summary>
        /// <param name="str">チェック対象文字列</param>
        /// <param name="msg">エラー時メッセージ</param>
        /// <returns></returns>
        public bool ValidateWhiteSpace(string str, string msg)
        {
            if (String.IsNullOrWhiteSpace(str))
            {
                AddErrorString(msg);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 数値判定チェック
        /// </summary>
        /// <param name="num">チェック対象数値</param>
        /// <param name="min">最小値</param>
        /// <param name="max">最大値</param>
        /// <param name="msg">エラー時のメッセージ</param>
        /// <returns></returns>
        public bool ValidateRange(int num, int min, int max, string msg)
        {
            // Both bounds are inclusive.
            if (num > max || num < min)
            {
                AddErrorString(msg);
                return false;
            }
            return true;
        }

        public bool ValidateRange(double num, double min, double max, string msg)
        {
            // A NaN num passes, since both comparisons are false.
            if (num > max || num < min)
            {
                AddErrorString(msg);
                return false;
            }
            return true;
        }

        public bool ValidateRange(DateTime time, string min, string max, string msg)
        {
            // The bounds are parsed with DateTime.Parse in the current culture and compared with
            // local time. ToLocalTime treats an Unspecified time as UTC, and an unparseable bound
            // throws.
            if (time.ToLocalTime() > DateTime.Parse(max) || time.ToLocalTime() < DateTime.Parse(min))
            {
                AddErrorString(msg);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 文字列長チェック
        /// </summary>
        /// <param name="str">チェック対象文字列</param>
        /// <param name="max">最大文字数</param>
        /// <param name="msg">エラー時メッセージ</param>
        /// <returns></returns>
        public bool ValidateStringLength(string str, int max, string msg)
        {
            // Length counts UTF-16 code units, so a surrogate pair counts as 2; a null str throws.
            if (str.Length > max)
            {
                AddErrorString(msg);
                return false;
            }
            return true;
        }

        public bool ValidateStringLengthRange(string str, int min, int max, string msg)
        {
            if (str.Length > max || str.Length < min)
            {
                AddErrorString(msg);
                return false;
            }
            return true;
        }

        /// <summary>
        /// バイト数チェック
        /// </summary>
        /// <param name="str">チェック対象文字列</param>
        /// <param name="max">最大バイト数</param>
        /// <param name="msg">エラー時メッセージ</param>
        /// <returns></returns>
        public bool ValidateByteCount(string str, int max, string msg)
        {
            // Counts bytes in the server's ANSI code page, not characters; with code page 932 a
            // kana counts as 2 bytes.
            System.Text.Encoding enc = SystemConfiguration.Current.ServerEncoding;
            int bytecnt = enc.GetByteCount(str);
            //サーバーの文字コードエンコードでバイト数を取得
            System.Console.WriteLine(bytecnt);
            if (bytecnt > max)
            {
                AddErrorString(msg);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 禁止文字チェック
        /// </summary>
        /// <param name="str">チェック対象文字列</param>
        /// <param name="prohibits">禁止文字</param>
        /// <param name="msg">エラー時メッセージ</param>
        /// <returns></returns>
        public bool ValidateProhibitCharacters(string str, string prohibits, string msg)
        {
            string[] _Strings;
            // Each prohibited character splits the string, so any occurrence gives more than one
            // part: "a/b" with "/" gives two. An empty prohibits string makes Split cut at white
            // space instead, so spaces then fail.
            char[] chaDelims = prohibits.ToCharArray();
            _Strings = str.Split(chaDelims);
            if (_Strings.Length != 1 )
            {
                AddErrorString(msg);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 使用可能文字チェック
        /// </summary>
        /// <param name="str">チェック対象文字列</param>
        /// <param name="usables">使用可能文字</param>
        /// <param name="msg">エラー時メッセージ</param>
        /// <returns></returns>
        public bool ValidateUsableCharacters(string str, string usables, string msg)
        {
            // An empty usables list or empty input passes. The first character not in usables ends
            // the scan.
            if (usables.Length > 0 && str.Length > 0)
            {
                for (int ci = 0; ci < str.Length; ci++)
                {
                    if (usables.IndexOf(str[ci]) < 0)
                    {
                        AddErrorString(msg);
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// UTF8のマルチバイト１文字入力チェック
        /// </summary>
        /// <param name="str">チェック対象文字列</param>
        /// <param name="msg">エラー時メッセージ</param>
        /// <returns></returns>
        public bool ValidateMultiByteChar(string str, string msg)
        {
            // Every character must encode to a single UTF-8 byte, so only U+0000 to U+007F pass.
            // An empty string passes.
            if (1 <= str.Length)
            {
                for (int index = 0; index < str.Length; index++)
                {
                    System.Text.Encoding sjisEnc = System.Text.Encoding.GetEncoding("utf-8");
                    string temp = str.Substring(index, 1);
                    if (1 < sjisEnc.GetByteCount(temp))
                    {
                        AddErrorString(msg);
                        return false;
                    }
                }
            }
            return true;
        }
        #endregion

        #region ページ範囲専用チェックメソッド

        /// <summary>
        /// Accepts comma-separated pages and ascending ranges such as "1-3,5" or "3-3". Rejects a
        /// leading 0 or comma, doubled separators, a zero after a separator, chained ranges like
        /// "1-3-5", a descending range like "5-3", a trailing comma, and any character other than
        /// digits, '-' and ','. An empty string passes.
        /// </summary>
        public bool ValidatePageRangeFormat(string str, string msg)
        {
            var start = new Regex(@"^0|^,");
            var blank = new Regex(@",,|--|,-,|,0|-0|-[0-9]*-");
            var continum = new Regex(@",-|-,");
            var range = new Regex(@"([0-9]+-[0-9]+)");
            var page = new Regex(@"[0-9]+");
            var useful = new Regex(@"^[0-9-,]*$");

            var NGflag1 = start.IsMatch(str);
            var NGflag2 = blank.IsMatch(str);
            var NGflag4 = useful.IsMatch(str);
            var NGflag3 = false;

            var mc = range.Matches(str);
            if (0 < mc.Count)
            {
                for (int i = 0; i < mc.Count; i++)
                {
                    String strB = mc[i].Value;
                    MatchCollection mcB = page.Matches(strB);
                    if (CompareStrSize(mcB[0].ToString(), mcB[1].ToString()))
                    {
                        NGflag3 = true;
                        break;
                    }
                }
            }

            // Only a ",-" or "-," in the last two characters is rejected here. Each match is two
            // characters long, so taking the last two characters stays in range.
            mc = continum.Matches(str);
            if (0 < mc.Count)
            {
                for (int i = 0; i < mc.Count; i++)
                {
                    if ((mc.Count == 1 && (str.Substring(str.Length - 2, 2) == ",-" || str.Substring(str.Length - 2, 2) == ",-")) || str.Length - 2 == mc[i].Index)
                    {
                        NGflag3 = true;
                        break;
                    }
                }
            }

            if(0<str.Length)
            {
                if(str.Substring(str.Length - 1, 1) == "," ||  (1==str.Length && str.Substring(str.Length - 1, 1) == "-") )
                {
                    NGflag3 = true;
                }
            }

            // NGflag4 holds the allowed-character match, so the check fails when it is false,
            // while the other flags fail when true.
            if (NGflag1 || NGflag2 || !NGflag4 || NGflag3)
            {
                AddErrorString(msg);
                return false;
            }

            return true;
        }

        /// <summary>
        /// True only when strA is numerically greater than strB. Leading zeros are ignored, so
        /// "012" against "9" compares 12 with 9 and returns true; equal values return false.
        /// Callers pass only digit runs, which are compared digit by digit.
        /// </summary>
        private bool CompareStrSize(string strA, string strB)
        {
            var a = strA.TrimStart('0');
            var b = strB.TrimStart('0');

            if (a.Length > b.Length)
            {
                return true;
            }

            if (a.Length == b.Length)
            {
                for(int i = 0; i<a.Length;i++)
                {
                    if (a[i] > b[i])
                    {
                        return true;
                    }
                    else if (a[i] < b[i])
                    {
                        return false;
                    }
                }
                return false;
            }

            return false;
        }

        /// <summary>
        /// Fails when any digit run in str is greater than max; a page equal to max passes.
        /// </summary>
        public bool ValidatePageRange(string str, int max, string msg)
        {
            var page = new Regex(@"[0-9]+");

            var NGFlg = false;

            var mc = page.Matches(str);
            if (0 < mc.Count)
            {
                for (int i = 0; i < mc.Count; i++)
                {
                    if (CompareStrSize(mc[i].ToString(), max.ToString()))
                    {
                        NGFlg = true;
                        break;
                    }
                }
            }
            if (NGFlg)
            {
                // Unlike AddErrorString, msg is appended as literal text and not looked up as a
                // resource key, and the virtual AddErrorString overloads are bypassed.
                _errStr.AppendLine(msg);
                _errCnt++;
                return false;
            }

            return true;
        }
        #endregion
    }
}
