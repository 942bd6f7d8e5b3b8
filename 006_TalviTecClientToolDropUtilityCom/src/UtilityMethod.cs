/*
 * Shared helpers for a server that speaks "key=value&..." text. They encode a request body into
 * URL-encoded ASCII bytes using Shift_JIS or UTF-8, URL-decode a reply and split it into a
 * dictionary, check that a server address resolves and build its URL, show message boxes, and map
 * the UI culture to a supported locale. Where a method takes isThrow, true means a failure raises
 * an exception, and false means it yields an empty array or null that the caller must check.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Text;
using System.Web;
using System.Windows;

namespace TalviTec.ClientTool.DropUtilityCommon
{
    /// <summary>
    /// ドロップユーティリティ共通の処理
    /// </summary>
    /// <remarks>
    /// 引数isThrowがtrueのときは失敗時にDropUtilityExceptionを投げ、falseのときは空の結果を返す
    /// </remarks>
    public static class UtilityMethod
    {
        /// <summary>
        /// リクエストボディ("key=value&amp;...")をURLエンコードしてShift_JISのバイト列にする
        /// </summary>
        public static byte[] ConvertToSJISEncode(string text, bool isThrow)
        {
            return ConvertToURLEncode(text, Encoding.GetEncoding("shift_jis"), isThrow);
        }

        /// <summary>
        /// リクエストボディ("key=value&amp;...")をURLエンコードしてUTF-8のバイト列にする
        /// </summary>
        public static byte[] ConvertToUTF8Encode(string text, bool isThrow)
        {
            return ConvertToURLEncode(text, Encoding.UTF8, isThrow);
        }

        /// <summary>
        /// キーと値をそれぞれURLエンコードする（区切りの'&amp;'と'='はそのまま）
        /// </summary>
        private static byte[] ConvertToURLEncode(string text, Encoding enc, bool isThrow)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                // Keys and values are encoded separately so the '&' and '=' separators stay
                // literal, e.g. "a=x y&b" becomes "a=x+y&b".
                foreach (string pair in text.Split('&'))
                {
                    if (sb.Length != 0)
                    {
                        sb.Append('&');
                    }
                    // Splits on the first '=' only, so a value that itself contains '=' is encoded
                    // whole.
                    string[] kv = pair.Split(new char[] { '=' }, 2);
                    sb.Append(HttpUtility.UrlEncode(kv[0], enc));
                    if (kv.Length == 2)
                    {
                        sb.Append('=');
                        sb.Append(HttpUtility.UrlEncode(kv[1], enc));
                    }
                }
                // URL-encoded text is pure ASCII, so these bytes carry the Shift_JIS or UTF-8
                // percent escapes unchanged.
                return Encoding.ASCII.GetBytes(sb.ToString());
            }
            catch (Exception ex)
            {
                DropUtilityException.Log(ex);
                if (isThrow)
                {
                    throw new DropUtilityException(2201);
                }
                // With isThrow false, an empty array is returned, so callers must check its length
                // before sending.
                return new byte[0];
            }
        }

        /// <summary>
        /// レスポンスをURLデコードする（UTF-8）
        /// </summary>
        public static string ConvertToURLDecode(string text, bool isThrow)
        {
            try
            {
                return HttpUtility.UrlDecode(text, Encoding.UTF8);
            }
            catch (Exception ex)
            {
                DropUtilityException.Log(ex);
                if (isThrow)
                {
                    throw new DropUtilityException(DropUtilityException.DUE_RESPONSE_PARAM_FORMAT_ERROR);
                }
                // With isThrow false, null is returned, so ParseReplyParam must not be given this
                // result unchecked.
                return null;
            }
        }

        /// <summary>
        /// レスポンス("Y_RESULT=0&amp;Y_STATUS=...")をキーと値に分ける
        /// </summary>
        /// <returns>キーと値。'='のない項目があればnull</returns>
        public static Dictionary<string, string> ParseReplyParam(string reply)
        {
            Dictionary<string, string> ret = new Dictionary<string, string>();
            // Trimming keeps a trailing newline out of the last value; empty items from "&&" are
            // dropped, and a repeated key keeps its last value.
            foreach (string pair in reply.Trim().Split(new char[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int pos = pair.IndexOf('=');
                if (pos < 0)
                {
                    // A single item without '=' discards the whole reply rather than returning a
                    // partial dictionary.
                    return null;
                }
                // Splits at the first '=', so "Y_STATUS=a=b" stores "a=b" under Y_STATUS.
                ret[pair.Substring(0, pos)] = pair.Substring(pos + 1);
            }
            return ret;
        }

        /// <summary>
        /// サーバーアドレスの名前解決を確かめ、送信先のURLを返す
        /// </summary>
        /// <param name="address">ホスト名またはIPアドレス（":ポート"付きも可）</param>
        /// <param name="isThrow">名前解決できないときSocketExceptionを投げるか</param>
        /// <returns>送信先URL。isThrowがfalseで解決できなければnull</returns>
        public static string IsDnsEntryAddress(string address, bool isThrow)
        {
            if (string.IsNullOrEmpty(address))
            {
                if (isThrow)
                {
                    throw new DropUtilityException(DropUtilityException.DUE_INVALID_SERVER_ADDRESS);
                }
                return null;
            }
            Uri uri = new Uri("http://" + address + "/");
            IPAddress ip;
            // IP literals need no DNS lookup; the brackets are trimmed so an IPv6 host such as
            // [::1] parses.
            if (!IPAddress.TryParse(uri.Host.Trim('[', ']'), out ip))
            {
                try
                {
                    Dns.GetHostEntry(uri.Host);
                }
                catch (Exception)
                {
                    if (isThrow)
                    {
                        // Rethrows the lookup's own exception, not a DropUtilityException.
                        throw;
                    }
                    return null;
                }
            }
            return uri.AbsoluteUri;
        }

        /// <summary>
        /// エラーメッセージを表示する
        /// </summary>
        /// <returns>true:キャンセルを求められた。false:それ以外</returns>
        public static bool ErrorMessage(string message)
        {
            // Only a Cancel result returns true; OK returns false.
            return MessageBox.Show(message, "", MessageBoxButton.OKCancel, MessageBoxImage.Error) == MessageBoxResult.Cancel;
        }

        /// <summary>
        /// 情報メッセージを表示する
        /// </summary>
        public static void InfoMessage(string message)
        {
            MessageBox.Show(message, "", MessageBoxButton.OK, MessageBoxImage.Information);
        }

        /// <summary>
        /// OSの表示言語を、リソースのある言語に置き換える
        /// </summary>
        public static string GetpplicationALocale()
        {
            CLogger.GetInstance().LogWrite(@"CurrentUICulture-{0}", CultureInfo.CurrentUICulture.Name);

            // Only exact culture names match: "en-GB" or "ja" falls to the default en-US, zh-SG
            // maps to zh-CN, and zh-MO and zh-HK map to zh-TW.
            switch (CultureInfo.CurrentUICulture.Name)
            {
                case @"ja-JP":
                    return @"ja-JP";

                case @"en-US":
                    return @"en-US";

                case @"ko-KR":
                    return @"ko-KR";

                case @"zh-CN":
                case @"zh-SG":
                    return @"zh-CN";

                case @"zh-TW":
                case @"zh-MO":
                case @"zh-HK":
                    return @"zh-TW";

                default:
                    CLogger.GetInstance().LogWrite("Default Locale Set :en-US");
                    return @"en-US";
            }
        }
    }
}
