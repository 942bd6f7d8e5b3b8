/*
 * Keeps one observable list of output tray (stacker) dictionaries per printer device, shared
 * through GetInstance. Each list fills itself from the printer service and later refreshes from
 * PrinterInfo server events. It raises OutputTrayChanged after every update.
 */
using System;
using System.Collections.ObjectModel;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using static TalviTec.PPSP.Services.CommonInfoEnum;
using static TalviTec.PPSP.Services.UPRTStructuresEnum;

namespace TalviTec.PPSP.Framework.Printer.Models
{
    public class CommonOutputInfoList : ObservableCollection<PropDict>
    {
        public uint IotId { get; private set; }

        private CommonOutputInfoList(uint iotId, bool noLoad = false)
        {
            Logger.Debug("creating CommonOutputInfoList: iotId={0}", iotId);
            IotId = iotId;
            // In the designer no event handler is added and nothing is loaded, so the list stays
            // empty.
            if (!Portability.Helper.DesignerProperties.IsInDesignTool)
            {
                ServiceLocator.Event.AddEventHandler("PrinterInfo", printerInfoEventReceived);
                if (!noLoad)
                {
                    Load(null);
                }
            }
        }

        public static CommonOutputInfoList GetInstance(uint iotId, bool noLoad = false)
        {
            // Built lazily on the first call, with one list per DeviceInfo.Items entry in that
            // order; devices added afterwards get no list. noLoad on later calls has no effect.
            if (_instances == null)
            {
                _instances = new ObservableCollection<CommonOutputInfoList>();
                for (int i = 0, count = DeviceInfo.Items.Count; i < count; i++)
                {
                    var items = DeviceInfo.Items;
                    uint id = items[i].Id;
                    _instances.Add(new CommonOutputInfoList(id, noLoad));
                }
            }

            // Indexes by iotId - 1, so ids must match positions starting at 1. For example, iotId
            // 2 returns the second list, and iotId 0 gives index -1 and throws.
            return _instances[(int)iotId - 1];
        }

        private static ObservableCollection<CommonOutputInfoList> _instances;


        public void Load(Action<bool> completed)
        {
            // When the result is not OK, nothing changes and completed is never called.
            ServiceLocator.Printer.GetStackerInfoList(IotId, (array, result) =>
            {
                if (result == ServiceResult.OK)
                {
                    UpdateList(completed, array);
                }
            });
        }

        private void UpdateList(Action<bool> completed, PropArray array)
        {
            // A null array keeps the current items but still reports completion and raises the
            // change event. An array whose item is null clears the list.
            if (array != null)
            {
                DeviceInfo.FindDeviceById(IotId);

                Clear();
                if (array.item != null)
                {
                    foreach (PropDict item in array.item)
                    {
                        Add(item);
                    }
                }
            }

            Logger.Debug("output tray list loaded");
            if (completed != null)
                completed(true);

            //通知を送る
			RaiseOutputChangedEvent();
        }

        #region 通知

        //通知イベント
        /// <summary>
        /// 排出トレイの設定が変更された時のイベントです。
        /// </summary>
        public event EventHandler OutputTrayChanged;

        //通知を送る
        private void RaiseOutputChangedEvent()
        {
            // Copying the delegate first keeps a handler removed on another thread from leaving a
            // null reference between the check and the call.
            var handler = OutputTrayChanged;
            if (handler != null)
            {
                var e = new EventArgs();
                handler.Invoke(this, e);
            }
        }

        #endregion

        private void printerInfoEventReceived(ServerEventArgs e)
        {
            // Only events for this list's device are handled, and an event that carries Stackers
            // updates the list directly without a new request.
            if (e.args.Get<uint>("IotId") == IotId)
            {
                if (e.args.Contains("Stackers"))
                {
                    this.UpdateList(null, e.args.Get<PropArray>("Stackers"));
                }
                else
                {
                    //排出トレイ切替え中のイベントの場合（IotShowErrModel.Stackers=Falseの場合） 排出トレイ情報を取得しに行く
                    this.Load(null);
                }
            }
        }
    }
}
