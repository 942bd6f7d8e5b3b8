using System;
using System.Collections.ObjectModel;
using System.Linq;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.Framework.Printer.Models
{
    /// <summary>
    /// One list per device, reached through GetInstance. Each list subscribes to PrinterInfo server
    /// events and keeps its own feeder entries current.
    /// </summary>
    public class CommonFeederInfoList : ObservableCollection<PropDict>
    {
        public event EventHandler FeederChanged;
        public uint IotId { get; private set; }

        private void RaiseFeederChangedEvent()
        {
            if (this.FeederChanged != null)
            {
                EventArgs e = new EventArgs();
                this.FeederChanged(this, e);
            }
        }

        private CommonFeederInfoList(uint iotId, bool noLoad = false)
        {
            Logger.Debug("creating CommonFeederInfoList: iotId={0}", iotId);
            IotId = iotId;

            if (!Portability.Helper.DesignerProperties.IsInDesignTool)
            {
                ServiceLocator.Event.AddEventHandler("PrinterInfo", printerInfoEventReceived);

                if (!noLoad)
                {
                    Load(null);
                }
            }
        }

        /// <summary>
        /// IOT IDのインデックスをもとに、CommonFeederInfoList のインスタンスを取得する。
        /// </summary>
        /// <param name="iotId">IOT ID</param>
        /// <returns>IOT IDに対応する、CommonFeederInfoList インスタンス</returns>
        public static CommonFeederInfoList GetInstance(uint iotId, bool noLoad = false)
        {
            // The first call builds an instance for every device in DeviceInfo.Items and fixes
            // noLoad for all of them; noLoad on later calls has no effect.
            if (_instances == null)
            {
                _instances = new ObservableCollection<CommonFeederInfoList>();

                for (int i = 0, count = DeviceInfo.Items.Count; i < count; i++)
                {
                    uint iotid = DeviceInfo.Items[i].Id;
                    _instances.Add(new CommonFeederInfoList(iotid, noLoad));
                }
            }

            // This assumes IOT IDs start at 1 and follow the order of DeviceInfo.Items; for
            // example, iotId 2 returns the second instance.
            return _instances[(int)iotId - 1];
        }
        static ObservableCollection<CommonFeederInfoList> _instances;

        /// <summary>
        /// 給紙トレイリストを取得する
        /// </summary>
        /// <param name="completed">処理完了後のコールバック</param>
        public void Load(Action<bool> completed)
        {
            ServiceLocator.Printer.GetFeederInfoList(IotId, (array, result) =>
            {
                // On failure the list keeps its old contents, and neither the callback nor
                // FeederChanged fires.
                if (result == ServiceResult.OK)
                {
                    UpdateList(completed, array);
                }
            });
        }

        /// <summary>
        /// This does the same refresh as the private overload, but with no log entry, no callback
        /// and no FeederChanged event.
        /// </summary>
        public void UpdateList(PropArray array)
        {
            if ((array != null) && (array.item != null))
            {
                DeviceInfo info = DeviceInfo.FindDeviceById(IotId);
                this.Clear();
                foreach (PropDict dict in array.item)
                {
                    // Devices without weight range support get Weight overwritten with
                    // WITHOUT_WEIGHT, whatever the server sent.
                    if (!info.IsMediaWeightRangeSupported)
                        dict.Set<CommonInfoEnum.COMM_MEDIA_WEIGHT>("Weight", CommonInfoEnum.COMM_MEDIA_WEIGHT.WITHOUT_WEIGHT);
                    Add(dict);
                }
            }
        }

        private void UpdateList(Action<bool> completed, PropArray array)
        {
            if ((array != null) && (array.item != null))
            {
                DeviceInfo info = DeviceInfo.FindDeviceById(IotId);
                this.Clear();
                foreach (PropDict dict in array.item)
                {
                    if (!info.IsMediaWeightRangeSupported)
                        dict.Set<CommonInfoEnum.COMM_MEDIA_WEIGHT>("Weight", CommonInfoEnum.COMM_MEDIA_WEIGHT.WITHOUT_WEIGHT);
                    Add(dict);
                }
            }

            Logger.Debug("feeder list loaded");

            // The callback and the event also run when the array is null; in that case the
            // previous contents are kept.
            if (completed != null)
            {
                completed(true);
            }

            RaiseFeederChangedEvent();
        }

        private void printerInfoEventReceived(ServerEventArgs e)
        {
            // Events for other devices are ignored. A payload that carries Feeders is applied
            // directly; otherwise the list is fetched again.
            if (e.args.Get<uint>("IotId") == IotId)
            {
                if (e.args.Contains("Feeders"))
                {
                    UpdateList(null, e.args.Get<PropArray>("Feeders"));
                }
                else
                {
                    Load(null);
                }
            }
        }
    }
}
