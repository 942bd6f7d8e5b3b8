using System.Linq;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Services.Mocks;
using Xunit;

namespace ClientTool.Tests.PPSP
{
    // In standalone mode the resource pickers of 008 read their lists from the mocks, by the
    // job-resource numbers of 008's JOB_RESOURCE_ID, and the stock library editor keeps its stocks there.
    public class MockResourceTests
    {
        private static PropArray List(int type, string set)
        {
            PropArray list = null;
            ServiceLocator.Job.GetJobResourceList(type, set, (l, ok, detail) => list = l);
            return list;
        }

        private static bool Listed(PropArray list, string name)
        {
            return list.item != null && list.item.Cast<PropDict>().Any(d => d.Get<string>("JobRecListName") == name);
        }

        // Each picker's number gets that kind's entries: watermark 6, form 9, option memo 16, custom memo 15,
        // trapping 4, imposition 2, pagination 14, colour patch 17.
        [Theory]
        [InlineData(6, "WatermarkInfo")]
        [InlineData(9, "FormInfo")]
        [InlineData(16, "bJobName")]
        [InlineData(15, "CustomNoteFileName")]
        [InlineData(4, "TrapWidth_Default")]
        [InlineData(2, "BookBind")]
        [InlineData(14, "StartPage")]
        [InlineData(17, "ColorPatchFileName")]
        public void JobResourceListAnswersTheKindAskedFor(int type, string key)
        {
            PropArray list = List(type, "SYSTEM_DEFAULT");
            Assert.True(list.Length > 0);
            Assert.True(list.Get<PropDict>(0).Contains(key));
        }

        // A list asked for before any set list (as the job-property pickers do) is answered, not thrown on.
        [Fact]
        public void JobResourceListAnswersBeforeTheSetList()
        {
            PropArray list = null;
            new JobServiceMock().GetJobResourceList(6, "SYSTEM_DEFAULT", (l, ok, detail) => list = l);
            Assert.True(list.Length > 0);
        }

        // What SetJobResourceList was given is listed for its type and set, and only there.
        [Fact]
        public void SetResourceIsListedUnderItsSet()
        {
            var given = new PropDict();
            given.Merge(List(6, "JOB_RECSET1").Get<PropDict>(0));
            given.Set("JobRecListName", "MockResourceTests_Set");
            PropDict result = null;
            ServiceLocator.Job.SetJobResourceList(6, "JOB_RECSET1", given, false, 0, r => result = r);

            Assert.True(result.Get<bool>("bResult"));
            Assert.True(Listed(List(6, "JOB_RECSET1"), "MockResourceTests_Set"));
            Assert.False(Listed(List(6, "JOB_RECSET2"), "MockResourceTests_Set"));
            Assert.False(Listed(List(9, "JOB_RECSET1"), "MockResourceTests_Set"));
        }

        // An imposition preset copied into another set is listed there under the new name.
        [Fact]
        public void CopiedImpositionIsListed()
        {
            PropDict result = null;
            ServiceLocator.Job.JobResourceListCopy(2, "SYSTEM_DEFAULT", "#A3-A4 2x1Repeat", "JOB_RECSET1", "MockResourceTests_Copy", false, r => result = r);
            Assert.True(result.Get<bool>("bResult"));
            Assert.True(Listed(List(2, "JOB_RECSET1"), "MockResourceTests_Copy"));
        }

        // Deleting an LCDS resource set (18) leaves the imposition presets of the sets alone.
        [Fact]
        public void LcdsSetDeleteKeepsImpositionList()
        {
            var job = new JobServiceMock();
            job.GetJobResourceSetList(999, (l, ok) => { });
            job.JobResourceSetDelete(18, "SYSTEM_DEFAULT", false, r => { });

            PropArray list = null;
            job.GetJobResourceList(2, "SYSTEM_DEFAULT", (l, ok, detail) => list = l);
            Assert.True(list.Length > 0);
        }

        // The imposition preview reads the job's special-page list from the answer.
        [Fact]
        public void SpecialPageListIsAnswered()
        {
            var req = new PropDict();
            req.Add<uint>("JobId", 1);
            PropDict res = null;
            ServiceLocator.Job.GetImpositionSpecialPageList(req, (r, d) => res = d);
            Assert.Equal(0, res.Get<PropArray>("SpecialPageList").Length);
        }

        private static PropDict Stock(string name)
        {
            var stock = new PropDict();
            stock.Add("StockName", name);
            stock.Add("StockComment", "");
            return stock;
        }

        private static bool StockListed(PropArray list, string name)
        {
            return list.item != null && list.item.Cast<PropDict>().Any(d => d.Get<string>("StockName") == name);
        }

        // The sheet stock editor reads bResult from SetStkResourceList; the stock is listed afterwards.
        [Fact]
        public void SetStockIsKeptAndAnswered()
        {
            PropDict result = null;
            ServiceLocator.Printer.SetStkResourceList(1, Stock("MockResourceTests_Stk"), r => result = r);
            Assert.True(result.Get<bool>("bResult"));
            Assert.Equal(0, result.Get<int>("nDetail"));

            PropArray list = null;
            ServiceLocator.Printer.GetStkResourceList(1, "SYSTEM_DEFAULT", (l, ok) => list = l);
            Assert.True(StockListed(list, "MockResourceTests_Stk"));
        }
    }
}
