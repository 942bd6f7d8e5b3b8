/*
 * Keeps one printer's feeder tray list in step with the shared feeder info list for its IotId.
 * Each FeederChanged event, and each LoadAsync, throws away all items and rebuilds them from the
 * current feeders, passing the device's engine type to every item.
 */
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using System;

namespace TalviTec.PPSP.Framework.Printer.Models
{
    public class FeederTrayListModel : ListModel<FeederTrayItemModel>
    {
        #region properties
        public uint IotId { get; private set; }
        #endregion

        #region constructor
        public FeederTrayListModel(uint iotId)
        {
            Logger.Debug("creating feeder list model: iotId={0}", iotId);
            IotId = iotId;

            CommonFeederInfoList.GetInstance(iotId).FeederChanged += FeederListModel_FeederChanged;            
        }
        #endregion

        #region helper methods
        /// <summary>
        /// Needs DeviceInfo.Items to hold a device with this IotId, because the device's media
        /// weight support and engine type are read without a null check.
        /// </summary>
        void _UpdateItems()
        {
            CommonFeederInfoList feederList = CommonFeederInfoList.GetInstance(IotId);
            DeviceInfo device = DeviceInfo.FindDeviceById(IotId);

            // Cleared first, so every rebuild produces new item objects, and an empty feeder list
            // leaves the model empty.
            this.Clear();
            foreach(PropDict feeder in feederList)
            {
                // When the device has no media weight range support, each feeder's Weight is set
                // to INVALID before the item is built from it.
                if(!device.IsMediaWeightRangeSupported)
                {
                    feeder.Set<CommonInfoEnum.COMM_MEDIA_WEIGHT>("Weight", CommonInfoEnum.COMM_MEDIA_WEIGHT.COMM_MEDIA_WEIGHT_INVALID);
                }
                base.Add(new FeederTrayItemModel(feeder, device.EngineType));
            }
        }
        #endregion

        #region event handler
        void FeederListModel_FeederChanged(object sender, EventArgs e)
        {
            _UpdateItems();
        }
        #endregion

        #region ListModel implementations
        /// <summary>
        /// Loads synchronously, so completed is called before this method returns and always
        /// receives true.
        /// </summary>
        public override void LoadAsync(Action<bool> completed)
        {
            _UpdateItems();

            if (completed != null) { completed(true); }
        }
        #endregion
    }
}
