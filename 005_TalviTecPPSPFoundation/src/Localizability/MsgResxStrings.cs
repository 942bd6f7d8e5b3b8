/*
 * Resolves message texts from resource files embedded in the assembly that holds
 * ApplicationStrings, and lists those files and their keys. A message is addressed by module
 * codes, a section and a number, which GetString turns into a resource base name under
 * MSG_RESX_NAMESPACE and an entry key. ResourceManager instances are created once per base name
 * and kept in a shared, locked dictionary. Lookups that fail return the key itself instead of
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Globalization;
using System.Reflection;
using System.Threading;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.Foundation.Localizability
{
    /// <summary>
    /// メッセージリソースを利用するヘルパークラス
    /// </summary>
    public static class MsgResxStrings
    {
        /// <summary>
        /// モジュール種別ごとのメッセージリソース配置名前空間(固定文字列)
        /// </summary>
        public const string MSG_RESX_NAMESPACE = "TalviTec.PPSP.Foundation.Resources.Messages.Msg";

        /// <summary>
        /// メッセージIDから指定したカルチャのメッセージを取得する
        /// </summary>
        /// <param name="systemName">モジュール種別コード</param>
        /// <param name="taskName">モジュール固有コード</param>
        /// <param name="sectionName">メッセージ種別コード</param>
        /// <param name="msgNum">メッセージ番号</param>
        /// <param name="culture">カルチャ</param>
        /// <param name="isErrorMsg">エラーメッセージ(true: Exception) </param>
        /// <returns>メッセージ本文</returns>
        public static string GetString(string systemName, string taskName, string sectionName, uint msgNum
            , CultureInfo culture, bool isErrorMsg = false)
        {
            string resxName = MSG_RESX_NAMESPACE + "." + systemName + taskName;
            // Example: systemName "AB", taskName "CD", sectionName "E", msgNum 26 and isErrorMsg
            // true give base name MSG_RESX_NAMESPACE + ".ABCD_err" and key "E_001A", since the
            // number is written as four upper-case hex digits.
            string resKey = sectionName + "_" + msgNum.ToString("X4");
            if (isErrorMsg) resxName += "_err";

            try
            {
                ResourceManager resMgr = GetResourceManager(resxName);
                // A missing entry yields null and falls back to the key; a null culture makes
                // ResourceManager use the current UI culture.
                return resMgr.GetString(resKey, culture) ?? resKey;
            }
            catch (Exception)
            {
                // A missing resource file throws inside the lookup, which is reported here and
                // also answered with the key, so callers get a non-null string.
                Logger.Error("{0}{1}: {2}: message not found", systemName, taskName, resKey);
                return resKey;
            }
        }

        /// <summary>
        /// メッセージIDから標準カルチャのメッセージを取得する
        /// </summary>
        /// <param name="systemName">モジュール種別コード</param>
        /// <param name="taskName">モジュール固有コード</param>
        /// <param name="sectionName">メッセージ種別コード</param>
        /// <param name="msgNum">メッセージ番号</param>
        /// <param name="isErrorMsg">エラーメッセージ(true: Exception) </param>
        /// <returns>メッセージ本文</returns>
        public static string GetString(string systemName, string taskName, string sectionName, uint msgNum
            , bool isErrorMsg = false)
        {
            return GetString(systemName, taskName, sectionName, msgNum, null, isErrorMsg);
        }

        /// <summary>
        /// リソースマネージャを取得する
        /// </summary>
        /// <param name="resxName">リソース名</param>
        public static ResourceManager GetResourceManager(string resxName)
        {
            // The lock makes check-and-add atomic, so concurrent callers asking for the same name
            // share one ResourceManager.
            lock (_resMgrDict)
            {
                if (_resMgrDict.ContainsKey(resxName))
                {
                    return _resMgrDict[resxName];
                }

                ResourceManager resMgr = new ResourceManager(resxName, typeof(ApplicationStrings).Assembly);
                _resMgrDict[resxName] = resMgr;
                return resMgr;
            }
        }

        /// <summary>
        /// メッセージリソース名リストを取得する
        /// </summary>
        /// <returns>メッセージリソース名リスト</returns>
        public static IEnumerable<string> GetMsgResxNames()
        {
            Assembly hostAsm = typeof(ApplicationStrings).Assembly;
            string[] names = hostAsm.GetManifestResourceNames();
            foreach (string name in names)
            {
                // Manifest names look like MSG_RESX_NAMESPACE + ".ABCD.resources"; stripping
                // prefix and suffix leaves "ABCD", the form GetMsgResxNumbers takes back.
                if (name.StartsWith(MSG_RESX_NAMESPACE + ".") && name.EndsWith(".resources"))
                {
                    yield return name.Replace(MSG_RESX_NAMESPACE + ".", "").Replace(".resources", "");
                }
            }
        }

        /// <summary>
        /// メッセージリソース番号リストを取得する
        /// </summary>
        /// <returns>メッセージリソース番号リスト</returns>
        public static IEnumerable<string> GetMsgResxNumbers(string resxName)
        {
            var resMgr = GetResourceManager(MSG_RESX_NAMESPACE + "." + resxName);
            // Uses CurrentCulture rather than CurrentUICulture, creating the set if needed and
            // falling back to parent cultures; nothing runs until the caller iterates.
            var resSets = resMgr.GetResourceSet(System.Threading.Thread.CurrentThread.CurrentCulture, true, true);
            foreach (System.Collections.DictionaryEntry entry in resSets)
            {
                // Yields entry keys such as "E_001A", not the message texts.
                yield return entry.Key.ToString();
            }
        }

        /// <summary>リソースマネージャのプール</summary>
        private static IDictionary<string, ResourceManager> _resMgrDict = new Dictionary<string, ResourceManager>();
    }
}
