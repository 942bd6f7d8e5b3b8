/*
 * Tests small resource-manager helpers one by one: unit conversion, enum handling and lookups,
 * restore-tree check propagation, user mark numbering and preflight item parsing. Each test builds
 * its own objects, and none of them touches the mock services or shared containers.
 */
using System;
using System.Linq;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Job;
using TalviTec.PPSP.ResourceManager.Job.Imposition;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Printer.Models;
using TalviTec.PPSP.ResourceManager.ResourceSet.Models;
using Xunit;

namespace ClientTool.Tests.ResourceManager
{
    public class ResourceManagerTests
    {
        /// <summary>
        /// Declared out of value order, so the expected B, R, G shows declaration order, not the
        /// value order that Enum.GetValues returns.
        /// </summary>
        private enum Rgb { B = 3, R = 1, G = 2 }

        [Fact]
        public void PaperSizeConvertsBetweenCepAndUi()
        {
            // 36000 / 14400 = 2.5.
            Assert.Equal(2.5, StockCfPaperSizeConverter.CepToUI(36000));
            Assert.Equal(36000u, StockCfPaperSizeConverter.UIToCep(2.5));
            // 2.56 × 14400 would give 36864, but the result is 2.6 × 14400 = 37440. UIToCep rounds
            // the UI value to one decimal before converting.
            Assert.Equal(37440u, StockCfPaperSizeConverter.UIToCep(2.56));
            // The round trip keeps 11.7 to six decimals.
            Assert.Equal(11.7, StockCfPaperSizeConverter.CepToUI(StockCfPaperSizeConverter.UIToCep(11.7)), 6);
        }

        [Fact]
        public void EnumListKeepsDeclarationOrderAndRejectsOtherTypes()
        {
            Assert.Equal(new[] { Rgb.B, Rgb.R, Rgb.G }, EnumList<Rgb>.GetValues());
            // int is no enum, so it is rejected.
            Assert.Throws<ArgumentException>(() => EnumList<int>.GetValues());
        }

        [Fact]
        public void HeadEdgeGivesRotation()
        {
            Assert.Equal(0u, CustomLayoutEnum.HEAD_EDGE.TOP.GetAngle());
            Assert.Equal(270u, CustomLayoutEnum.HEAD_EDGE.LEFT.GetAngle());
            Assert.Equal(180u, CustomLayoutEnum.HEAD_EDGE.BOTTOM.GetAngle());
            Assert.Equal(90u, CustomLayoutEnum.HEAD_EDGE.RIGHT.GetAngle());
            Assert.True(CustomLayoutEnum.HEAD_EDGE.LEFT.IsNot(CustomLayoutEnum.HEAD_EDGE.TOP));
        }

        [Fact]
        public void RestoreCheckGoesDownToChildrenAndUpFromThem()
        {
            var all = new RestoreItem(RestoreItem.RestoreType.All, null);
            var job = all.SubRestoreItems.Single(x => x.ResourceType == RestoreItem.RestoreType.Job);
            Assert.Equal(3, job.SubRestoreItems.Count);

            // Unchecking one child clears its parent and, in turn, the root, while the siblings
            // keep their state.
            job.SubRestoreItems[0].IsChecked = false;
            Assert.False(job.IsChecked);
            Assert.False(all.IsChecked);
            Assert.True(job.SubRestoreItems[1].IsChecked);

            // Checking the root reaches the Job item's children.
            all.IsChecked = true;
            Assert.True(job.SubRestoreItems.All(x => x.IsChecked));

            all.IsChecked = false;
            Assert.DoesNotContain(all.SubRestoreItems, x => x.IsChecked);
        }
        [Fact]
        public void EveryBindingMethodBelongsToTheCategoryThatListsIt()
        {
            foreach (BookBindingEnum.Category category in Enum.GetValues(typeof(BookBindingEnum.Category)))
                foreach (var method in category.GetMethods())
                    Assert.True(method.CategoryOf(category));
            // Custom maps to 12.
            Assert.Equal(12, BookBindingEnum.Method.Custom.GetNumber());
            Assert.True(BookBindingEnumExtension.IsBookletBind((int)BookBindingEnum.Method.Catalog));
            Assert.False(BookBindingEnumExtension.IsGangUpBookBind((int)BookBindingEnum.Method.ZFold));
        }

        [Fact]
        public void ToEnumFallsBackToTheFirstMember()
        {
            Assert.Equal(DayOfWeek.Friday, ImpositionUtil.ToEnum<DayOfWeek>("Friday"));
            // An unknown or null name gives Sunday, the first member of DayOfWeek.
            Assert.Equal(DayOfWeek.Sunday, ImpositionUtil.ToEnum<DayOfWeek>("Someday"));
            Assert.Equal(DayOfWeek.Sunday, ImpositionUtil.ToEnum<DayOfWeek>(null));
        }

        [Fact]
        public void UserMarksShareANumberByNameAndFillFreeSlots()
        {
            var manager = new UserMarkFileManager("set");
            Assert.Equal(1u, manager.GetNo("a.eps"));
            Assert.Equal(2u, manager.GetNo("b.eps"));
            // A name already seen keeps its number, and new names take the next one.
            Assert.Equal(1u, manager.GetNo("a.eps"));
            Assert.True(manager.CanAddUserMark);
            Assert.False(manager.OverCapacity);

            var saved = manager.ToPropArray();
            var reloaded = new UserMarkFileManager("set");
            // Numbers saved by ToPropArray come back, so b.eps keeps 2 and the new c.eps takes 3.
            reloaded.Initialize(saved);
            Assert.Equal(2u, reloaded.GetNo("b.eps"));
            Assert.Equal(3u, reloaded.GetNo("c.eps"));
        }
        [Fact]
        public void PreflightItemReadsItsKeysAndEpochDate()
        {
            var props = new PropDict();
            props.Set<string>("JobRecListName", "pf");
            // 86400 seconds is one day after the epoch, so the expected date is 1970-01-02 UTC.
            props.Set<int>("JobRecListDateTimeValue", 86400);
            props.Set<bool>("bCheck_PDFX", true);
            // This key lacks the "b" prefix, so bCheck_Text stays false, whereas "bCheck_PDFX" is
            // read.
            props.Set<bool>("Check_Text", true);

            var item = new PDFPreflightItemModel(props);

            Assert.Equal("pf", item.JobRecListName);
            // LastUpdate is compared after ToUniversalTime, so it can hold local time.
            Assert.Equal(new DateTime(1970, 1, 2, 0, 0, 0, DateTimeKind.Utc), item.LastUpdate.ToUniversalTime());
            Assert.True(item.bCheck_PDFX);
            Assert.False(item.bCheck_Text);
        }
    }
}
