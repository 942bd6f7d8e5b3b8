using System;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Runtime.Serialization;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Services.Mocks;
using Xunit;

namespace ClientTool.Tests.Framework
{
    // A printer event without ink data reloads the ink rows from the server, whose answer comes later. Under Mono the
    // list's constructor (its design-tool check) does not load (PresentationFramework), so the list is made without it.
    public class InkUsageListModelTests
    {
        // The mock printer service, holding back its ink list answer until the test gives it.
        private class HeldPrinter : PrinterServiceMock, IPrinterService
        {
            public Action Answer;
            void IPrinterService.GetInkUsageInfoList(uint iotId, Action<PropArray, ServiceResult> callback)
            {
                Answer = () => callback(new PropArray(), ServiceResult.OK);
            }
        }

        [Fact]
        public void StatusChangedWaitsForTheReload()
        {
            var list = (InkUsageListModel)FormatterServices.GetUninitializedObject(typeof(InkUsageListModel));
            typeof(ObservableCollection<InkUsageItemModel>).GetConstructor(Type.EmptyTypes).Invoke(list, null);
            bool raised = false;
            list.StatusChanged += (s, a) => raised = true;
            var evt = new ServerEventArgs(true);
            evt.ArgsAdd<uint>("IotId", list.IotId);

            var field = typeof(ServiceLocator).GetField("_printerService", BindingFlags.NonPublic | BindingFlags.Static);
            var previous = field.GetValue(null);
            var printer = new HeldPrinter();
            field.SetValue(null, printer);
            try
            {
                typeof(InkUsageListModel).GetMethod("printerInfoEventReceived", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(list, new object[] { evt });
                Assert.False(raised);
                printer.Answer();
                Assert.True(raised);
            }
            finally
            {
                field.SetValue(null, previous);
            }
        }
    }
}
