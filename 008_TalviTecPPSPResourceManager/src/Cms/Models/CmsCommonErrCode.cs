/*
 * Maps a ResourceResult to the message key "errorcode_" plus its lowercased name and shows the
 * message only when the resources hold non-empty text for that key. The bool tells callers whether
 * a message was shown, so they can fall back to their own.
 */
using System;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// CMS 共通エラーコードのメッセージ表示
    /// （メッセージキーは "errorcode_" + エラーコード名の小文字）
    /// </summary>
    public static class CmsCommonErrCode
    {
        /// <summary>
        /// 共通エラーコードのメッセージキーを返す。該当するメッセージがなければ null。
        /// </summary>
        public static string GetErrCodeMessageKey(ResourceResult errCode)
        {
            string key = "errorcode_" + errCode.ToString().ToLower();
            // Keys are tested for non-empty text, so a key present with an empty string counts as
            // having no message.
            return string.IsNullOrEmpty(MessageStrings.ResourceManager.GetString(key)) ? null : key;
        }

        /// <summary>
        /// 共通エラーコードのメッセージを表示する。表示した場合 true。
        /// </summary>
        public static bool GetErrCodeMessage(ResourceResult errCode, string name)
        {
            string key = GetErrCodeMessageKey(errCode);
            if (key == null)
            {
                return false;
            }
            AsyncMessage.ShowErrorMessage(null, key, name);
            return true;
        }

        /// <summary>
        /// 処理状況イベントのステータス（エラーコード）のメッセージを表示する。表示した場合 true。
        /// </summary>
        public static bool GetProcessErrCodeMessage(int status, string name)
        {
            // A status with no named ResourceResult member converts to its digits, so 42 gives the
            // key "errorcode_42".
            return GetErrCodeMessage((ResourceResult)status, name);
        }
    }
}
