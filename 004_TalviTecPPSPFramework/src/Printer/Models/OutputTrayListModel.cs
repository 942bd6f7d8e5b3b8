/*
 * Keeps the output-tray item models for one device id in step with the print service. The
 * constructor subscribes to the shared output info list's OutputTrayChanged event. Each event
 * rebuilds the items and then raises StatusChanged. LoadAsync does the same rebuild synchronously
 * and reports success at once. StatusIcon derives an overlay icon from the current items.
 */
#define TRACE

using System;
using System.Linq;
using System.Windows.Media.Imaging;
using BitmapImage = System.Windows.Media.Imaging.BitmapImage;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.Framework.Printer.Models
{
    public class OutputTrayListModel : ListModel<OutputTrayItemModel>
    {
        public UInt32 IotId { get; private set; }

        public OutputTrayListModel(UInt32 iotId)
            : base()
        {
            Logger.Debug("creating output tray list model: iotId={0}", iotId);
            IotId = iotId;

            CommonOutputInfoList infoList = CommonOutputInfoList.GetInstance(iotId, false);
            infoList.OutputTrayChanged += OutputTrayListModel_OutputTrayChanged;
        }

        public event EventHandler StatusChanged;

        public BitmapImage StatusIcon
        {
            get 
            {
                // Error, warning and full-stack statuses all count. An empty list gives false, so
                // the getter returns null.
                var condition = this.Items.Any(
                    x => x.Status == UPRTStructuresEnum.UPD_DSTSTS.UPD_DSTSTS_ERROR
                        || x.Status == UPRTStructuresEnum.UPD_DSTSTS.UPD_DSTSTS_WARNING
                        || x.Status == UPRTStructuresEnum.UPD_DSTSTS.UPD_DSTSTS_FULLSTACK
                    );
                return condition
                    ? (BitmapImage)Application.Current.Resources["Icon_Supply_WarningOverlay"]
                    : null; 
            }
        }


        private void _UpdateItems()
        {
            CommonOutputInfoList infoList = CommonOutputInfoList.GetInstance(IotId, false);

            var model = DeviceInfo.FindDeviceById(IotId);
            // Clearing first makes each rebuild replace the list rather than append to it. Each
            // PropDict becomes one item, in list order.
            Clear();

            foreach (PropDict info in infoList)
            {
                Add(new OutputTrayItemModel(info));
            }
        }

        private void OutputTrayListModel_OutputTrayChanged(object sender, EventArgs e)
        {
            _UpdateItems();

            if (StatusChanged != null)
                StatusChanged(this, System.EventArgs.Empty);
        }

        public override void LoadAsync(Action<Boolean> completed)
        {
            _UpdateItems();

            // completed may be null. When given, it receives true once the rebuild returns.
            if(completed != null)
                completed(true);
        }
    }
}
