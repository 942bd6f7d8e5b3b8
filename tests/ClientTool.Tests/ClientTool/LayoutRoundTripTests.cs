using System;
using System.Collections.Generic;
using Microsoft.Win32;
using TalviTec;
using TalviTec.ClientTool.Common;
using Xunit;

namespace ClientTool.Tests.ClientTool
{
    // The layout that OK saves, through the registry to the next start. The conversions on both sides
    // (SetNupProperties / SetBookletProperties, PropModel.3's LayoutBaseFile switch, ConvertPropertyFromServiceGetter
    // and ConvertPropertyForServiceSetter) live in JobPropsBaseModel, whose fields need PresentationFramework, so under
    // Mono only the leg between them runs: written as App.SetModifyItemToRegistry writes it, read as SetPrintSettingData does.
    // DataManager's key name is static: DataManagerTests sets it too, so both run in one collection.
    [Collection("DataManager registry")]
    public class LayoutRoundTripTests : IDisposable
    {
        readonly string key = @"Software\TalviTec\ClientToolTests\" + Guid.NewGuid().ToString("N");

        public LayoutRoundTripTests()
        {
            DataManager.Initialize();
            DataManager.m_RegistryKeyName = key;
        }

        public void Dispose()
        {
            Registry.CurrentUser.DeleteSubKeyTree(key, false);
        }

        // A right-bound booklet with a margin of 5 (creep -5), then Off, which writes no layout file and 1×1 over it.
        [Fact]
        public void ABookletAndThenOffComeBackAsSaved()
        {
            var tbl = new Dictionary<string, int>();
            Table.CreateCngKwTbl(ref tbl);
            foreach (var k in new[] { "LayoutBaseFile", "LayoutRepeatX", "LayoutRepeatY", "CreepTotalOffset" })
            {
                Assert.True(tbl.ContainsKey(k), k);
            }

            DataManager.SetLayoutBaseFile("SaddleStiching2x1(RightBinding).json");
            DataManager.SetCreepTotalOffset(-5);
            Assert.Equal("SaddleStiching2x1(RightBinding).json", DataManager.GetLayoutBaseFile().ToString());
            Assert.Equal(-5, Convert.ToInt32(DataManager.GetCreepTotalOffset()));

            DataManager.SetLayoutBaseFile("");
            DataManager.SetLayoutRepeatX(1);
            DataManager.SetLayoutRepeatY(1);
            Assert.Equal("", DataManager.GetLayoutBaseFile().ToString());
            Assert.Equal(1, Convert.ToInt32(DataManager.GetLayoutRepeatX()));
            Assert.Equal(1, Convert.ToInt32(DataManager.GetLayoutRepeatY()));
        }
    }
}
