using System;
using System.Collections.Generic;
using System.Linq;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using System.Windows;
using TalviTec.PPSP.Framework.Printer;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    public class DeviceLinkProfExportFactory : DialogFactory<DeviceLinkProfExportModel, DeviceLinkProfExportVM, DeviceLinkProfExportView>
    {
        private List<DeviceLinkProfileItemModel> _items = new List<DeviceLinkProfileItemModel>();
        /// <summary>
        /// Reads the first device when the factory is constructed and throws if DeviceInfo.Items is
        /// empty. The constructor then overwrites the value with its argument.
        /// </summary>
        private uint _iotId = DeviceInfo.Items[0].Id;

        public DeviceLinkProfExportFactory(List<DeviceLinkProfileItemModel> items,uint iotId)
        {
            Width = 800;
            Height = 700;
            Title = ApplicationStrings.deviceLinkProf_export_title;
           
            _items = items;
            _iotId = iotId;
        }

        public override void ShowDialog(Action<string, object> callback)
        {
            // A true result means the dialog is already opening or open, so no second model or
            // view is created.
            if (StartOpening())
            {
                return;
            }
            var model = new DeviceLinkProfExportModel(this, _items, _iotId);

            model.Load((result) =>
            {
                if (result)
                {
                    var vm = new DeviceLinkProfExportVM(model);
                    CreateDialogView(vm, callback, false);
                    
                }
                else
                {
                    Logger.Error("DeviceLinkProfExportModel load failed by Other from {0}", result);
                    // Releases the opening state taken by StartOpening so the dialog can be opened
                    // again after a failed load.
                    CancelOpening();
                }
            });

        }
    }
}
