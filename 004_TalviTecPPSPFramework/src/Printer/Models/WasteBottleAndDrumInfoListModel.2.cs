/*
 * Keeps a printer's waste bottle and drum entries as a sorted list. The constructor subscribes to
 * printer info events outside the designer, and LoadAsync fetches the list from the printer
 * service. Both paths end in UpdateList, which rebuilds the whole list in sort order and raises
 * CollectionUpdated. The order depends on the printer's engine type, which is looked up by IotId
 * for each item.
 */
using System;
using System.Linq;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Services.UPRTStructuresEnum;
using TalviTec.PPSP.Portability.Helper;


namespace TalviTec.PPSP.Framework.Printer.Models
{
    public class WasteBottleAndDrumInfoListModel : ListModel<WasteBottleAndDrumInfoItemModel>
    {
        #region properties

        public uint IotId { get; private set; }
        #endregion

        #region constructor and destructor
        public WasteBottleAndDrumInfoListModel(uint iotId)
        {
            Logger.Debug("creating waste bottle and drum info list model: iotId={0}", iotId);
            IotId = iotId;
            // In a design tool the event subscription is skipped, so the designer does not call
            // the event service.
            if (!DesignerProperties.IsInDesignTool)
            {
                ServiceLocator.Event.AddEventHandler("PrinterInfo", printerInfoEventReceived);
            }
        }
        #endregion

        #region public methods
        /// <summary>
        /// Only a Success result updates the list and calls completed; on any other result
        /// completed is never called and the current entries stay.
        /// </summary>
        public override void LoadAsync(Action<bool> completed)
        {
            ServiceLocator.Printer.GetWasteBottleAndDrumInfoList
                (IotId, (array, result) =>
                {
                    if (result == ServiceResult.Success)
                    {
                        UpdateList(completed, array);
                    }
                });
        }



        #endregion

        #region private methods

        private void UpdateList(Action<bool> completed, PropArray array)
        {
            // A null array leaves the entries untouched and raises no CollectionUpdated, but
            // completed is still called with true.
            if (array != null && array.item != null)
            {
                this.Clear();
                var items = from x in array.item
                            select new WasteBottleAndDrumInfoItemModel((PropDict)x);
                // OrderBy is stable, so items with the same sort key keep the order in which the
                // printer sent them.
                var entries = items.OrderBy(x => _WasteBottleAndDrumSortOrder(x));


                foreach (WasteBottleAndDrumInfoItemModel entry in entries)
                {
                    this.Add(entry);
                }
                if(CollectionUpdated != null)
                {
                    CollectionUpdated(this, new EventArgs());
                }
            }

            Logger.Debug("waste bottle and drum info usage list loaded");
            if (completed != null)
            {
                completed(true);
            }
        }

        /// <summary>
        /// On KX and KY_TRIGRIL engines the waste bottle sorts first with key 0, then spot colours
        /// 4, 1, 2 and 3, then cyan and magenta, with each stock entry sharing its colour's key;
        /// unknown types also get 0. Other engines sort by the numeric UPD_CS value. If the device
        /// is missing, every item gets 0 and the received order is kept.
        /// </summary>
        private int _WasteBottleAndDrumSortOrder(WasteBottleAndDrumInfoItemModel e)
        {
            var printer = DeviceInfo.FindDeviceById(IotId);
            if (printer == null)
            {
                Logger.Error("device not found: id {0}", IotId);
                return 0;
            }
            switch (printer.EngineType)
            {
                case UPD_ENGINE.UPD_ENGINE_KX:
                case UPD_ENGINE.UPD_ENGINE_KY_TRIGRIL:
                    switch (e.Type)
                    {
                        case UPD_CS.UPD_CS_SPOT_COLOR_4:    // スポットカラー4
                        case UPD_CS.UPD_CS_STOCK_SPOT_COLOR_4:  // スポットカラー4 (ストック)
                            return 1;
                        case UPD_CS.UPD_CS_SPOT_COLOR_1:    // スポットカラー1
                        case UPD_CS.UPD_CS_STOCK_SPOT_COLOR_1:  // スポットカラー1 (ストック)
                            return 2;
                        case UPD_CS.UPD_CS_SPOT_COLOR_2:    // スポットカラー2
                        case UPD_CS.UPD_CS_STOCK_SPOT_COLOR_2:  // スポットカラー2 (ストック)
                            return 3;
                        case UPD_CS.UPD_CS_SPOT_COLOR_3:    // スポットカラー3
                        case UPD_CS.UPD_CS_STOCK_SPOT_COLOR_3:  // スポットカラー3 (ストック)
                            return 4;
                        case UPD_CS.UPD_CS_Cyan:            // シアン
                        case UPD_CS.UPD_CS_STOCK_Cyan:      // シアン (ストック)
                            return 5;
                        case UPD_CS.UPD_CS_Magenta:         // マゼンタ
                        case UPD_CS.UPD_CS_STOCK_Magenta:   // マゼンタ (ストック)
                            return 6;
                        case UPD_CS.UPD_CS_WASTE_BOTTLE:    // 廃液ボトル
                            return 0;
                        default:    // 知らないタイプ
                            Logger.Error("unknown consumerable type: {0}", e.Type);
                            return 0;
                    }
                default:
                    return (int)e.Type;
            }
        }

        /// <summary>
        /// プリンタ情報変更通知受信
        /// </summary>
        private void printerInfoEventReceived(ServerEventArgs e)
        {
            // Events for other printers are ignored. When the event carries a Bottles array it is
            // applied directly with no service call; otherwise the full list is fetched again.
            if (e.args.Get<uint>("IotId") == IotId)
            {
                if (e.args.Contains("Bottles")) // Bottles を含む場合
                {
                    UpdateList(null, e.args.Get<PropArray>("Bottles"));
                }
                else
                {
                    LoadAsync(null);
                }
            }
        }

        #endregion

        public event EventHandler CollectionUpdated;
    }
}
