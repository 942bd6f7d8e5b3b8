/*
 * Converts strings into enum values and other typed values.
 */
using System;
using TalviTec.PPSP.Foundation;
namespace TalviTec.PPSP.ResourceManager.Job.Imposition
{
    public class ImpositionUtil
    {
        public static TEnum ToEnum<TEnum>(string value) where TEnum : struct
        {
            // Null, empty or unparsable input falls back to the first entry of Enum.GetValues,
            // which is ordered by underlying value: for an enum {A = 0, B = 1}, "x" yields A.
            if (string.IsNullOrEmpty(value))
            {
                return (TEnum)Enum.GetValues(typeof(TEnum)).GetValue(0);
            }

            TEnum e;
            if (Enum.TryParse(value, out e))
            {
                return e;
            }
            return (TEnum)Enum.GetValues(typeof(TEnum)).GetValue(0);
        }

        public static T GetValue<T>(string value)
        {
            // Uses Convert.ChangeType with no format provider; bad input throws instead of falling
            // back.
            return (T)Convert.ChangeType(value, typeof(T), null);
        }
    }
}
