using System;
using System.Collections.Generic;
using System.Windows;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// Opens the color-replacement profile export dialog at 800 by 700, loading its model before
    /// any view is created.
    /// </summary>
    public class ColorReplaceProfExportFactory : DialogFactory<ColorReplaceProfExportModel, ColorReplaceProfExportVM, ColorReplaceProfExportView>
    {
        private List<ProFileItemModel> _items = new List<ProFileItemModel>();
        /// <summary>
        /// Falls back to the first device's id until the constructor overwrites it with the
        /// caller's id.
        /// </summary>
        private uint _iotId = DeviceInfo.Items[0].Id;
        /// <summary>
        /// 资源-颜色替换Prof导出画面Factory
        /// </summary>
        public ColorReplaceProfExportFactory(List<ProFileItemModel> items, uint iotId)
        {
            this.Width = 800;
            this.Height = 700;
            this.Title = ApplicationStrings.colorReplaceProf_export_tilte;
            _items = items;
            _iotId = iotId;
        }

        public override void ShowDialog(Action<string, object> callback)
        {
            // A true result means an opening is already under way, so a second call does nothing.
            if (StartOpening())
            {
                return;
            }

            var model = new ColorReplaceProfExportModel(this, _items, _iotId);
            model.Load((result) =>
            {
                if (result)
                {
                    //Show view
                    ColorReplaceProfExportVM viewModel = new ColorReplaceProfExportVM(model);
                    this.CreateDialogView(viewModel, callback, false);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    // Releases the opening state so a later ShowDialog can try again after a
                    // failed load.
                    this.CancelOpening();
                }
            });
        }

        /// <summary>
        /// ダイアログ表示
        /// </summary>
        public override void ShowDialog()
        {
            if (this.StartOpening())
            {
                return;
            }
        }
    }
}
