/*
 * Stands in for the error service when no device is reachable: every method ignores its arguments
 * and calls the callback with ServiceResult.OK at once, on the caller's thread, before returning.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Foundation;

using TalviTec.PPSP.Services.Impls;

using TalviTec.PPSP.PrintService;


namespace TalviTec.PPSP.Services.Mocks
{
        public class ErrorServiceMock : IErrorService
        {
            public ErrorServiceMock() { }
            /// <summary>
            /// Unlike the real service, this starts no retry timer, so nothing needs stopping.
            /// </summary>
            public void RequestErrorList(uint iotId, System.Action<ServiceResult> callback)
            {
                callback(ServiceResult.OK);
            }

            public void ResetDeviceError(uint iotId, PropArray errAry, System.Action<ServiceResult> callback)
            {
                callback(ServiceResult.OK);
            }

            public void ResetTaskError(uint iotId, PropArray errAry, System.Action<ServiceResult> callback)
            {
                callback(ServiceResult.OK);
            }

            public void ResetAllError(uint iotId, PropArray errAry, System.Action<ServiceResult> callback)
            {
                callback(ServiceResult.OK);
            }
        }
}
