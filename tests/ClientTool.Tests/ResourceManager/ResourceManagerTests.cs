using System;
using System.Linq;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Job;
using TalviTec.PPSP.ResourceManager.Printer.Models;
using TalviTec.PPSP.ResourceManager.ResourceSet.Models;
using Xunit;

namespace ClientTool.Tests.ResourceManager
{
    public class ResourceManagerTests
    {
        private enum Rgb { B = 3, R = 1, G = 2 }

        [Fact]
        public void PaperSizeConvertsBetweenCepAndUi()
        {
            Assert.Equal(2.5, StockCfPaperSizeConverter.CepToUI(36000));
            Assert.Equal(36000u, StockCfPaperSizeConverter.UIToCep(2.5));
            Assert.Equal(37440u, StockCfPaperSizeConverter.UIToCep(2.56));
            Assert.Equal(11.7, StockCfPaperSizeConverter.CepToUI(StockCfPaperSizeConverter.UIToCep(11.7)), 6);
        }

        [Fact]
        public void EnumListKeepsDeclarationOrderAndRejectsOtherTypes()
        {
            Assert.Equal(new[] { Rgb.B, Rgb.R, Rgb.G }, EnumList<Rgb>.GetValues());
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

            job.SubRestoreItems[0].IsChecked = false;
            Assert.False(job.IsChecked);
            Assert.False(all.IsChecked);
            Assert.True(job.SubRestoreItems[1].IsChecked);

            all.IsChecked = true;
            Assert.True(job.SubRestoreItems.All(x => x.IsChecked));

            all.IsChecked = false;
            Assert.DoesNotContain(all.SubRestoreItems, x => x.IsChecked);
        }
    }
}
