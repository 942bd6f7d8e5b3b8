/*
 * Tests that DataManager settings written to the registry come back through the getters and the
 * ItemSetKW numbers. Each test gets its own HKCU subkey. The constructor builds the keyword table,
 * calls DataManager.Initialize and points DataManager at that subkey, and Dispose deletes the
 * subkey afterwards.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;
using TalviTec;
using TalviTec.ClientTool.Common;
using TalviTec.PPSP.Services;
using Xunit;

namespace ClientTool.Tests.ClientTool
{
    // Runs on Mono's own registry (~/.mono/registry for HKCU), under a key of its own.
    [Collection("DataManager registry")]
    public class DataManagerTests : IDisposable
    {
        /// <summary>
        /// A new GUID for each test instance keeps one test from reading values another test left
        /// behind.
        /// </summary>
        readonly string key = @"Software\TalviTec\ClientToolTests\" + Guid.NewGuid().ToString("N");
        Dictionary<string, int> tbl = new Dictionary<string, int>();

        public DataManagerTests()
        {
            Table.CreateCngKwTbl(ref tbl);
            DataManager.Initialize();
            DataManager.m_RegistryKeyName = key;
        }

        public void Dispose()
        {
            // Passing false means no exception is thrown when the key was never created, as in the
            // missing-key test.
            Registry.CurrentUser.DeleteSubKeyTree(key, false);
        }

        [Fact]
        public void TheKeywordTableIsRebuiltWithItsGaps()
        {
            // The stale entry checks that a rebuild clears the dictionary rather than adding to
            // it. There are 466 entries, yet ChgPrintPaperSizeLength sits at 477 and 5 is absent,
            // so the numbering skips some values.
            tbl["stale"] = 999;
            Table.CreateCngKwTbl(ref tbl);
            Assert.Equal(466, tbl.Count);
            Assert.False(tbl.ContainsKey("stale"));
            Assert.Equal(1, tbl["NumOfCopies"]);
            Assert.Equal(477, tbl["ChgPrintPaperSizeLength"]);
            Assert.DoesNotContain(5, tbl.Values);
        }

        // What the dialog hands back under a keyword (App.SetModifyItemToRegistry) is what PropModel reads back.
        [Fact]
        public void ValuesSetUnderTheTableKeywordsAreReadBackThroughItemSetKW()
        {
            // A value of 1 set under the table's keyword number must read back as LANDSCAPE and be
            // stored in the registry as the number 1 under the keyword's name.
            DataManager.SetCurrent(tbl["FinishSheetDirection"], 1);
            DataManager.SetLogicalPageRange("1-3,5");
            DataManager.SetFormPositionWidth(-20);
            // 3000000000 is larger than int.MaxValue (2147483647) but fits in a uint, so reading
            // it back unchanged shows the value did not wrap to a negative number.
            DataManager.SetChgPrintPaperSizeWidth(3000000000);

            object dir = DataManager.GetCurrent((int)ItemSetKW.FINISH_SHEET_DIRECTION);
            Assert.Equal(CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.LANDSCAPE, (CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION)dir);
            Assert.Equal("1-3,5", DataManager.GetLogicalPageRange());
            Assert.Equal(-20, DataManager.GetFormPositionWidth());
            Assert.Equal(3000000000u, DataManager.GetChgPrintPaperSizeWidth());
            using (RegistryKey k = Registry.CurrentUser.OpenSubKey(key))
            {
                Assert.Equal(1, k.GetValue("FinishSheetDirection"));
                Assert.Equal(RegistryValueKind.String, k.GetValueKind("LogicalPageRange"));
            }
        }

        [Fact]
        public void AMissingKeyReadsAsNothingAndTheServerAsTheDefaultAddress()
        {
            Assert.Null(DataManager.GetCurrent((int)ItemSetKW.RIP));
            Assert.Null(DataManager.GetRscRegistName());
            Assert.Equal(ServiceBase.DEFAULT_SERVER_ADDRESS, DataManager.GetServerAddress());
            // The table has no keyword numbered 5, so setting it throws KeyNotFoundException.
            Assert.Throws<KeyNotFoundException>(() => DataManager.SetCurrent(5, 1));
        }
    }
}
