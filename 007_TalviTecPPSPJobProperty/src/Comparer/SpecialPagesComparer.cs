/*
 * Sorts special-page items: IndexPage decides first, and on the same page a fixed precedence among
 * insert, exception and front-cover entries applies. A negative result means x sorts first and a
 * positive one means y does. Pairs that no rule covers stay equal at 0.
 */
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models;
using System;
using System.Collections.Generic;

namespace TalviTec.PPSP.JobProperty.Comparer
{
    public class SpecialPagesComparer : IComparer<SpecialPagesItemModel>
    {
        public int Compare(SpecialPagesItemModel x, SpecialPagesItemModel y)
        {
            int result = x.IndexPage.CompareTo(y.IndexPage);
            // Only ties on IndexPage reach the type rules below. A different page number alone
            // decides the order.
            if (result == 0)
            {
                // Insert position "1" puts the insert after an exception on the same page, and "0"
                // puts it before. For example, x insert "1" and y exception on page 5 gives 1, so
                // y sorts first. Other position strings match none of these branches.
                if (x.SpecialPageType == SpecialPageTypeEnum.TYPE_INSERTS && x.InsertsPosition.Equals("1") && y.SpecialPageType == SpecialPageTypeEnum.TYPE_EXCEPTIONS)
                {
                    result = 1;
                }
                else
                    if (x.SpecialPageType == SpecialPageTypeEnum.TYPE_INSERTS && x.InsertsPosition.Equals("0") && y.SpecialPageType == SpecialPageTypeEnum.TYPE_EXCEPTIONS)
                    {
                        result = -1;
                    }
                    else
                        if (x.SpecialPageType == SpecialPageTypeEnum.TYPE_EXCEPTIONS && y.SpecialPageType == SpecialPageTypeEnum.TYPE_INSERTS && y.InsertsPosition.Equals("1"))
                        {
                            result = -1;
                        }
                            else
                                if (x.SpecialPageType == SpecialPageTypeEnum.TYPE_EXCEPTIONS && y.SpecialPageType == SpecialPageTypeEnum.TYPE_INSERTS && y.InsertsPosition.Equals("0"))
                                {
                                    result = 1;
                                }
                                    else if (x.SpecialPageType == SpecialPageTypeEnum.TYPE_FRONTCOVER && y.SpecialPageType == SpecialPageTypeEnum.TYPE_INSERTS)
                                    {
                                        result = 1;
                                    }
                                    else if (x.SpecialPageType == SpecialPageTypeEnum.TYPE_INSERTS && y.SpecialPageType == SpecialPageTypeEnum.TYPE_FRONTCOVER)
                                    {
                                        result = -1;
                                    }
                    else if (x.SpecialPageType == SpecialPageTypeEnum.TYPE_EXCEPTIONS && y.SpecialPageType == SpecialPageTypeEnum.TYPE_EXCEPTIONS)
                    {
                        // Two exceptions rank by parsed ExceptionsPageRangeMode: mode 1 first,
                        // then 2, and other modes tie at 0. A non-numeric mode makes Int32.Parse
                        // throw FormatException.
                        if (Int32.Parse(x.ExceptionsPageRangeMode) == Int32.Parse(y.ExceptionsPageRangeMode))
                            result = 0;
                        else if (Int32.Parse(x.ExceptionsPageRangeMode) == 1)
                            result = -1;
                        else if (Int32.Parse(y.ExceptionsPageRangeMode) == 1)
                            result = 1;
                        else if (Int32.Parse(x.ExceptionsPageRangeMode) == 2)
                            result = -1;
                        else if (Int32.Parse(y.ExceptionsPageRangeMode) == 2)
                            result = 1;
                    }
            }

            return result;
        }
    }
}
