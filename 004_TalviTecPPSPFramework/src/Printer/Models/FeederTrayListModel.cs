using System;
using System.Linq;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework.Models;
using System.Windows.Media.Imaging;
using BitmapImage = System.Windows.Media.Imaging.BitmapImage;
using TalviTec.PPSP.Portability;
using System.Windows;

namespace TalviTec.PPSP.Framework.Printer.Models
{
    /// <summary>
    /// The feeder trays of one device, rebuilt each time the feeder list for IotId raises
    /// FeederChanged.
    /// </summary>
    public class FeederTrayListModel : ListModel<FeederTrayItemModel>
    {
        /// <summary>
        /// Useful for detecting empty supply
        /// </summary>
        public event EventHandler StatusChanged;
        public uint IotId { get; private set; }

        public FeederTrayListModel(uint iotId)
        {
            Logger.Debug("creating feeder list model: iotId={0}",iotId);
            IotId = iotId;
            // Items stay empty until LoadAsync runs or the first FeederChanged arrives.
            CommonFeederInfoList list = CommonFeederInfoList.GetInstance(iotId, false);
            list.FeederChanged += new EventHandler(FeederListModel_FeederChanged);
        }

        public BitmapImage StatusIcon
        {
            get
            {
                // Errors take precedence over warnings, and a status of -1 counts as an error.
                // Returns null when no tray falls in either group, including when the list is
                // empty.
                if (Items.Any(x => x.Status == UPRTStructuresEnum.UPD_FEEDER_STS.Missing ||
                                   x.Status == UPRTStructuresEnum.UPD_FEEDER_STS.InvalidCapacity ||
                                   x.Status == UPRTStructuresEnum.UPD_FEEDER_STS.InvalidPosition ||
                                  (int)x.Status == -1))
                {
                    return (BitmapImage)((System.Windows.Application)TalviTec.PPSP.Portability.Application.Current).Resources["Icon_Supply_ErrorOverlay"];
                }
                if (Items.Any(x => x.Status == UPRTStructuresEnum.UPD_FEEDER_STS.LastMedia ||
                                   x.Status == UPRTStructuresEnum.UPD_FEEDER_STS.NO_PAPER))
                {
                    return (BitmapImage)((System.Windows.Application)TalviTec.PPSP.Portability.Application.Current).Resources["Icon_Supply_WarningOverlay"];
                }
                return null;
            }
        }

        /// <summary>
        /// Build the list of valid items
        /// </summary>
        private void _UpdateItems()
        {
            // We're reloading the feeder models. Get rid of the old ones.
            CommonFeederInfoList list = CommonFeederInfoList.GetInstance(IotId, false);
            // deviceInfo is dereferenced for every feeder, so FindDeviceById must find IotId
            // whenever the list is not empty.
            DeviceInfo deviceInfo = DeviceInfo.FindDeviceById(IotId);
            // Clearing first keeps a rebuild from leaving stale or doubled trays.
            this.Clear();

            // On devices without a weight range, Weight is set to NONE before the item is built,
            // so the item reads NONE.
            foreach (PropDict feeder in list)
            {
                // Some devices has no weight information for all feeder
                if ( deviceInfo.IsMediaWeightRangeSupported == false)
                    feeder.Set<CommonInfoEnum.COMM_MEDIA_WEIGHT>("Weight", CommonInfoEnum.COMM_MEDIA_WEIGHT.NONE);

                FeederTrayItemModel itemModel = new FeederTrayItemModel(feeder, deviceInfo.EngineType);
                
                if (IsVisibleItem(itemModel))
                    this.Add(itemModel);
            }
        }

        /// <summary>
        /// This method determines whether the item is a visible object.
        ///     True Item is added in a visible list.
        /// Override this method to filter the items.
        /// </summary>
        /// <param name="itemModel">Determines whether this item should be added to the list.</param>
        /// <returns>True Item is added in a visible list</returns>
        public virtual bool IsVisibleItem(FeederTrayItemModel itemModel)
        {
            return true;
        }
        
        private void FeederListModel_FeederChanged(object sender, EventArgs e)
        {
            // Items are rebuilt before StatusChanged is raised, so handlers see the new
            // StatusIcon.
            _UpdateItems();
            if (StatusChanged != null)
                StatusChanged(this, EventArgs.Empty);
        }

        public override void LoadAsync( Action<bool> completed )
        {
            // Runs synchronously and always reports success.
            _UpdateItems();
            if ( completed != null )
                completed( true );
        }
    }
}
