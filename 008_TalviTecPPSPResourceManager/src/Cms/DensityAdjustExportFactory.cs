/*
 * Opens the density-adjustment export dialog for a list of items and a device id. Both are stored
 * at construction and passed to a new DensityAdjustExportModel on each ShowDialog call. When the
 * model's Load reports success, the view model and view are built with the caller's callback;
 * otherwise an error message is shown and the opening is cancelled.
 */
using System;
using System.Collections.Generic;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Foundation.Resources.Messages;
using MsgRes = TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Printer;


namespace TalviTec.PPSP.ResourceManager.Cms
{
    public class DensityAdjustExportFactory : DialogFactory<DensityAdjustExportModel, DensityAdjustExportVM, DensityAdjustExportView>
    {
        private List<DensityAdjustListItemModel> _items = new List<DensityAdjustListItemModel>();
        /// <summary>
        /// This initializer reads the first DeviceInfo entry on every construction, even though the
        /// constructor then overwrites the value with iotId.
        /// </summary>
        private uint _iotId = DeviceInfo.Items[0].Id;
        public DensityAdjustExportFactory(List<DensityAdjustListItemModel> items, uint iotId)
        {
            this.Width = 800;
            this.Height = 700;
            this.Title = ApplicationStrings.densityAdjust_export_tilte;
            this._items = items;
            this._iotId = iotId;
        }

        public override void ShowDialog(Action<string, object> callback)
        {
            // When StartOpening returns true the method ends without building a model.
            if (StartOpening()) return;

            DensityAdjustExportModel model = new DensityAdjustExportModel(this, this._items, this._iotId);
            model.Load((bool result) =>
            {
                if (result)
                {
                    DensityAdjustExportVM vm = new DensityAdjustExportVM(model);
                    CreateDialogView(vm, callback);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, MessageIdDict.Id.serviceCall_error);
                    CancelOpening();
                    return;
                }
            });
        }

        public override void ShowDialog()
        {
            if (StartOpening())
            {
                return;
            }
        }
    }
}
