/*
 * Defines five imposition categories and fourteen binding methods, each tagged with a localized
 * message key, and maps between them in both directions. GetMethods lists a category's methods in
 * declaration order, and GetCategory maps a method back to its category. CategoryOf and the
 * integer Is...BookBind helpers are built on GetCategory. The helpers cast a raw integer straight
 * to Method, so the stored number is the method's declaration position, the same value GetNumber
 * returns.
 */
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition
{
    public class BookBindingEnum
    {
        /// <summary>
        /// Category values are implicit, 0 through 4; Normal is both the default value and the
        /// category GetCategory falls back to.
        /// </summary>
        public enum Category
        {
            [LocalizedValueAttribute("Message", "XrxApp_Imposition_Normal")]
            Normal,
            [LocalizedValueAttribute("Message", "XrxApp_Imposition_Booklet")]
            Booklet,
            [LocalizedValueAttribute("Message", "XrxApp_Imposition_GangUp")]
            GangUp,
            [LocalizedValueAttribute("Message", "XrxApp_Imposition_Specialfold")]
            SpecialFold,
            [LocalizedValueAttribute("Message", "XrxApp_Imposition_Customlayout")]
            CustomLayout
        }

        /// <summary>
        /// Method values are implicit, 0 through 13 in declaration order, so reordering or
        /// inserting members changes the integers that GetNumber returns and the Is...BookBind
        /// helpers accept.
        /// </summary>
        public enum Method
        {
            [LocalizedValueAttribute("Message", "XrxApp_Imposition_Normal")]
            Normal,
            [LocalizedValueAttribute("Message", "XrxApp_Imposition_Staple_Bind")]
            SaddleStitch,
            [LocalizedValueAttribute("Message", "XrxApp_Imposition_Corner_Bind")]
            SideStitch,
            [LocalizedValueAttribute("Message", "XrxApp_Imposition_Perfect_Bind")]
            Catalog,
            [LocalizedValueAttribute("Message", "XrxApp_Imposition_Nup")]
            Nup,
            [LocalizedValueAttribute("Message", "XrxApp_Imposition_Repeat")]
            Repeat,
            [LocalizedValueAttribute("Message", "XrxApp_Imposition_Cut_Stack")]
            CutStack,
            [LocalizedValueAttribute("Message", "XrxApp_Imposition_DoubleGate")]
            DoubleGateFold,
            [LocalizedValueAttribute("Message", "XrxApp_Imposition_CFold")]
            CFold,
            [LocalizedValueAttribute("Message", "XrxApp_Imposition_DoubleParallel")]
            DoubleParallelFold,
            [LocalizedValueAttribute("Message", "XrxApp_Imposition_ZFold")]
            ZFold,
            [LocalizedValueAttribute("Message", "XrxApp_Imposition_Accordion")]
            AccordionFold,
            [LocalizedValueAttribute("Message", "XrxApp_Imposition_Custom")]
            Custom,
            [LocalizedValueAttribute("Message", "XrxApp_Imposition_Default")]
            Default
        }
    }

    public static class BookBindingEnumExtension
    {
        /// <summary>
        /// Each call returns a new array, so callers can change it freely; every defined method
        /// appears in exactly one category's list, matching GetCategory.
        /// </summary>
        public static BookBindingEnum.Method[] GetMethods(
            this BookBindingEnum.Category category)
        {
            switch (category)
            {
                case BookBindingEnum.Category.Normal:
                    return new[] { BookBindingEnum.Method.Normal };
                case BookBindingEnum.Category.Booklet:
                    return new[] { 
                        BookBindingEnum.Method.SaddleStitch, 
                        BookBindingEnum.Method.SideStitch, 
                        BookBindingEnum.Method.Catalog };
                case BookBindingEnum.Category.GangUp:
                    return new[] { 
                        BookBindingEnum.Method.Nup, 
                        BookBindingEnum.Method.Repeat, 
                        BookBindingEnum.Method.CutStack };
                case BookBindingEnum.Category.SpecialFold:
                    return new[] { 
                        BookBindingEnum.Method.DoubleGateFold, 
                        BookBindingEnum.Method.CFold,
                        BookBindingEnum.Method.DoubleParallelFold,
                        BookBindingEnum.Method.ZFold,
                        BookBindingEnum.Method.AccordionFold
                    };
                case BookBindingEnum.Category.CustomLayout:
                    return new[] { 
                        BookBindingEnum.Method.Custom,
                        BookBindingEnum.Method.Default    
                    };
                // An undefined category value, such as (Category)9, yields an empty array instead
                // of throwing.
                default:
                    return new BookBindingEnum.Method[0];
            }
        }

        /// <summary>
        /// The inverse of GetMethods for every defined method, so GetMethods(GetCategory(m)) always
        /// contains m.
        /// </summary>
        public static BookBindingEnum.Category GetCategory(this BookBindingEnum.Method method)
        {
            switch (method)
            {
                case BookBindingEnum.Method.Normal:
                    return BookBindingEnum.Category.Normal;
                case BookBindingEnum.Method.SaddleStitch:
                case BookBindingEnum.Method.SideStitch:
                case BookBindingEnum.Method.Catalog:
                    return BookBindingEnum.Category.Booklet;
                case BookBindingEnum.Method.Nup:
                case BookBindingEnum.Method.Repeat:
                case BookBindingEnum.Method.CutStack:
                    return BookBindingEnum.Category.GangUp;
                case BookBindingEnum.Method.DoubleGateFold:
                case BookBindingEnum.Method.CFold:
                case BookBindingEnum.Method.DoubleParallelFold:
                case BookBindingEnum.Method.ZFold:
                case BookBindingEnum.Method.AccordionFold:
                    return BookBindingEnum.Category.SpecialFold;
                case BookBindingEnum.Method.Custom:
                case BookBindingEnum.Method.Default:
                    return BookBindingEnum.Category.CustomLayout;
                // Undefined values, such as a cast from 99, fall into Normal, so
                // IsNormalBookBind(99) returns true.
                default:
                    return BookBindingEnum.Category.Normal;
            }
        }

        /// <summary>
        /// Compares against GetCategory, so an undefined method counts as Normal here too.
        /// </summary>
        public static bool CategoryOf(this BookBindingEnum.Method method, BookBindingEnum.Category category)
        {
            return GetCategory(method) == category;
        }

        /// <summary>
        /// The plain enum value, for example ZFold gives 10 and Default gives 13.
        /// </summary>
        public static int GetNumber(this BookBindingEnum.Method method)
        {
            return (int)method;
        }

        /// <summary>
        /// True only for 1, 2 and 3 (SaddleStitch, SideStitch, Catalog).
        /// </summary>
        public static bool IsBookletBind(int bookBind)
        {
            var tempBookBind = (BookBindingEnum.Method)bookBind;
            return tempBookBind.CategoryOf(BookBindingEnum.Category.Booklet);
        }

        /// <summary>
        /// True only for 7 through 11, the five fold methods.
        /// </summary>
        public static bool IsSpecialBookBind(int bookBind)
        {
            var tempBookBind = (BookBindingEnum.Method)bookBind;
            return tempBookBind.CategoryOf(BookBindingEnum.Category.SpecialFold);
        }

        /// <summary>
        /// True only for 4, 5 and 6 (Nup, Repeat, CutStack).
        /// </summary>
        public static bool IsGangUpBookBind(int bookBind)
        {
            var tempBookBind = (BookBindingEnum.Method)bookBind;
            return tempBookBind.CategoryOf(BookBindingEnum.Category.GangUp);
        }

        /// <summary>
        /// True for 0 and for any integer outside 0 to 13, such as -1, because undefined methods
        /// map to Normal.
        /// </summary>
        public static bool IsNormalBookBind(int bookBind)
        {
            var tempBookBind = (BookBindingEnum.Method)bookBind;
            return tempBookBind.CategoryOf(BookBindingEnum.Category.Normal);
        }
    }
}
