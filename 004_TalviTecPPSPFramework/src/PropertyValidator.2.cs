/*
 * Collects validation failures for user-entered form values and reports them together. Each
 * Validate method checks one rule; on failure it appends a message to a shared StringBuilder,
 * raises the error count and returns false. Callers run any number of checks and then call
 * ShowResult, which shows one warning dialog with all messages when the count is non-zero.
 * Messages are resource keys looked up in ValidationStrings, except in ValidatePageRange. The
 * page-range methods share CompareStrSize, which compares digit strings numerically after
 * stripping leading zeros.
 */
using System;
using System.Linq;
using System.Text;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Views;
using System.Text.RegularExpressions;

namespace TalviTec.PPSP.Framework
{
    /// <summary>
    /// The property validator class.
    /// </summary>
    public class PropertyValidator
    {
        /// <summary>
        /// The text and the count only grow, through the Add methods and ValidatePageRange. Nothing
        /// here clears the text, and the Count setter changes the count without touching the text.
        /// </summary>
        private System.Text.StringBuilder _errStr = new System.Text.StringBuilder("");
        private int _errCnt = 0;

        protected System.Text.StringBuilder ErrorString
        {
            get { return this._errStr; }
            set { this._errStr = value; }
        }

        public int Count
        {
            get
            {
                return this._errCnt;
            }
            set
            {
                this._errCnt = value;
            }
        }

        /// <summary>
        /// Returns Error and shows the dialog when at least one check has failed since the count
        /// was last set; otherwise it returns OK and shows no dialog.
        /// </summary>
        public ValidationResult ShowResult()
        {
            if (Count != 0)
            {
                ShowErrorMessages();
                return ValidationResult.Error;
            }
            return ValidationResult.OK;
        }

        public void ShowErrorMessages()
        {
            // All collected messages go in as one argument of the dialog_resolve_errors message,
            // one message per line.
            AsyncMessage.ShowWarningMessage(null, 1, "dialog_resolve_errors", new object[] { this._errStr.ToString() }); 
        }

        public virtual void AddErrorString(string err)
        {
            // err is a resource key, not display text; the looked-up text is appended with a line
            // break.
            this._errStr.AppendLine(ValidationStrings.ResourceManager.GetString(err));
            this._errCnt++;
        }

        public virtual void AddErrorString(string err, object arg0)
        {
            // The looked-up text is used as a format string, with arg0 filling its first
            // placeholder.
            this._errStr.AppendLine(String.Format(ValidationStrings.ResourceManager.GetString(err), arg0));
            this._errCnt++;
        }

