/*
 * Opens the colour-replacement file export dialog for a list of profile items and one device id.
 * The constructor stores both and sets an 800 by 700 window. ShowDialog passes this factory, the
 * items and the id into a new ColorReplaceProfExportModel. When its Load succeeds, a
 * ColorReplaceProfExportVM is created and handed with the callback to CreateDialogView; otherwise
 * the serviceCall_error message is shown and CancelOpening is called.
 */
using System;
using System.Collections.Generic;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation.Resources.Messages;
using System.Windows;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.NCSAccess.Tokuden;
using TalviTec.PPSP.ResourceManager.Cms.utility;
using TalviTec.PPSP.NCSAccess;
using TalviTec.PPSP.ResourceManager.Cms.Extension;
using TalviTec.PPSP.ResourceManager.Cms.Rsd.Models;
using TalviTec.PPSP.ResourceManager.Cms.Rsd.Misc;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// Color Tune 色置換ファイルのエクスポート(v5対応)ダイアログの呼び出し用Factory 
    /// </summary>
    public class ColorReplaceProfExportFactory : DialogFactory<ColorReplaceProfExportModel, ColorReplaceProfExportVM, ColorReplaceProfExportView>
    {
        List<ProFileItemModel> _items = new List<ProFileItemModel>();
        /// <summary>
        /// This initializer reads the first entry of Printer.DeviceInfo.Items whenever an instance
        /// is built. The constructor body runs afterwards and always overwrites the value with
        /// iotId.
        /// </summary>
        uint _iotId = Printer.DeviceInfo.Items[0].Id;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ColorReplaceProfExportFactory(List<ProFileItemModel> items,uint iotId)
        {
            this.Width = 800;
            this.Height = 700;
            this.Title = ApplicationStrings.colorReplaceProf_export_tilte;            
            // The list is stored by reference and not copied, so the caller and the model created
            // in ShowDialog share one instance.
            _items = items;
            _iotId = iotId;
        }

        /// <summary>
        /// ダイアログ表示
        /// </summary>
        public override void ShowDialog(System.Action<string, object> callback)
        {
            if (this.StartOpening())
            {
                return;
            }
            ColorReplaceProfExportModel model = new ColorReplaceProfExportModel(this, _items, _iotId);
            model.Load(delegate(bool result)
            {
                if (result)
                {
                    ColorReplaceProfExportVM vm = new ColorReplaceProfExportVM(model);
                    CreateDialogView(vm, callback);
                }
                else
                {
                    // エラー発生
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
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
