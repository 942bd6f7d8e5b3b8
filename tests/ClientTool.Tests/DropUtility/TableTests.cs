/*
 * Checks that Table.CreateCnvtTagTbl maps job keywords to their tag codes, and that a second call
 * on the filled dictionary leaves its count unchanged.
 */
using System.Collections.Generic;
using TalviTec.ClientTool.DropUtilityCommon;
using Xunit;

namespace ClientTool.Tests.DropUtility
{
    public class TableTests
    {
        [Fact]
        public void KeywordTableMapsKeywordsToTagsAndRefillsTheSameDictionary()
        {
            var table = new Dictionary<string, string>();
            Table.CreateCnvtTagTbl(ref table);
            Assert.Equal("ONOC", table["NumOfCopies"]);
            Assert.Equal("OPTy", table["PaperType"]);
            int count = table.Count;
            Table.CreateCnvtTagTbl(ref table);
            Assert.Equal(count, table.Count);
        }
    }
}
