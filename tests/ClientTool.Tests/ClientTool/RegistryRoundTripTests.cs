using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;
using TalviTec;
using TalviTec.ClientTool.Common;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using Xunit;

namespace ClientTool.Tests.ClientTool
{
    // OK hands the job template back with the edits merged (PropModel.Save), App.SetModifyItemToRegistry writes each
    // item under the keyword the table gives its name, and at the next start PropModel.SetPrintSettingData reads every
    // ItemSetKW keyword back: the first one not written ends its reading. App and PropModel need WPF; the keywords up to
    // 310, which App writes with SetCurrent as numbers, are written here so, on Mono's registry under a key of its own.
    [Collection("DataManager registry")]
    public class RegistryRoundTripTests : IDisposable
    {
        readonly string key = @"Software\TalviTec\ClientToolTests\" + Guid.NewGuid().ToString("N");

        public RegistryRoundTripTests()
        {
            DataManager.Initialize();
            DataManager.m_RegistryKeyName = key;
        }

        public void Dispose()
        {
            Registry.CurrentUser.DeleteSubKeyTree(key, false);
        }

        [Fact]
        public void EveryKeywordTheNextStartReadsIsWrittenFromTheTemplate()
        {
            var tbl = new Dictionary<string, int>();
            Table.CreateCngKwTbl(ref tbl);
            var names = tbl.ToDictionary(p => p.Value, p => p.Key);
            PropDict template = null;
            ServiceLocator.Queue.GetTemplateOptions(false, "", "default", (r, d) => template = d);

            foreach (ItemSetKW kw in Enum.GetValues(typeof(ItemSetKW)))
            {
                string name = names[(int)kw];
                Assert.True(template.Contains(name), name);
                if ((int)kw <= 310)
                {
                    DataManager.SetCurrent((int)kw, Convert.ToUInt32(template.Get<object>(name)));
                    Assert.NotNull(DataManager.GetCurrent((int)kw));
                }
            }
        }
    }
}