        /// <summary>
        /// Validate mandatory.
        /// </summary>
        /// <param name="str">Check string.</param>
        /// <param name="msg">The error message.</param>
        /// <returns>Check the results.</returns>
        public bool ValidateMandatory(string str, string msg)
        {
            if (String.IsNullOrEmpty(str))
            {
                this.AddErrorString(msg);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Validate mandatory.
        /// </summary>
        /// <param name="str">Check string.</param>
        /// <param name="msg">The error message.</param>
        /// <returns>Check the results.</returns>
        public bool ValidateMandatory(string str, string msg,object arg0)
        {
            if (String.IsNullOrEmpty(str))
            {
                this.AddErrorString(msg, arg0);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Validate range.
        /// </summary>
        /// <param name="num">Check number.</param>
        /// <param name="min">The minimum value.</param>
        /// <param name="max">The maximum value.</param>
        /// <param name="msg">The error message.</param>
        /// <returns>Check the results.</returns>
        public bool ValidateRange(int num, int min, int max, string msg)
        {
            // Both bounds are inclusive: with min 1 and max 99, the values 1 and 99 pass while 0
            // and 100 fail.
            if (num > max || num < min)
            {
                this.AddErrorString(msg);
                return false;
            }
            return true;
        }

        public bool ValidateRange(double num, double min, double max, string msg)
        {
            if (num > max || num < min)
            {
                this.AddErrorString(msg);
                return false;
            }
            return true;
        }

        public bool ValidateRange(DateTime time, string min, string max, string msg)
        {
            // min and max are parsed by DateTime.Parse with the current culture on every call.
            // time is converted to local time before comparing, so a UTC value is judged by local
            // clock time. Both bounds are inclusive.
            if (time.ToLocalTime() > DateTime.Parse(max) || time.ToLocalTime() < DateTime.Parse(min))
            {
                this.AddErrorString(msg);
                return false;
            }
            return true;
        }


        public bool ValidateStringLength(string str, int max, string msg)
        {
            if (str.Length > max)
            {
                this.AddErrorString(msg);
                return false;
            }
            return true;
        }

        public bool ValidateStringLengthRange(string str, int min, int max, string msg)
        {
            if (str.Length > max || str.Length < min)
            {
                this.AddErrorString(msg);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Validate Byte Count.
        /// </summary>
        /// <param name="str">The check string.</param>
        /// <param name="max">The maximum value.</param>
        /// <param name="msg">The error message.</param>
        /// <returns>Check the results.</returns>
        public bool ValidateByteCount(string str, int max, string msg)
        {
            // Counts bytes in Shift_JIS rather than characters. With max 10, ten ASCII letters
            // pass, but six full-width Japanese characters at two bytes each fail.
            System.Text.Encoding ec = System.Text.Encoding.GetEncoding("shift_jis");
            int i = ec.GetByteCount(str);
            Console.WriteLine(i);
            if (i > max)
            {
                this.AddErrorString(msg);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Validate prohibit Characters.
        /// </summary>
        /// <param name="str">The check string.</param>
        /// <param name="prohibits">The prohibited characters.</param>
        /// <param name="msg">The error message.</param>
        /// <returns>Check the results.</returns>
        public bool ValidateProhibitCharacters(string str, string prohibits, string msg)
        {
            string[] words;
            char[] ft = prohibits.ToCharArray();
            // Splitting on the prohibited characters gives more than one piece exactly when at
            // least one of them occurs; for example "a/b" with prohibits "/" gives two pieces and
            // fails. With an empty prohibits the separator array is empty, and Split then splits
            // on white space, so any white space fails.
            words = str.Split(ft);
            if (words.Length != 1)
            {
                this.AddErrorString(msg);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Validate usable Characters.
        /// </summary>
        /// <param name="str">The check string.</param>
        /// <param name="usables">The usable characters.</param>
        /// <param name="msg">The error message.</param>
        /// <returns>Check the results.</returns>
        public bool ValidateUsableCharacters(string str, string usables, string msg)
        {
            // An empty usables list or an empty string passes; otherwise the first character not
            // found in usables fails the check.
            if (usables.Length > 0 && str.Length > 0) // [Warning]value usable is allow to empty.
            {
                for (int i = 0; i < str.Length; i++)
                {
                    if (usables.IndexOf(str[i]) < 0)
                    {
                        this.AddErrorString(msg);
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Validates the multi-byte character.
        /// </summary>
        /// <param name="str">The check string.</param>
        /// <param name="msg">The error message.</param>
        /// <returns>Check the results.</returns>
        public bool ValidateMultiByteChar(string str, string msg)
        {
            if (str.Length < 1)
            {
                return true;
            }
            for (int i = 0; i < str.Length; i++)
            {
                // Each UTF-16 unit is encoded alone, so any character outside ASCII needs more
                // than one UTF-8 byte and fails; for example "abé" fails at é, which takes two
                // bytes.
                System.Text.Encoding enc = System.Text.Encoding.GetEncoding("utf-8");
                string str1 = str.Substring(i, 1);
                if (enc.GetByteCount(str1) > 1)
                {
                    this.AddErrorString(msg);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Validates the PageRangeFormat.
        /// </summary>
        /// <param name="str">The check string.</param>
        /// <param name="msg">The error message.</param>
        /// <returns>Check the results.</returns>
        public bool ValidatePageRangeFormat(string str, string msg)
        {
            // Accepts only digits, hyphens and commas, with comma-separated items that are a page
            // or a from-to range, and empty input passes. For "1-3,5" no error pattern matches,
            // the range 1-3 is in order and no number has a leading zero, so it passes. "5-3"
            // fails because CompareStrSize finds 5 above 3, "1," fails on the trailing comma, "0"
            // fails as a lone zero, and "1,02" fails on the leading zero.
            Regex regexCSVError = new Regex(",,|--|,-,|,0,|^0,|^0-|,0-|-0,|([0-9]+-[0-9]+-)|(-[0-9]+-[0-9]+)");
            Regex regexMatch = new Regex(@"^[0-9-,]*$");
            Regex regexStart = new Regex("^,");
            Regex regexOpposite = new Regex("([0-9]+-[0-9]+)");
            Regex regexNumber = new Regex("[0-9]+");
            Regex regexOppositeNumber = new Regex(",-|-,|-0|,0");
            Regex regexOpposite0 = new Regex("^-|^0");
            Regex regexOpposite3 = new Regex("^0+[0-9]");

            bool bCSVError = regexCSVError.IsMatch(str);
            bool bMatch = regexMatch.IsMatch(str);
            bool bStart = regexStart.IsMatch(str);
            bool bOpposite = false;
            MatchCollection matchs = regexOpposite.Matches(str);
            if (0 < matchs.Count)
            {
                for (int i = 0; i < matchs.Count; i++)
                {
                    string strTemp = matchs[i].Value;
                    MatchCollection matchsTemp = regexNumber.Matches(strTemp);

                    bOpposite = CompareStrSize(matchsTemp[0].ToString(), matchsTemp[1].ToString());
                    if (bOpposite)
                        break;
                }
            }
            //number-number
            matchs = regexOppositeNumber.Matches(str);
            if (0 < matchs.Count)
            {
                for (int i = 0; i < matchs.Count; i++)
                {
                    // A separator next to another separator or a zero is rejected here only at the
                    // very start or as the last two characters. For example "3,0" fails because
                    // ",0" sits at index 1, which is the length minus 2.
                    if (matchs[i].Index.ToString() == "0" || str.Length - 2 == matchs[i].Index)
                        bOpposite = true;
                    if (bOpposite)
                        break;
                }
            }
            //"-"
            matchs = regexOpposite0.Matches(str);
            // A lone "-" or "0" fails here; longer strings starting with these are judged by the
            // other checks, so an open range such as "-5" can pass.
            if (0 < matchs.Count)
            {
                if (str.Length == 1)
                    bOpposite = true;
            }
            if (str.Length > 0 && str.Substring(str.Length - 1, 1) == ",")
            {
                bOpposite = true;
            }

            uint iTemp = 0;
            // A plain number is tested whole for leading zeros; otherwise each digit run is
            // tested, so both "007" and "1-05" fail.
            if (uint.TryParse(str, out iTemp))
            {
                if (regexOpposite3.IsMatch(str))
                    bOpposite = true;
            }
            else
            {
                MatchCollection matchsValue = regexNumber.Matches(str);
                for (int i = 0; i < matchsValue.Count; i++)
                {
                    if (regexOpposite3.IsMatch(matchsValue[i].Value))
                        bOpposite = true;
                }
            }
            if (bCSVError || !bMatch || bOpposite || bStart)
            {
                AddErrorString(msg);
                return false;
            }
            return true;
        }

        private bool CompareStrSize(string strA, string strB)
        {
            // Strips leading zeros, then compares numerically and returns true only when strA is
            // greater. A longer digit string is larger, and equal lengths are settled by the whole
            // value at the first index, so "012" against "9" compares 12 with 9 and returns true.
            // "0" strips to empty and is never greater than anything.
            string strAValue = strA.TrimStart(new[] { '0' });
            string strBValue = strB.TrimStart(new[] { '0' });

            if (strAValue.Length > strBValue.Length)
            {
                return true;
            }
            else if (strAValue.Length == strBValue.Length)
            {
                for (int i = 0; i < strAValue.Length; i++)
                {
                    if (string.CompareOrdinal(strAValue.Substring(i), strBValue.Substring(i)) > 0)
                    {
                        return true;
                    }
                    else if (string.CompareOrdinal(strAValue.Substring(i), strBValue.Substring(i)) < 0)
                    {
                        return false;
                    }
                }
                return false;
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// Validates the PageRange.
        /// </summary>
        /// <param name="str">The check string.</param>
        /// <param name="msg">The error message.</param>
        /// <returns>Check the results.</returns>
        public bool ValidatePageRange(string str, int max, string msg)
        {
            // Every digit run in str is compared with max, so with max 10 the input "1-12" fails
            // on 12 while "3,10" passes. Unlike the Add methods, msg is appended as given and is
            // not looked up as a resource key.
            Regex regexNumber = new Regex("[0-9]+");
            bool bOpposite = false;
            MatchCollection matchsValue = regexNumber.Matches(str);
            if (0 < matchsValue.Count)
            {
                for (int i = 0; i < matchsValue.Count; i++)
                {
                    bOpposite = CompareStrSize(matchsValue[i].ToString(), max.ToString());
                    if (bOpposite)
                        break;
                }
            }
            if (bOpposite)
            {
                this._errStr.AppendLine(msg);
                this._errCnt++;
                return false;
            }
            return true;
        }
    }
}
