/*
 * Holds one observable feeder list per printer device, each shared through GetInstance. Each list
 * fetches its feeders from the printer service when it is created. It then listens to PrinterInfo
 * server events: an event for its device either carries a fresh feeder array, which is applied
 * directly, or triggers a refetch. Every fill replaces the contents, masks the media weight on
 * devices without weight range support, and raises FeederChanged.
 */
namespace TalviTec.PPSP.Framework.Printer.Models
{
    using System;
    using System.Collections.ObjectModel;
    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.Portability.Helper;
    using TalviTec.PPSP.PrintService;
    using TalviTec.PPSP.Services;

    /// <summary>
    /// Feeder List (1 object per IoT device )
    /// </summary>
    public class CommonFeederInfoList : ObservableCollection<PropDict>
    {
        /// <summary>IOT device ID</summary>
        public uint IotId { get; private set; }

        /// <summary>Feeder change event</summary>
        public event EventHandler FeederChanged;

        #region ---------- Feeder change event ----------

        /// <summary>
        /// Feeder change event
        /// </summary>
        private void RaiseFeederChangedEvent(
               )
        {
            // Raising is skipped when nobody has subscribed, since invoking a null delegate would
            // throw.
            if (this.FeederChanged != null)
            {
                EventArgs args = new EventArgs();
                this.FeederChanged(this, args);
            }
        }
        #endregion ---------- Feeder change event ----------


        #region Singleton
        //Singleton
        /// <summary>Feeder list instances for each device</summary>
        private static ObservableCollection<CommonFeederInfoList> _instances;

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="iotId">IOT device ID</param>
        private CommonFeederInfoList(uint iotId)
        {
            Logger.Debug("creating CommonFeederInfoList: iotId={0}", iotId);
            this.IotId = iotId;

            if (!DesignerProperties.IsInDesignTool)
            {
                // Every instance subscribes to the same event name, so each one sees every
                // device's events and filters them by IotId in printerInfoEventReceived.
                ServiceLocator.Event.AddEventHandler("PrinterInfo", printerInfoEventReceived);
                this.Load(null);
            }
        }

        /// <summary>
        /// Get instance for the specified IOT device
        /// </summary>
        /// <param name="iotId">IOT device ID</param>
        /// <returns>feeder list</returns>
        public static CommonFeederInfoList GetInstance(uint iotId)
        {
            // The instances are built once, on the first call, with one instance per entry in
            // DeviceInfo.Items; devices added to that list later get no instance.
            if (_instances == null)
            {
                _instances = new ObservableCollection<CommonFeederInfoList>();
                for (int i = 0, items = DeviceInfo.Items.Count; i < items; i++)
                {
                    uint deviceId = DeviceInfo.Items[i].Id;
                    _instances.Add(new CommonFeederInfoList(deviceId));
                }
            }
            // The lookup treats ids as 1-based positions. Index i holds the list built from
            // Items[i].Id, so iotId 2 reads index 1 and only matches if Items[1].Id is 2.
            return _instances[(int)iotId - 1];
        }
        #endregion

        /// <summary>
        /// Call common service and load feeder information
        /// </summary>
        /// <param name="completed">Callback on completed</param>
        public void Load(
            System.Action<bool> completed)
        {
            ServiceLocator.Printer.GetFeederInfoList(
                this.IotId, (array, result) =>
            {
                // On any result other than Success the current contents stay as they are and
                // completed is not called.
                if (result == ServiceResult.Success)
                {
                    this.UpdateList(completed, array);
                }
            });
        }

        /// <summary>
        /// Update the list
        /// </summary>
        /// <param name="completed">Callback on completed</param>
        /// <param name="array">feeder information array</param>
        private void UpdateList(
            Action<bool> completed,
            PropArray array)
        {
            // A null array or a null item leaves the contents untouched, but completed(true) and
            // FeederChanged still fire below.
            if (array != null && array.item != null)
            {
                DeviceInfo deviceInfo = DeviceInfo.FindDeviceById(this.IotId);

                this.Clear();

                foreach (PropDict feeder in array.item)
                {
                    // On devices without media weight range support, each feeder's Weight entry is
                    // overwritten with WITHOUT_WEIGHT before the feeder is added.
                    if (deviceInfo.IsMediaWeightRangeSupported == false)
                    {
                        feeder.Set<CommonInfoEnum.COMM_MEDIA_WEIGHT>("Weight", CommonInfoEnum.COMM_MEDIA_WEIGHT.WITHOUT_WEIGHT);
                    }

                    base.Add(feeder);
                }
            }

            Logger.Debug("feeder list loaded");

            if (completed != null)
            {
                // The caller's callback runs before FeederChanged subscribers are notified.
                completed(true);
            }
            // 依存項目でフィーダリスト取得が重複しているため、ここでイベントを投げます。
            this.RaiseFeederChangedEvent();
        }

        /// <summary>
        /// Event handler for printer info changed
        /// </summary>
        /// <param name="e">event argurments</param>
        private void printerInfoEventReceived(ServerEventArgs e)
        {
            if (e.args.Get<uint>("IotId") == this.IotId)
            {
                // An event that carries Feeders is applied without another service call; otherwise
                // the list is fetched again.
                if (e.args.Contains("Feeders"))
                {
                    this.UpdateList(null, e.args.Get<PropArray>("Feeders"));
                }
                else
                {
                    this.Load(null);
                }
            }
        }
    }
}
