/*
 * Checks how special-page items parse page-range text and how the range, special-page and insert
 * comparers order their items. Every test builds its items directly, most through Item, and
 * asserts the parsed range or the sign that a comparer returns.
 */
using System.Collections.Generic;
using TalviTec.PPSP.JobProperty.Comparer;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models;
using TalviTec.PPSP.PrintService;
using Xunit;

namespace ClientTool.Tests.JobProperty
{
    public class SpecialPagesTests
    {
        /// <summary>
        /// Each item gets its own empty PropDict; kinds that don't use an insert position or a
        /// range mode leave them null.
        /// </summary>
        private static SpecialPagesItemModel Item(SpecialPageTypeEnum type, int indexPage, string insertsPosition = null, string rangeMode = null)
        {
            return new SpecialPagesItemModel(new PropDict()) { SpecialPageType = type, IndexPage = indexPage, InsertsPosition = insertsPosition, ExceptionsPageRangeMode = rangeMode };
        }

        /// <summary>
        /// A single number gives equal ends, a leading dash starts at 1, a trailing dash gives Max
        /// 200000 while Value keeps "7-", and reversed ends stay as typed. For example, "-10" gives
        /// Min 1, Max 10 and Value "1-10".
        /// </summary>
        [Theory]
        [InlineData("5", 5, 5, "5")]
        [InlineData("-10", 1, 10, "1-10")]
        [InlineData("7-", 7, 200000, "7-")]
        [InlineData("3-9", 3, 9, "3-9")]
        [InlineData("9-3", 9, 3, "9-3")]
        public void PageRangeTextIsParsed(string text, int min, int max, string value)
        {
            var range = Item(SpecialPageTypeEnum.TYPE_EXCEPTIONS, 0).CreatePageRangeItem(text);
            Assert.Equal(new[] { min, max }, new[] { range.Min, range.Max });
            Assert.Equal(value, range.Value);
        }

        /// <summary>
        /// Equal ends and any non-numeric end give null rather than a range.
        /// </summary>
        [Theory]
        [InlineData("4-4")]
        [InlineData("x")]
        [InlineData("-x")]
        [InlineData("3-x")]
        [InlineData("x-")]
        [InlineData("x-9")]
        public void EqualEndsAndNonNumbersGiveNoRange(string text)
        {
            Assert.Null(Item(SpecialPageTypeEnum.TYPE_EXCEPTIONS, 0).CreatePageRangeItem(text));
        }

        [Fact]
        public void PageRangesSortByMinThenMax()
        {
            var ranges = new List<PageRangeItem> { new PageRangeItem { Min = 2, Max = 3 }, new PageRangeItem { Min = 1, Max = 9 }, new PageRangeItem { Min = 1, Max = 5 } };
            ranges.Sort(new PageRangeComparer());
            // Sorted by Min and then by Max, the order is (1,5), (1,9), (2,3), so the Max values
            // read 5, 9, 3.
            Assert.Equal(new[] { 5, 9, 3 }, ranges.ConvertAll(r => r.Max).ToArray());
        }

        [Fact]
        public void SpecialPagesSortByPageThenKind()
        {
            var comparer = new SpecialPagesComparer();
            var exception = Item(SpecialPageTypeEnum.TYPE_EXCEPTIONS, 3, rangeMode: "2");
            // The page index decides first, so page 2 comes before the exception on page 3.
            Assert.Equal(-1, comparer.Compare(Item(SpecialPageTypeEnum.TYPE_INSERTS, 2, "1"), exception));
            // On the same page, an insert at position "1" sorts after an exception of range mode
            // "2", while position "0" sorts before it.
            Assert.Equal(1, comparer.Compare(Item(SpecialPageTypeEnum.TYPE_INSERTS, 3, "1"), exception));
            Assert.Equal(-1, comparer.Compare(Item(SpecialPageTypeEnum.TYPE_INSERTS, 3, "0"), exception));
            Assert.Equal(-1, comparer.Compare(exception, Item(SpecialPageTypeEnum.TYPE_INSERTS, 3, "1")));
            Assert.Equal(1, comparer.Compare(Item(SpecialPageTypeEnum.TYPE_FRONTCOVER, 0), Item(SpecialPageTypeEnum.TYPE_INSERTS, 0, "0")));
            // Between two exceptions on one page, the higher range mode sorts later.
            Assert.Equal(1, comparer.Compare(exception, Item(SpecialPageTypeEnum.TYPE_EXCEPTIONS, 3, rangeMode: "1")));
            Assert.Equal(0, comparer.Compare(Item(SpecialPageTypeEnum.TYPE_EXCEPTIONS, 3, rangeMode: "3"), Item(SpecialPageTypeEnum.TYPE_EXCEPTIONS, 3, rangeMode: "3")));
        }

        [Fact]
        public void ExceptionPagesOfRangeModeOneCompareEqual()
        {
            var comparer = new SpecialPagesComparer();
            Assert.Equal(0, comparer.Compare(Item(SpecialPageTypeEnum.TYPE_EXCEPTIONS, 3, rangeMode: "1"), Item(SpecialPageTypeEnum.TYPE_EXCEPTIONS, 3, rangeMode: "1")));
        }

        [Fact]
        public void InsertsSortByIndex()
        {
            // After the sort, the inserts are in ascending InsertsIndex order.
            var inserts = new List<SpecialPagesItemModel> { new SpecialPagesItemModel(new PropDict()) { InsertsIndex = 4 }, new SpecialPagesItemModel(new PropDict()) { InsertsIndex = 0 } };
            inserts.Sort(new InsertsComparer());
            Assert.Equal(0, inserts[0].InsertsIndex);
        }
    }
}
