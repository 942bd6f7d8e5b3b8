/*
 * Lets a string be converted with value.ToEnum<T>() by delegating entirely to
 * ImpositionUtil.ToEnum.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Imposition
{
    /// <summary>
    /// 文字列から列挙型への変換（ImpositionUtil.ToEnum の拡張メソッド形）
    /// </summary>
    public static class StringEnumExtension
    {
        public static TEnum ToEnum<TEnum>(this string value) where TEnum : struct
        {
            return ImpositionUtil.ToEnum<TEnum>(value);
        }
    }
}
