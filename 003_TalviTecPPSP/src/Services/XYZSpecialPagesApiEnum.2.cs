/*
 * Declares two uint-backed enumerations for special pages, plus extension methods that turn an
 * enum value into a string through EnumUtility.GetString or into its raw uint.
 */
using System;
using TalviTec.PPSP.Services.Impls;
using System.Resources;
using TalviTec.PPSP.Foundation.Localizability;

namespace TalviTec.PPSP.Services
{
    public class XYZSpecialPagesApiEnum
    {
        public enum XYZ_SPECIALPAGE_TYPE : uint
        {
            INSERTSHEET    = 0,
            EXCEPTIONPAGE  = 1,
        }

        public enum XYZ_SPECIAL_PAGE : uint
        {
            /// <summary>
            /// FIRST and BEFORE share the value 0, so they compare equal and cannot be told apart
            /// once converted.
            /// </summary>
            FIRST   =  0,
            BEFORE  =  0,
            AFTER   =  1
        }
    }

    public static class EnumExtentions
    {
        public static string GetString<TEnum>(this TEnum source) where TEnum : struct, IConvertible
        {
            var ignored = source;
            return EnumUtility.GetString(ignored);
        }

        public static uint GetValue<TEnum>(this TEnum soruce) where TEnum : struct
        {
            // Unboxing through object only succeeds when the enum's underlying type is exactly
            // uint, as with the enums above; any other underlying type throws
            // InvalidCastException.
            return (uint)(object)soruce;
        }
    }
}
