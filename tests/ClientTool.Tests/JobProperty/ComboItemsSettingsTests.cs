using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using TalviTec.ClientTool.Common;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.Services;
using Xunit;

namespace ClientTool.Tests.JobProperty
{
    /// <summary>
    /// The combo items the job-property views take by ItemsKey, as ClientTool embeds them (the program's loader,
    /// ItemsSettingsFileLoader, needs WPF, so the resource is read as it finds it).
    /// </summary>
    public class ComboItemsSettingsTests
    {
        private static Dictionary<string, List<XElement>> Groups()
        {
            var stream = typeof(DataManager).Assembly.GetManifestResourceStream("TalviTec.PPSP.ClientAsset.Configs.ComboBoxItemsSettings.xml");
            var groups = XDocument.Load(stream).Root.Elements("ItemGroup").ToList();
            // ItemsSettings.GetElement takes the first group of a key: a second one would never be read.
            Assert.Empty(groups.GroupBy(g => (string)g.Attribute("KeyName")).Where(g => g.Count() > 1).Select(g => g.Key));
            return groups.ToDictionary(g => (string)g.Attribute("KeyName"), g => g.Elements("Item").ToList());
        }

        // The item readers (DataGridTextColumnConverter, PrinterModeCollection, the tray summaries, the summary) read
        // Value and Resource without checks and look the text up in the table the Resource names; a combo whose
        // ItemsKey has no group makes ItemsSettings.GetElement throw when its view is built.
        [Fact]
        public void GroupsTheScreensReadExistAndEveryItemHasItsValueAndText()
        {
            var tables = new (string Name, System.Resources.ResourceManager Manager)[]
            {
                ("JobPropertyStrings", JobPropertyStrings.ResourceManager),
                ("ComboStrings", ComboStrings.ResourceManager),
                ("EnumStrings", EnumStrings.ResourceManager),
                ("ApplicationStrings", ApplicationStrings.ResourceManager),
            };
            var groups = Groups();
            foreach (var keyName in new[] { "JobPropCombo_ColorMode", "JobPropCombo_BothSidedPrint", "JobPropCombo_PaperType", "JobPropCombo_PaperTypeNumber",
                "JobPropCombo_PaperColor", "JobPropCombo_PaperColorNumber", "JobPropCombo_BasisWeight", "JobPropCombo_Coating",
                "JobPropCombo_Drilled", "JobPropCombo_Preprinted", "JobPropCombo_OffsetStacking", "JobPropCombo_OutputDelivery",
                "JobPropCombo_Trimmer", "JobPropCombo_SquareFoldStrength", "JobPropCombo_CreaseMode", "JobPropCombo_CreaseOutputDirection",
                "JobPropCombo_CreaseOutputMode", "JobPropCombo_CreaseDirection", "JobPropCombo_TopAndTailTrimMode",
                "JobPropCombo_RscRegistType", "JobPropCombo_AuthJobUserIdType" })
            {
                Assert.True(groups.ContainsKey(keyName) && groups[keyName].Count > 0, keyName);
            }
            foreach (var item in groups.Values.SelectMany(g => g))
            {
                Assert.NotNull(item.Attribute("Value"));
                var resource = ((string)item.Attribute("Resource")).Split('.');
                var table = tables.Single(t => t.Name == resource[0]);
                Assert.False(string.IsNullOrEmpty(table.Manager.GetString(resource[1])), resource[1]);
            }
        }

        // The layout and insert-print combos write their item's Value through the view model into the model, which
        // compares it with (or casts it to) these enums: every value offered must be a member's number.
        [Fact]
        public void LayoutComboValuesAreCodesOfTheEnumsTheModelReads()
        {
            var groups = Groups();
            var combos = new (string KeyName, Type Enum)[]
            {
                ("JobPropCombo_ImpositionType", typeof(ImpositionType)),
                ("JobPropCombo_NupLayout", typeof(CommonInfoEnum.COMM_N_UP_LAYOUT)),
                ("JobPropCombo_WatermarkOrder", typeof(CommonInfoEnum.COMM_OBJECT_ORDER)),
                ("JobPropCombo_FormOrder", typeof(CommonInfoEnum.COMM_OBJECT_ORDER)),
                ("JobPropCombo_WatermarkPosition", typeof(CommonInfoEnum.COMM_WATERMARK_POSITION)),
                ("JobPropCombo_FormAngle", typeof(CommonInfoEnum.COMM_ROTATE)),
                ("JobPropCombo_MemoPosition", typeof(CommonInfoEnum.COMM_MEMO_POSITION)),
                ("JobPropCombo_FontColor", typeof(CommonInfoEnum.COMM_OPTION_COLOR)),
            };
            foreach (var combo in combos)
            {
                var values = groups[combo.KeyName].Select(i => (string)i.Attribute("Value"));
                var codes = Enum.GetValues(combo.Enum).Cast<object>().Select(v => Convert.ToInt64(v).ToString());
                Assert.Equal(codes.OrderBy(c => c), values.OrderBy(c => c));
            }

            // JobPropsViewModel.FascicleMode parses the value into COMM_FASICLE_MODE: only the subset modes NONE, AUTO
            // and MANUAL are offered, not the members listed after them.
            var modes = new[] { CommonInfoEnum.COMM_FASICLE_MODE.NONE, CommonInfoEnum.COMM_FASICLE_MODE.AUTO, CommonInfoEnum.COMM_FASICLE_MODE.MANUAL };
            Assert.Equal(modes.Select(m => ((uint)m).ToString()), groups["JobPropCombo_Subsets"].Select(i => (string)i.Attribute("Value")));
        }

        // StapleCollection, PunchCollection and FoldCollection (built with the view model) read Icon without a check,
        // int.Parse the staple and fold values, and take a punch value's third character as its ShiftCount.
        [Fact]
        public void FinishingItemsFitTheCollectionsThatReadThem()
        {
            var groups = Groups();
            foreach (var keyName in new[] { "JobPropCombo_Staple", "Fold", "JobPropCombo_Punch" })
            {
                Assert.All(groups[keyName], item => Assert.NotNull(item.Attribute("Icon")));
                // "0" is the value the collections keep available without a finisher and the conflict checks reset to.
                Assert.Contains(groups[keyName], item => (string)item.Attribute("Value") == "0");
            }
            Assert.All(groups["JobPropCombo_Staple"].Concat(groups["Fold"]), item => int.Parse((string)item.Attribute("Value")));
            foreach (var value in groups["JobPropCombo_Punch"].Select(item => (string)item.Attribute("Value")).Where(v => v.Contains('_')))
            {
                Assert.True(Enum.IsDefined(typeof(ShiftCount), int.Parse(value.Substring(2, 1))), value);
            }
        }
    }
}
