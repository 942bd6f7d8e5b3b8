using System;
using TalviTec.PPSP.Services.Attrs;
using TalviTec.PPSP.Services.Mocks;
using TalviTec.PPSP.Services.Impls;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;

#if !__MOCK__
#endif

namespace TalviTec.PPSP.Services
{
    [ServiceImpl(typeof(ErrorServiceImpl))]
    [ServiceMock(typeof(ErrorServiceMock))]
    public interface IErrorService
    {
        void RequestErrorList(uint iotId, Action<ServiceResult> callback);
        void ResetDeviceError(uint iotId, PropArray errAry, Action<ServiceResult> callback);
        void ResetTaskError(uint iotId, PropArray errAry, Action<ServiceResult> callback);
        void ResetAllError(uint iotId, PropArray errAry, Action<ServiceResult> callback);
    }
}
