using System;
using System.Text;
using System.Resources;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.Foundation.Localizability
{
    /// <summary>
    /// 列挙型ユーティリティクラス
    /// </summary>
    public static class EnumUtility
    {
        /// <summary>
        /// 列挙型の名前の取得
        /// </summary>
        /// <param name="type">列挙値</param>
        /// <param name="resMgr">リソースマネージャー</param>
        /// <returns>列挙の名前</returns>
        public static string GetString<T>(T type, ResourceManager resMgr = null)
            where T : struct, IConvertible  // System.Enumにしたいけどasが使えない。。。
        {
            // Resource key is the enum type name and value, e.g. a value Red of type Color looks
            // up "Color_Red".
            string resname = typeof(T).Name + "_" + type.ToString();
            try
            {
                if (resMgr == null)
                {
                    resMgr = EnumStrings.ResourceManager;
                }
                // A key missing from the resources gives the raw key too.
                return resMgr.GetString(resname) ?? resname;
            }
            catch (Exception)
            {
                Logger.Error("resource not found: EnumStrings.{0}", resname);
                // On failure the raw key is returned so callers still get displayable text.
                return resname;
            }
        }

    }
}
