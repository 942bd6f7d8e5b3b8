/*
 * Adds extension methods to enums: GetString goes through EnumUtility, and GetValue unboxes to
 * uint, which works only for uint-based enums.
 */
using System;
using TalviTec.PPSP.Foundation.Localizability;

namespace TalviTec.PPSP.Services
{
    public static class EnumExtentions
    {
        public static string GetString<TEnum>(this TEnum source) where TEnum : struct, IConvertible
        {
            return EnumUtility.GetString(source);
        }

        public static uint GetValue<TEnum>(this TEnum soruce) where TEnum : struct
        {
            return (uint)(object)soruce;
        }

    }
}
