/*
 * Lists every tray without filtering. Whenever the selection changes to a tray item, it passes
 * that tray's number to the tray-parts view model for the device picture.
 */
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Printer.Models;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Printer.ViewModels
{
    /// <summary>
    /// トレイ一覧のViewModel。選択されたトレイをIOTのミミックへ通知する。
    /// </summary>
    public class TrayListVM : ListViewModel<TrayListModel, TrayListItemModel>
    {
        private ITrayPartsVM _trayPartsVM;

        public TrayListVM(TrayListModel model, ITrayPartsVM trayPartsVM)
            : base(model)
        {
            _trayPartsVM = trayPartsVM;
            this.SelectionChanged += (sender, e) =>
            {
                // A cleared selection, or an item that is not a tray, sends nothing. TrayNo is
                // cast straight to COMM_TRAY, so list numbers must match the enum values.
                var item = this.SelectedItem as TrayListItemModel;
                if (item != null)
                {
                    _trayPartsVM.NotifyStatus((CommonInfoEnum.COMM_TRAY)item.TrayNo);
                }
            };
        }

        public override bool FilterItem(TrayListItemModel item)
        {
            return true;
        }
    }
}
