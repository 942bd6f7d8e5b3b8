/*
 * Builds the disk usage rows from four usage values and four status codes that arrive in DiskInfo
 * server events. The constructor fills the rows at once with zeros. Each event then overwrites all
 * eight values and rebuilds every row. The row layout depends on whether the first device uses
 * continuous sheet.
 */
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Framework.Printer.Models
{
    /// <summary>
    /// カテゴリ毎の使用量のリスト
    /// </summary>
    public class DiskUsageListModel : ListModel<DiskUsageItemModel>
    {
        #region 容量、ステータス
        /// <summary>
        /// RS, SP, RP and BE feed the first to fourth rows in order, each paired with its matching
        /// status.
        /// </summary>
        private int RS, SP, RP, BE, RS_status, SP_status, RP_status, BE_status;
        #endregion

        public DiskUsageListModel()
        {
            Logger.Debug("creating ink usage list model");

            RS = 0;
            SP = 0;
            RP = 0;
            BE = 0;
            RS_status = 0;
            SP_status = 0;
            RP_status = 0;
            BE_status = 0;

            // This runs before the event subscription, so the list is never empty, even if no
            // event has arrived yet.
            this.LoadAsync(null);

            if (!PPSP.Portability.Helper.DesignerProperties.IsInDesignTool)
            {
                ServiceLocator.Event.AddEventHandler("DiskInfo", PrinterInfoEventReceived);
            }
        }

        public override void LoadAsync(System.Action<bool> completed)
        {
            this.Clear();
            // Only the first device is checked, so its mode decides the layout for the whole list.
            if (DeviceInfo.Items[0].IsContinuousSheet == false)
            {
                var x1 = new DiskUsageItemModel("resource", RS, RS_status);
                x1.DiskNo = 0;
                this.Add(x1);
                x1 = new DiskUsageItemModel("inSpool", SP, SP_status);
                x1.DiskNo = 0;
                this.Add(x1);
                x1 = new DiskUsageItemModel("outSpool", RP, RP_status);
                x1.DiskNo = 0;
                this.Add(x1);
                // The fourth row has an empty prefix, so it stays in the list but is collapsed and
                // unlabeled; RP appears as outSpool here and as rip in the other layout.
                x1 = new DiskUsageItemModel("", BE, BE_status);
                x1.DiskNo = 0;
                this.Add(x1);
            }
            else
            {
                var x1 = new DiskUsageItemModel("resource", RS, RS_status);
                x1.DiskNo = 0;
                this.Add(x1);
                x1 = new DiskUsageItemModel("inSpool", SP, SP_status);
                x1.DiskNo = 0;
                this.Add(x1);
                x1 = new DiskUsageItemModel("rip", RP, RP_status);
                x1.DiskNo = 0;
                this.Add(x1);
                x1 = new DiskUsageItemModel("bep", BE, BE_status);
                x1.DiskNo = 0;
                this.Add(x1);
            }
            Logger.Debug("disk usage list loaded");

            // The rows are rebuilt synchronously, so completion is always reported as true right
            // away.
            if (completed != null)
                completed(true);
            
        }

        private void PrinterInfoEventReceived(ServerEventArgs e)
        {
            RS = e.args.Get<int>("RS");
            SP = e.args.Get<int>("SP");
            RP = e.args.Get<int>("RP");
            BE = e.args.Get<int>("BE");
            RS_status = e.args.Get<int>("RS_status");
            SP_status = e.args.Get<int>("SP_status");
            RP_status = e.args.Get<int>("RP_status");
            BE_status = e.args.Get<int>("BE_status");

            LoadAsync(null);
        }
    }
}
