/*
 * Declares a watcher contract that extends IEventService, adds a settable Uri and a separate
 * Initialize call, and repeats a subset of the printer status getters.
 */
using System;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services.Attrs;
using TalviTec.PPSP.Services.Impls;
using TalviTec.PPSP.Services.Mocks;

namespace TalviTec.PPSP.Services
{
[ServiceImpl(typeof(ServiceWatcherImpl))]
[ServiceMock(typeof(ServiceWatcherMock))]
public interface IServiceWatcher : IEventService {
    Uri Uri { get; set; }

    void Initialize();
    void GetRemotePlatformInfo(Action<ServiceResult, PropDict> callback);
    void GetDeviceInfo(Action<ServiceResult, PropArray> callback);
    void GetPrinterStatus(uint iotId, Action<PrinterStatus, SystemStatus, bool, bool, bool, bool> callback);
    /// <summary>
    /// Unlike IPrinterService's feeder, stacker and ink getters, these three callbacks receive only
    /// the PropArray and no ServiceResult.
    /// </summary>
    void GetFeederInfoList(uint iotId, Action<PropArray> callback);
    void GetStackerInfoList(uint iotId, Action<PropArray> callback);
    void GetInkUsageInfoList(uint iotId, Action<PropArray> callback);
}
}
