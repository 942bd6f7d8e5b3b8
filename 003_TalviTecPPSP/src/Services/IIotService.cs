/*
 * Declares calls on an iot unit, each reporting through a callback rather than a return value:
 * get, operate and set comm requests carry request-code and request-data dictionaries, alongside
 * print start, job-processing stop and resume, text-file saving, and consumption history reads and
 * comment edits.
 */
using System;
using TalviTec.PPSP.PrintService;
using PPSPEventArgs = TalviTec.PPSP.Services.ServerEventArgs;
using TalviTec.PPSP.Services.Attrs;
using TalviTec.PPSP.Services.Mocks;
using TalviTec.PPSP.Services.Impls;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.Services
{
    [ServiceMock(typeof(IotServiceMock))]
    [ServiceImpl(typeof(IotServiceImpl))]
    public interface IIotService
    {
        /// <summary>
        /// These comm calls report through a PropDict alone, with no ServiceResult argument.
        /// </summary>
        void GetIotCommInfo(uint iot_Id, PropDict reqCode, PropDict reqData, Action<PropDict> callback);
        void OperateIotComm(uint iot_Id, PropDict reqCode, PropDict reqData, Action<PropDict> callback);
        void SetIotCommInfo(uint iot_Id, PropDict reqCode, PropDict reqData, Action<PropDict> callback);
        /// <summary>
        /// Registration takes only a request code, while the release call takes request data and
        /// reports a ServiceResult instead of a PropDict.
        /// </summary>
        void NotifyIotCommASYNC(uint iot_Id, PropDict reqCode, Action<PropDict> callback);
        void releaseNotifyIotCommASYNC(uint iot_Id, PropDict reqData, Action<ServiceResult> callback);

        void StartPrint(uint iotId, Action<ServiceResult> callback);

        void stopIotJobProcessing(Action<ServiceResult> callback);//PPSP_3.1_R02_Contract_Update
        void resumeIotJobProcessing(Action<ServiceResult> callback);//PPSP_3.1_R02_Contract_Update
        // 測定読取り Begin
        void SaveTextFile(PropDict props, Action<PropDict, ServiceResult> callback);
        // 測定読取り End

        // イベントログファイル (ソート、フィルター、更新) Begin
        void GetConsumeExchangedHistory(PropDict props, Action<PropArray, ServiceResult> callback);
        // イベントログファイル (ソート、フィルター、更新) End

        // 履歴管理(ポイント消費)(コメント表示／編集) Begin
        void EditConsumeExchangedComment(PropDict props, Action<PropDict, ServiceResult> callback);
        // 履歴管理(ポイント消費)(コメント表示／編集) End
    }
}
