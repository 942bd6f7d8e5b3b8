using System;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition
{
    public class ImpositionUtil
    {
        /// <summary>
        /// 列挙型へと変換
        /// </summary>
        /// <typeparam name="TEnum"></typeparam>
        /// <param name="value"></param>
        /// <returns></returns>
        public static TEnum ToEnum<TEnum>(string value) where TEnum : struct
        {
            if (String.IsNullOrEmpty(value))
            {
                // 存在しない値の場合は先頭値の列挙子を返します。
                return (TEnum)Enum.GetValues(typeof(TEnum)).GetValue(0);
            }

            TEnum eValue;

            if (Enum.TryParse<TEnum>(value, out eValue))
            {
                return eValue;
            }

            // 変換できない値の場合は先頭値の列挙子を返します。
            return (TEnum)Enum.GetValues(typeof(TEnum)).GetValue(0);
        }

        /// <summary>
        /// Enum型に対応する型に変換する
        /// </summary>
        public static T GetValue<T>(string value)
        {
            // Uses the current culture because no format provider is passed. It throws for values
            // that cannot be converted, and it cannot produce enum types.
            return (T)Convert.ChangeType(value, typeof(T), null);
        }
    }
}
