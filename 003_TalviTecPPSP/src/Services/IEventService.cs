/*
 * Declares event dispatch for one client: start and stop it, register or remove handlers keyed by
 * a string type, and pass server events in.
 */
using System;
using PPSPEventArgs = TalviTec.PPSP.Services.ServerEventArgs;
using TalviTec.PPSP.Services.Attrs;
using TalviTec.PPSP.Services.Mocks;
using TalviTec.PPSP.Services.Impls;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Services
{
    [ServiceMock(typeof(EventServiceMock))]
    [ServiceImpl(typeof(EventServiceImpl))]
    public interface IEventService
    {
        void StartEventDispatch(int clientUniqueId);
        void AddEventHandler(string type, Action<PPSPEventArgs> handler);
        void RemoveEventHandler(string type, Action<PPSPEventArgs> handler);
        /// <summary>
        /// Takes the PrintService event, while handlers receive ServerEventArgs.
        /// </summary>
        void DispatchEvent(TalviTec.PPSP.PrintService.ServerEvent evt);
        void StopEventDispatch();
    }
}
