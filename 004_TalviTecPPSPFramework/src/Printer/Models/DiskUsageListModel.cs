using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Portability.Helper;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using System;
using System.Linq;
using System.Windows.Media.Imaging;
using BitmapImage = System.Windows.Media.Imaging.BitmapImage;

namespace TalviTec.PPSP.Framework.Printer.Models
{
  public  class DiskUsageListModel : ListModel<DiskUsageItemModel>
    {
        private int RS;
        private int SP;
        private int RP;
        private int BE;
        private int RS_status;
        private int SP_status;
        private int RP_status;
        private int BE_status;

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

            // Rows hold zeros until the first "DiskInfo" event, and DeviceInfo.Items must already
            // have an entry here.
            LoadAsync(null);

            if (!Portability.Helper.DesignerProperties.IsInDesignTool)
            {
                ServiceLocator.Event.AddEventHandler("DiskInfo", printerInfoEventReceived);
            }
        }

        /// <summary>
        /// 残量レベル変更時に、発火
        /// </summary>
        public event EventHandler StatusChanged;

        public BitmapImage StatusIcon
        {
            get
            {
                // Any Error row wins over Warning; returns null when no row has either.
                if (Items.Any(x => x.Level == ServerEventLevel.Error))
                {
                    return (BitmapImage)Application.Current.Resources["Icon_Supply_ErrorOverlay"];
                }
                if (Items.Any(x => x.Level == ServerEventLevel.Warning))
                {
                    return (BitmapImage)Application.Current.Resources["Icon_Supply_WarningOverlay"];
                }
                return null;
            }
        }

        public override void LoadAsync(Action<bool> completed)
        {
            // Cleared first so that repeated loads do not duplicate rows.
            this.Clear();

            // Always four rows in the fixed order RS, SP, RP, BE. Only the labels of the last two
            // differ, and when not continuous sheet the fourth row has an empty label.
            bool isRollType = DeviceInfo.Items[0].IsContinuousSheet;

            if (!isRollType)
            {
                var model = new DiskUsageItemModel("resource", RS, RS_status);
                model.DiskNo = 0;
                this.Add(model);

                model = new DiskUsageItemModel("inSpool", SP, SP_status);
                model.DiskNo = 0;
                this.Add(model);

                model = new DiskUsageItemModel("outSpool", RP, RP_status);
                model.DiskNo = 0;
                this.Add(model);

                model = new DiskUsageItemModel("", BE, BE_status);
                model.DiskNo = 0;
                this.Add(model);
            }
            else
            {
                var model = new DiskUsageItemModel("resource", RS, RS_status);
                model.DiskNo = 0;
                this.Add(model);

                model = new DiskUsageItemModel("inSpool", SP, SP_status);
                model.DiskNo = 0;
                this.Add(model);

                model = new DiskUsageItemModel("rip", RP, RP_status);
                model.DiskNo = 0;
                this.Add(model);

                model = new DiskUsageItemModel("bep", BE, BE_status);
                model.DiskNo = 0;
                this.Add(model);
            }

            Logger.Debug("disk usage list loaded");
            if (completed != null)
            {
                // Runs synchronously and always reports true.
                completed(true);
            }
        }

        private void printerInfoEventReceived(ServerEventArgs e)
        {
            RS = e.args.Get<int>("RS");
            SP = e.args.Get<int>("SP");
            RS_status = e.args.Get<int>("RS_status");
            SP_status = e.args.Get<int>("SP_status");

            //出力トレイ残量。シートフィード系対応
            var isRollType = DeviceInfo.Items[0].IsCutSheet;
            if (isRollType)
            {
                if (e.args.Get<int>("RP") < e.args.Get<int>("BE"))
                {
                    RP = e.args.Get<int>("BE");
                    BE = e.args.Get<int>("BE");
                    RP_status = e.args.Get<int>("BE_status");
                    BE_status = e.args.Get<int>("BE_status");
                }
                else
                {
                    RP = e.args.Get<int>("RP");
                    BE = e.args.Get<int>("BE");
                    RP_status = e.args.Get<int>("RP_status");
                    BE_status = e.args.Get<int>("BE_status");
                }
            }
            else
            {
                RP = e.args.Get<int>("RP");
                BE = e.args.Get<int>("BE");
                RP_status = e.args.Get<int>("RP_status");
                BE_status = e.args.Get<int>("BE_status");
            }

            // Rows are rebuilt before StatusChanged so that handlers reading StatusIcon see the
            // new statuses.
            LoadAsync(null);
            //残量レベル変更時に、イベント発火
            if (StatusChanged != null)
            {
                StatusChanged(this, EventArgs.Empty);
            }
        }
    }
}
