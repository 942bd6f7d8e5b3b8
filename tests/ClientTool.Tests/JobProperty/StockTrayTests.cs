using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Services;
using Xunit;

namespace ClientTool.Tests.JobProperty
{
    // The paper tab and the slip sheets choose their tray from AutoTrayListModel and InsertTrayListModel, the inserts
    // from SpesialPageTrayListModel. Under Mono neither the lists' constructors (the device's feeder list) nor the
    // commands' view models load (PresentationFramework), so each list's own entries are read on a list made without
    // its constructor, against the trays for which the commands' CanExecute is true.
    public class StockTrayTests
    {
        private static List<CommonInfoEnum.COMM_TRAY> Entries<T>() where T : PaperSourceListModel
        {
            var list = (T)FormatterServices.GetUninitializedObject(typeof(T));
            typeof(ObservableCollection<IPaperSource>).GetConstructor(Type.EmptyTypes).Invoke(list, null);
            list.EditItemModelList();
            return list.Select(i => i.SourceType).ToList();
        }

        [Fact]
        public void TrayListsHoldTheTraysThatOpenTheStockDialogs()
        {
            // PaperTrayCommand: enabled for CUSTOM_PARAMETER (the stock library) and OTHER_TRAY_1 (the custom stock).
            foreach (var trays in new[] { Entries<AutoTrayListModel>(), Entries<InsertTrayListModel>() })
            {
                Assert.Contains(CommonInfoEnum.COMM_TRAY.CUSTOM_PARAMETER, trays);
                Assert.Contains(CommonInfoEnum.COMM_TRAY.OTHER_TRAY_1, trays);
            }
            // InsertsCommand: enabled for BY_NONE and 200; it opens the stock library for 25, the custom stock for 200.
            var inserts = Entries<SpesialPageTrayListModel>();
            Assert.Contains(CommonInfoEnum.COMM_TRAY.BY_NONE, inserts);
            Assert.Equal(25, (int)CommonInfoEnum.COMM_TRAY.BY_NONE);
            Assert.Contains((CommonInfoEnum.COMM_TRAY)200, inserts);
        }
    }
}
