using System.Linq;
using System.Runtime.Serialization;
using TalviTec.ClientTool;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using Xunit;

namespace ClientTool.Tests.Framework
{
    // The stock library's paper-size column (and its search) shows a paper size's name with its feed direction,
    // formatted by PaperSizeItemModel from a size of the list that the start-up loads (here the mock's). Its
    // constructor reads the locale through AppSettings, which holds a PresentationCore value, so under Mono the
    // item is made without it and given what the constructor takes from the size for a locale other than ja-JP.
    public class PaperSizeNameTests
    {
        [Fact]
        public void DisplayNameShowsNameAndDirection()
        {
            PropArray sizes = null;
            ServiceLocator.Printer.GetPaperSizeInfoList((uint)DeviceKindKey.PRINT_ENGINE, a => sizes = a);
            var size = sizes.item.Cast<PropDict>().First(d => d.Get<string>("PaperSizeName") == "A4");
            var a4 = (PaperSizeItemModel)FormatterServices.GetUninitializedObject(typeof(PaperSizeItemModel));
            a4.DisplayName = size.Get<string>("PaperSizeName");
            a4.Direction = (XYZ_RSC_PAPERSIZE_DIRECTION)size.Get<uint>("Direction");

            Assert.Contains("A4", a4.DisplayNameWithDirection);
            Assert.Contains(EnumStrings.XYZ_RSC_PAPERSIZE_DIRECTION_LEF, a4.DisplayNameWithDirection);
        }
    }
}
