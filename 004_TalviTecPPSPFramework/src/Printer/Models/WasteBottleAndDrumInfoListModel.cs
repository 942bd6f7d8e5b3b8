using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Portability.Helper;
using TalviTec.PPSP.Services;
using System;
using System.Linq;

namespace TalviTec.PPSP.Framework.Printer.Models
{
    /// <summary>
    /// Waste bottle, coating liquid and drum rows for one printer, in display order, refreshed from
    /// "PrinterInfo" events that carry this IotId.
    /// </summary>
    public class WasteBottleAndDrumInfoListModel : ListModel<WasteBottleAndDrumInfoItemModel>
    {
        /// <summary>
        /// ステータス変更時のイベントハンドラ
        /// </summary>
        public event EventHandler CollectionUpdated;

        public uint IotId { get; private set; }

        public WasteBottleAndDrumInfoListModel(uint iotId)
        {
            Logger.Debug("creating waste bottle and drum info list model: iotId={0}", iotId);

            this.IotId = iotId;

            if (!Portability.Helper.DesignerProperties.IsInDesignTool)
            {
                ServiceLocator.Event.AddEventHandler("PrinterInfo", printerInfoEventReceived);
            }
        }


        public override void LoadAsync(Action<bool> completed)
        {
            ServiceLocator.Printer.GetWasteBottleAndDrumInfoList(this.IotId, (array, result) =>
            {
                // On any result other than Success, nothing changes and completed is not called.
                if (result == PrintService.ServiceResult.OK)
                {
                    UpdateList(completed, array);
                }
            });
        }

        private void UpdateList(Action<bool> completed, PropArray array)
        {
            if (array != null && array.item != null)
            {

                // CollectionUpdated is raised only when the list is rebuilt. A null array leaves
                // the rows as they are and raises nothing, yet still reports true.
                this.Clear();
                var infos = from e in array.item.Select(x => new WasteBottleAndDrumInfoItemModel((PropDict)x))
                            orderby _WasteBottleAndDrumSortOrder(e)
                            select e;

                foreach (var i in infos) { this.Add(i); }
                
                if (CollectionUpdated != null) { CollectionUpdated(this, new EventArgs()); }
            }

            Logger.Debug("waste bottle and drum info usage list loaded");

            if (completed != null) { completed(true); }
        }

        /// <summary>
        /// The device is looked up once per row. If it is not found, every row ranks 0 and the
        /// server order is kept. On coat engines the waste toner bottle ranks 1 and the coating
        /// liquids rank 2 to 6. The drum and unknown types rank 0, so they come first. Other
        /// engines sort by the enum value.
        /// </summary>
        private int _WasteBottleAndDrumSortOrder(WasteBottleAndDrumInfoItemModel e)
        {
            var device = DeviceInfo.FindDeviceById(IotId);
            if (device == null)
            {
                Logger.Error("device not found: id {0}", IotId);
                return 0;
            }

            switch (device.EngineType)
            {
                case UPRTStructuresEnum.UPD_ENGINE.UPD_USL_AP_C_COAT:
                case UPRTStructuresEnum.UPD_ENGINE.UPD_USL_AP_C1_COAT:
                    switch (e.Type)
                    {
                        case UPRTStructuresEnum.UPD_CS.UPD_WASTE_TONER_BOTTLE:
                        case UPRTStructuresEnum.UPD_CS.UPD_WASTE_TONER_BOTTLE_2PC:
                            return 1;
                        case UPRTStructuresEnum.UPD_CS.UPD_COATING_LIQUID_KY:
                        case UPRTStructuresEnum.UPD_CS.UPD_COATING_LIQUID_KY_YMC:
                            return 2;
                        case UPRTStructuresEnum.UPD_CS.UPD_COATING_LIQUID_K:
                        case UPRTStructuresEnum.UPD_CS.UPD_COATING_LIQUID_YMC:
                            return 3;
                        case UPRTStructuresEnum.UPD_CS.UPD_COATING_LIQUID_Y:
                        case UPRTStructuresEnum.UPD_CS.UPD_COATING_LIQUID_YM:
                            return 4;
                        case UPRTStructuresEnum.UPD_CS.UPD_COATING_LIQUID_M:
                        case UPRTStructuresEnum.UPD_CS.UPD_COATING_LIQUID_YC:
                            return 5;
                        case UPRTStructuresEnum.UPD_CS.UPD_COATING_LIQUID_C:
                        case UPRTStructuresEnum.UPD_CS.UPD_COATING_LIQUID_MC:
                            return 6;
                        case UPRTStructuresEnum.UPD_CS.UPD_C_DRUM:
                            return 0;
                        default:
                            Logger.Error("unknown consumerable type: {0}", e.Type);
                            return 0;
                    }
                default:
                    return (int)e.Type;
            }
        }

        private void printerInfoEventReceived(ServerEventArgs e)
        {
            if (e.args.Get<uint>("IotId") == this.IotId)
            {
                // A "Bottles" payload rebuilds the list directly. Any other event for this printer
                // reloads it from the server.
                if (e.args.Contains("Bottles"))
                {                  
                    UpdateList(null, e.args.Get<PropArray>("Bottles"));
                }
                else
                {
                    LoadAsync(null);
                }
            }
        }
    }

}
