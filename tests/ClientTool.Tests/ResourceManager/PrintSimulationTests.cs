using System.Linq;
using System.Reflection;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.JobProperty.ViewModels.Commands;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager;
using TalviTec.PPSP.ResourceManager.Cms.SpotColor.Models;
using Xunit;

namespace ClientTool.Tests.ResourceManager
{
    // The colour tab's simulation buttons: the two-colour command checks a plate formula into the "|"-separated
    // plates its dialog's model reads, and a spot colour of the mock's list gives the CMYK text that the
    // spot-colour dialog's model splits. The dialog models hold their factory, whose type needs
    // PresentationFramework, so they don't load under Mono: the split below is the one the spot model's Load runs.
    public class PrintSimulationTests
    {
        [Fact]
        public void PlateFormulaAndSpotCmykAreParsed()
        {
            var command = new TwoColorPrintSimulationCommand(JobPropertyStrings.WithSpecifiedPlates_C, null);
            var check = typeof(TwoColorPrintSimulationCommand).GetMethod("CheckCMYKSimulationName", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(string) }, null);
            Assert.True((bool)check.Invoke(command, new object[] { "=C50M20" }));
            Assert.Equal("=|C50|M20|Y0|K0|", typeof(TwoColorPrintSimulationCommand).GetField("_value", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(command));

            PropArray list = null;
            ResourceProxy.GetCmsSpotGetAllListData(new PropDict(), (result, reply) => list = reply);
            var items = (object[])list.item;
            var first = new SpotColorListItemModel((PropDict)items[1], ((PropDict)items[0]).Get<string>("TintCurveName"));
            Assert.Equal(new[] { 0.0, 100.0, 100.0, 0.0 }, first.SpotColorCMYK.Replace("(", string.Empty).Replace(")", string.Empty).Split(',').Select(double.Parse));
        }
    }
}
