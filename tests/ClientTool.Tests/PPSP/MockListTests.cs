using System.Linq;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.SpotColor.Models;
using TalviTec.PPSP.Services;
using Xunit;

namespace ClientTool.Tests.PPSP
{
    // In standalone mode the job-property dialog's tray and spot colour lists are filled from the mocks.
    // The shared lists behind 004's tray list model need PresentationFramework (DesignerProperties), so the
    // mocks' answers are read here through the item models those lists build.
    public class MockListTests
    {
        // The trays that the template names (tray 1, the front cover's 2, the back cover's 4) are trays of the printer.
        [Fact]
        public void FeederListHoldsTheTemplatesTrays()
        {
            PropArray feeders = null;
            ServiceLocator.Printer.GetFeederInfoList(1, (a, r) => feeders = a);
            var types = feeders.item.Cast<PropDict>().Select(f => new FeederTrayItemModel(f).SourceType).ToList();
            Assert.Contains(CommonInfoEnum.COMM_TRAY.TRAY_1, types);
            Assert.Contains(CommonInfoEnum.COMM_TRAY.TRAY_2, types);
            Assert.Contains(CommonInfoEnum.COMM_TRAY.TRAY_4, types);
        }

        // The simulation dialogs read the tint curve name from the first item and start from the spot colour after it.
        [Fact]
        public void SpotListStartsWithTheTintCurveAndThenASpotColour()
        {
            PropArray list = null;
            ServiceLocator.Cms.GetCmsSpotGetAllListData(new PropDict(), (r, a) => list = a);
            string tintCurveName = ((PropDict)list.item[0]).Get<string>("TintCurveName");
            var first = new SpotColorListItemModel((PropDict)list.item[1], tintCurveName);
            Assert.Equal("Spot Color Text", first.Name);
            Assert.Equal(100.0, first.SpotColorM);
        }
    }
}
