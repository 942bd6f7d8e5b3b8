/*
 * Opens the export dialog for a list of device link profiles on one device. ShowDialog builds a
 * model from the items, the device id and this factory, and creates the view only after Load
 * succeeds. A failure is logged and the opening cancelled without a message box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Common.Types;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    public class DeviceLinkProfExportFactory : DialogFactory<DeviceLinkProfExportModel, DeviceLinkProfExportVM, DeviceLinkProfExportView>
    {
        List<DeviceLinkProfileItemModel> _items = new List<DeviceLinkProfileItemModel>();
        /// <summary>
        /// The first device's id is only a starting value; the constructor always replaces it with
        /// its iotId argument.
        /// </summary>
        uint _iotId = Framework.Printer.DeviceInfo.Items[0].Id;

        public DeviceLinkProfExportFactory(List<DeviceLinkProfileItemModel> items, uint iotId)
        {
            Width = 800;
            Height = 700;
            Title = ApplicationStrings.deviceLinkProf_export_title;
            // Keeps the caller's list by reference, so later changes to that list are seen by the
            // model.
            _items = items;
            _iotId = iotId;
        }

        public override void ShowDialog(Action<string, object> callback)
        {
            if (StartOpening())
            {
                return;
            }

            var model = new DeviceLinkProfExportModel(this, _items, _iotId);
            model.Load(result =>
            {
                if (result == true)
                {
                    var vm = new DeviceLinkProfExportVM(model);
                    CreateDialogView(vm, callback);
                }
                else
                {
                    Logger.Error("DeviceLinkProfExportModel load failed by Other from {0}", result);
                    CancelOpening();
                }
            });
        }
    }
}
