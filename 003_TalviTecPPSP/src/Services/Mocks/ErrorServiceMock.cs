using System;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Services.Mocks
{
	public class ErrorServiceMock : IErrorService
	{
		public ErrorServiceMock()
		{
		}
		
		/// <summary>
		/// エラー情報取得（要求送信）
		/// </summary>
		public void RequestErrorList(uint iotId, System.Action<ServiceResult> callback)
		{
			// The callback runs synchronously before this method returns, unlike a real request; a
			// null callback throws.
			callback(ServiceResult.OK);
		}

		/// <summary>
		/// プリンタエラー解除要求送信
		/// </summary>
		public void ResetDeviceError(uint iotId, PropArray errAry, System.Action<ServiceResult> callback)
		{
			callback(ServiceResult.OK);
		}

		/// <summary>
		/// ジョブエラー解除要求送信
		/// </summary>
		public void ResetTaskError(uint iotId, PropArray errAry, System.Action<ServiceResult> callback)
		{
			callback(ServiceResult.OK);
		}

		/// <summary>
		/// 全種類のエラー解除要求送信
		/// </summary>
		public void ResetAllError(uint iotId, PropArray errAry, System.Action<ServiceResult> callback)
		{
			callback(ServiceResult.OK);
		}
	}
}
