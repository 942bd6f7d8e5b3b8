using System;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Services.Mocks
{
    /// <summary>
    /// Standalone (mock) mode stand-in for the watcher of a remote print server: events come from EventServiceMock, the other calls report OK with empty data.
    /// </summary>
    public class ServiceWatcherMock : EventServiceMock, IServiceWatcher
    {
        public Uri Uri { get; set; }

        public void Initialize()
        {
        }

        public void GetRemotePlatformInfo(Action<ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, new PropDict());
        }

        public void GetDeviceInfo(Action<ServiceResult, PropArray> callback)
        {
            callback(ServiceResult.OK, new PropArray());
        }

        public void GetPrinterStatus(uint iotId, Action<PrinterStatus, SystemStatus, bool, bool, bool, bool> callback)
        {
            callback(PrinterStatus.Idle, SystemStatus.IotReady, false, false, false, false);
        }

        public void GetFeederInfoList(uint iotId, Action<PropArray> callback)
        {
            callback(new PropArray());
        }

        public void GetStackerInfoList(uint iotId, Action<PropArray> callback)
        {
            callback(new PropArray());
        }

        public void GetInkUsageInfoList(uint iotId, Action<PropArray> callback)
        {
            callback(new PropArray());
        }
    }
}
