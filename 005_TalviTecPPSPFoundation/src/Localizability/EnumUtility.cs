/*
 * Builds a resource key from the enum's type name and value, then looks it up in the given
 * ResourceManager or, when none is given, in the library's EnumStrings resources. If the lookup
 * throws, it logs an error and returns the key itself, so the caller still gets readable text.
 */
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.Foundation.Localizability
{
    /// <summary>
    /// enumに定義している各項目を表示する(ローカライズする)際のユーティリティクラスです。
    /// </summary>
    public static class EnumUtility
    {
        /// <summary>
        /// enum値に対するローカライズされた文字列を返します。
        /// </summary>
        /// <param name="type">enumの値。</param>
        /// <param name="resMgr">ローカライズされた文字列を取り出すためのResourceManager。nullを指定した場合はPPSP.Foundation内のEnumStrings.resxから取得します。</param>
        /// <typeparam name="T">enumの型。</typeparam>
        /// <returns>enum値に対するローカライズされた文字列。取得に失敗するとenum型名+"_"+値を返します。</returns>
        public static string GetString<T>(T type, System.Resources.ResourceManager resMgr = null) where T : struct, System.IConvertible
        {
            // For a value Red of an enum named Color the key is "Color_Red". ToString gives the
            // member name, or the bare number for a value the enum does not define.
            string item = typeof(T).Name + "_" + type.ToString();

            try
            {
                if (resMgr == null)
                {
                    //指定されていない場合は、PPSP.Foundation.dll版を適用
                    resMgr = EnumStrings.ResourceManager;
                }
                return resMgr.GetString(item) ?? item;
            }
            catch (System.Exception)
            {
                // Any exception from the lookup ends here, and the key built above becomes the
                // result.
                Logger.Error("resource not found: EnumStrings.{0}", item);
                return item;
            }
        }
    }
}
