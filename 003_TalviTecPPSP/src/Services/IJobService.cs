using System;

namespace TalviTec.PPSP.Services
{

    public interface IJobService
    {
        /// <summary>
        /// The callback gets a null dictionary when the call fails after its one retry.
        /// </summary>
        void GetUserDefinitionSize(PrintService.PropDict props, Action<PrintService.ServiceResult, PrintService.PropDict> callback);

        void RemoveSheetBreakPage(int clientID, PrintService.PropDict props, Action<PrintService.ServiceResult> callback);
        void UpdateJobProperty(uint jobID, Action<PrintService.ServiceResult> callback);

    }
}
