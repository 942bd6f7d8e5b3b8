/*
 * Keeps the ink usage rows for the one printer whose IotId is given at construction. Outside a
 * design tool, the constructor subscribes to PrinterInfo events. Both LoadAsync, which asks the
 * printer service for the list, and the event handler end in UpdateList, which clears the rows and
 * refills them in InkSortOrder order. Event-driven updates pass a callback that raises
 * StatusChanged once the rows are rebuilt. StatusIcon summarises the worst consumable status
 * across all rows.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Media.Imaging;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Attrs;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Portability.Helper;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.Framework.Printer.Models
{
    public class InkUsageListModel : ListModel<InkUsageItemModel>
    {
        /// <summary>
        /// ステータス変更時のイベントハンドラ
        /// </summary>
        public event EventHandler StatusChanged;

        public uint IotId { get; private set; }

        public InkUsageListModel(uint iotId)
        {
            Logger.Debug("creating ink usage list model: iotId={0}", iotId);

            this.IotId = iotId;

            // In a design tool no handler is registered, so the designer never calls the event
            // service.
            if (!Portability.Helper.DesignerProperties.IsInDesignTool)
            {
                ServiceLocator.Event.AddEventHandler("PrinterInfo", printerInfoEventReceived);
            }
        }


        /// <summary>
        /// リストの内容が更新されたときのステータスアイコン（イエローまたは赤）
        /// </summary>
        public BitmapImage StatusIcon
        {
            get
            {
                // Replace-soon or replace-required outranks low or near-low: one row at
                // UPD_CONS_LOW plus one at UPD_CONS_REPLACE_REQ gives the error overlay. Null
                // means no row is in any of the four states, including an empty list.
                if (this.Items.Any(x => x.Status == UPRTStructuresEnum.UPD_CONS_STS.UPD_CONS_REPLACE_SOON
                    || x.Status == UPRTStructuresEnum.UPD_CONS_STS.UPD_CONS_REPLACE_REQ))
                {
                    return (BitmapImage)((Application)TalviTec.PPSP.Portability.Application.Current).Resources["Icon_Supply_ErrorOverlay"];
                }
                else if(this.Items.Any(x => x.Status == UPRTStructuresEnum.UPD_CONS_STS.UPD_CONS_LOW
                    || x.Status == UPRTStructuresEnum.UPD_CONS_STS.UPD_CONS_NEARLOW))
                {
                    return (BitmapImage)((Application)TalviTec.PPSP.Portability.Application.Current).Resources["Icon_Supply_WarningOverlay"];
                }
                return null;
            }
        }

        public override void LoadAsync(Action<bool> completed)
        {
            // Only a Success result reaches UpdateList. On any other result the list is left as is
            // and completed is called with false.
            ServiceLocator.Printer.GetInkUsageInfoList(this.IotId, (array, result) =>
            {
                if (result == PrintService.ServiceResult.OK)
                {
                    UpdateList(completed, array);
                }
                else if (completed != null)
                {
                    completed(false);
                }
            });
        }

        private void UpdateList(Action<bool> completed, PropArray array)
        {
            if (array != null && array.item != null)
            {
                // The device is looked up once per rebuild, and its engine type is handed to every
                // row, so InkSortOrder sees the same engine for each item.
                var devInfo = DeviceInfo.FindDeviceById(IotId);

                this.Clear();
                // LINQ orderby is stable, so rows with equal keys keep the order the server sent
                // them in.
                foreach (var item in from e in array.item.Select(x => new InkUsageItemModel((PropDict)x, devInfo.EngineType))
                                     orderby InkSortOrder(e)
                                     select e)
                {
                    this.Add(item);
                }
            }

            // A null array leaves the rows untouched, but completed is still called with true.
            Logger.Debug("ink usage list loaded");

            if (completed != null) { completed(true); }
        }

        /// <summary>
        /// On the two coat engines, pairs of colours share a key: for example, LOW_GLOSS and
        /// LOW_GLOSS_PARTICLE both get 1, and OPC_BLACK and BRASS both get 3. An unknown colour is
        /// logged and gets 0, so it sorts ahead of every known one. Any other engine sorts by the
        /// numeric UPD_CS value.
        /// </summary>
        public static int InkSortOrder(InkUsageItemModel e)
        {
            switch (e.EngineType)
            {
                // AP-C coat, AP-C1 coat
                case UPRTStructuresEnum.UPD_ENGINE.UPD_USL_AP_C_COAT:
                case UPRTStructuresEnum.UPD_ENGINE.UPD_USL_AP_C1_COAT:
                    switch (e.Color)
                    {
                        case UPRTStructuresEnum.UPD_CS.UPD_CS_LOW_GLOSS:
                        case UPRTStructuresEnum.UPD_CS.UPD_CS_LOW_GLOSS_PARTICLE:
                            return 1;
                        case UPRTStructuresEnum.UPD_CS.UPD_CS_PARTICLE:
                            return 2;
                        case UPRTStructuresEnum.UPD_CS.UPD_CS_OPC_BLACK:
                        case UPRTStructuresEnum.UPD_CS.UPD_CS_BRASS:
                            return 3;
                        case UPRTStructuresEnum.UPD_CS.UPD_CS_OPC_YELLOW:
                        case UPRTStructuresEnum.UPD_CS.UPD_CS_CSTEEL:
                            return 4;
                        case UPRTStructuresEnum.UPD_CS.UPD_CS_OPC_MAZENTA:
                        case UPRTStructuresEnum.UPD_CS.UPD_CS_CSILVER:
                            return 5;
                        case UPRTStructuresEnum.UPD_CS.UPD_CS_OPC_SYANAN:
                        case UPRTStructuresEnum.UPD_CS.UPD_CS_CGOLD:
                            return 6;
                        case UPRTStructuresEnum.UPD_CS.UPD_CS_OPC_ORRANGE:
                        case UPRTStructuresEnum.UPD_CS.UPD_CS_ONESHOT_CLEARINK:
                            return 7;
                        default:
                            Logger.Error("unknown ink type: {0}", e.Color);
                            return 0;
                    }
                default:
                    return (int)e.Color;
            }
        }

        private void printerInfoEventReceived(ServerEventArgs e)
        {
            // Events that carry a different IotId are ignored.
            if (e.args.Get<uint>("IotId") == this.IotId)
            {
                // StatusChanged fires once the rows are rebuilt, so in the reload branch only when
                // the server has answered.
                Action<bool> notify = loaded => { if (StatusChanged!=null) { StatusChanged(this, EventArgs.Empty); } };
                // An event with an Inks array is applied directly, with no service call; otherwise
                // the full list is fetched again.
                if (e.args.Contains("Inks"))
                {
                    UpdateList(notify, e.args.Get<PropArray>("Inks"));
                }
                else
                {
                    LoadAsync(notify);
                }
            }
        }
    }
}
