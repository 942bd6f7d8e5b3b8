/*
 * Keeps one printer's waste bottle, drum and dust box entries together in a single observable
 * list. The constructor subscribes to the update events of both device collections. Any update,
 * and the load queued by the base constructor, rebuilds the whole list from the device's current
 * entries.
 */
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Portability.Helper;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework.Models;

namespace TalviTec.PPSP.Framework.Printer.Models
{
    /// <summary>
    /// MaintainInfo OtherConsumerableList Model
    /// </summary>
    public class OtherConsumerableListModel : ListModel<OtherConsumerableItemModel>
    {
        /// <summary>
        /// Get IotId
        /// </summary>
        public int IotId { get; private set; }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="iotId">Printer Device Info Id</param>
        public OtherConsumerableListModel(uint iotId)
        {
            Logger.Debug("creating other consumerable list model: iotId={0}", iotId);

            // Ids are 1-based: every lookup reads DeviceInfo.Items[IotId - 1], so iotId 1 maps to
            // Items[0].
            this.IotId = (int)iotId;

            // In a design tool no device data is touched and nothing is subscribed, so the list
            // stays empty.
            if (DesignerProperties.IsInDesignTool == false)
            {
                DeviceInfo.Items[this.IotId - 1].WasteBottleAndDrumInfos.CollectionUpdated += this.OtherConsumerable_CollectionChanged;
                DeviceInfo.Items[this.IotId - 1].DustboxInfos.CollectionUpdated += this.OtherConsumerable_CollectionChanged;
            }
        }

        /// <summary>
        /// Load maintain info infomation
        /// </summary>
        /// <param name="completed">completed call back</param>
        public override void LoadAsync(System.Action<bool> completed)
        {
            // initialize
            this.Clear();

            // waste bottle and drum
            foreach (var deviceInfo in DeviceInfo.Items[this.IotId - 1].WasteBottleAndDrumInfos)
            {
                // Waste bottle and drum entries always come before dust box entries, and the Clear
                // above makes each rebuild replace the contents rather than append to them.
                this.Add(deviceInfo);
            }

            //dust box
            foreach (var deviceInfo in DeviceInfo.Items[this.IotId - 1].DustboxInfos)
            {
                this.Add(deviceInfo);
            }

            if (completed != null)
            {
                completed(true);
            }
        }

        /// <summary>
        /// OtherConsumerable collection changed event
        /// </summary>
        /// <param name="sender">DeviceInfo</param>
        /// <param name="args">EventArgs</param>
        private void OtherConsumerable_CollectionChanged(object sender, System.EventArgs args)
        {
            // A change in either source triggers a full reload, so old and new entries are never
            // mixed.
            this.LoadAsync(null);
        }
    }
}
