/*
 * Looks up a message template by key in one of three resource sets and, when arguments are given,
 * fills it with string.Format. Any exception is logged at debug level, and the method returns
 * whatever result held at that point.
 */
using System;
using System.Text;
using System.Windows;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.Foundation
{
    /// <summary>
    /// リソースからメッセージを取得するutility。
    /// </summary>
    public class MessageUtil
    {
        /// <summary>
        /// ステータス用メッセージの取得
        /// </summary>
        public static string FormattedMessageString(string tag, params object[] args)
        {
            string result = "";

            try
            {
                // An unknown tag yields null; with arguments, string.Format then throws
                // ArgumentNullException, the catch logs it, and null is returned. If the template
                // has {1} but only one argument is passed, a FormatException leaves the
                // unformatted template as the result.
                result = MessageStrings.ResourceManager.GetString(tag);
                if (args.Length > 0)
                {
                    result = string.Format(result, args);
                }
            }
            catch (Exception ex)
            {
                Logger.Debug(ex.Message);
            }
            return result;

        }

        /// <summary>
        /// アプリケーションリソース用メッセージの取得
        /// </summary>
        public static string FormattedApplicationString(string tag, params object[] args)
        {
            string result = "";

            try
            {
                // Unlike the other two methods, this one passes ApplicationStrings.Culture; when
                // that is null, ResourceManager falls back to the current UI culture.
                result = ApplicationStrings.ResourceManager.GetString(tag, ApplicationStrings.Culture);
                if (args.Length > 0)
                {
                    result = string.Format(result, args);
                }
            }
            catch (Exception ex)
            {
                Logger.Debug(ex.Message);
            }
            return result;

        }

        /// <summary>
        /// サービス処理結果用メッセージの取得
        /// </summary>
        public static string FormattedServiceResultString(string tag, params object[] args)
        {
            string result = "";

            try
            {
                result = ServiceResultStrings.ResourceManager.GetString(tag);
                if (args.Length > 0)
                {
                    result = string.Format(result, args);
                }
            }
            catch (Exception ex)
            {
                Logger.Debug(ex.Message);
            }
            return result;
        }
    }
}
