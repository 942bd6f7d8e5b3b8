/*
 * Keeps the waste-bin status for one device as a list of item models. LoadAsync asks the printer
 * service for the list on supported engines. Server "PrinterInfo" events for the same device
 * either supply the new data directly or trigger a reload. Each refresh rebuilds the list and
 * raises CollectionUpdated.
 */
using System;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Constants;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer.Localize;
using TalviTec.PPSP.Portability.Helper;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.Framework.Printer.Models
{
    public class DustboxInfoListModel : ListModel<DustboxInfoItemModel>
    {
        /// <summary>
        /// ダストボックス情報の変更通知です。
        /// </summary>
        public event EventHandler CollectionUpdated;

        public uint IotId { get; private set; }

        public DustboxInfoListModel(uint iotId)
        {
            Logger.Debug("creating dustbox info list model: iotId={0}", iotId);

            this.IotId = iotId;

            // Event subscription is skipped in the designer, so a design-time instance never
            // updates itself.
            if (!DesignerProperties.IsInDesignTool)
            {
                ServiceLocator.Event.AddEventHandler("PrinterInfo", this.printerInfoEventReceived);
            }
        }

        public override void LoadAsync(Action<bool> completed)
        {
            // An unknown device id is logged and no request is made.
            DeviceInfo info = DeviceInfo.FindDeviceById(this.IotId);
            if (info == null)
            {
                Logger.Error("device not found: id {0}", this.IotId);
                return;
            }

            // Only the two listed engine types support the request; for other engines nothing is
            // requested.
            switch (info.EngineType)
            {
                case UPRTStructuresEnum.UPD_ENGINE.EWS2CapableDevice:
                case UPRTStructuresEnum.UPD_ENGINE.UPD2ExtendDevice:
                    ServiceLocator.Printer.GetDustboxInfoList(
                        this.IotId,
                        delegate(PropDict dict, ServiceResult result)
                        {
                            // A failed request leaves the list as it was.
                            if(result == ServiceResult.Success)
                            {
                                this.UpdateList(completed, dict);
                            }

                            return;
                        });
                    break;
                default:
                    break;
            }
        }
        private void UpdateList(Action<bool> completed, PropDict dict)
        {
            // A null or empty dictionary leaves the current items and raises no CollectionUpdated,
            // but completed still receives true.
            if (dict != null && dict.Length > 0)
            {
                this.Clear();

                // At most two items are built, punch first and then trim, each reading its entry
                // from the same dictionary.
                if (dict.Contains("punchDust"))
                {
                    this.Add(new DustboxInfoItemModel("punchDust", dict));
                }

                if (dict.Contains("trimDust"))
                {
                    this.Add(new DustboxInfoItemModel("trimDust", dict));
                }

                if (this.CollectionUpdated != null)
                {
                    this.CollectionUpdated(this, new EventArgs());
                }
            }

            Logger.Debug("dustbox info usage list loaded");
            if (completed != null)
            {
                completed(true);
            }
        }

        private void printerInfoEventReceived(ServerEventArgs e)
        {
            // Events for other devices are ignored. When the event carries "Dustbox", that data is
            // applied without a service call; otherwise the list is reloaded with no completion
            // callback.
            if (e.args.Get<uint>("IotId") != this.IotId)
            {
                return;
            }

            if (e.args.Contains("Dustbox"))
            {
                this.UpdateList(null, e.args.Get<PropDict>("Dustbox"));
            }
            else
            {
                this.LoadAsync(null);
            }
        }
    }
}
