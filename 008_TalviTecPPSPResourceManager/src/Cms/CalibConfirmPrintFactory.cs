using System;
using System.Linq;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// 校正用プリント確認ダイアログ（途中経過表示）のFactoryクラス
    /// </summary>
    /// <typeparam name="CalibConfirmPrintModel">A model type.</typeparam>
    /// <typeparam name="CalibConfirmPrintVM">A view model type.</typeparam>
    /// <typeparam name="CalibConfirmPrintView">A view type.</typeparam>
    /// <seealso cref="TalviTec.PPSP.Framework.DialogFactory{TalviTec.PPSP.ResourceManager.Cms.Models.CalibConfirmPrintModel, TalviTec.PPSP.ResourceManager.Cms.ViewModels.CalibConfirmPrintVM, TalviTec.PPSP.ResourceManager.Cms.Views.CalibConfirmPrintView}" />
    public class CalibConfirmPrintFactory : DialogFactory<CalibConfirmPrintModel, CalibConfirmPrintVM, Views.CalibConfirmPrintView>
    {
        /// <summary>
        /// The dialogue height
        /// </summary>
        private const int DIALOG_HEIGHT = 450;

        /// <summary>
        /// The dialogue width
        /// </summary>
        private const int DIALOG_WIDTH = 700;

        /// <summary>
        /// The selected item
        /// </summary>
        private CalibFileItemModel selectedItem;

        /// <summary>
        /// The printer
        /// </summary>
        private string printer = string.Empty;

        /// <summary>
        /// The iot identifier
        /// </summary>
        private uint iotId = TalviTec.PPSP.Framework.Printer.DeviceInfo.Items[0].Id;

        /// <summary>
        /// Initializes a new instance of the <see cref="CalibConfirmPrintFactory"/> class.
        /// </summary>
        /// <param name="_selectedItem">The selected item.</param>
        /// <param name="_printer">The printer.</param>
        /// <param name="_iotId">The iot identifier.</param>
        public CalibConfirmPrintFactory(CalibFileItemModel _selectedItem, string _printer, uint _iotId)
        {
            // 画面のサイズ設定
            this.Height = DIALOG_HEIGHT;
            this.Width = DIALOG_WIDTH;
            this.Title = ApplicationStrings.calib_confirmPrint_title;

            // 値をローカルに記録しておく
            this.selectedItem = _selectedItem;
            this.printer = _printer;
            this.iotId = _iotId;
        }

        /// <summary>
        /// Show data as a dialog.
        /// </summary>
        /// <param name="callerback">a callback for response data from parent.</param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            // StartOpening returning true means the dialog is already opening or open, so a second
            // request is dropped.
            if (this.StartOpening())
            {
                return;
            }

            CalibConfirmPrintModel model = new CalibConfirmPrintModel(this.selectedItem, this.printer, this.iotId, this);
            model.Load(result =>
            {
                if (result)
                {
                    CalibConfirmPrintVM vm = new CalibConfirmPrintVM(model);

                    // 呼び出し元に値を返すので、コールバック関数を実装する
                    this.CreateDialogView(vm, callerback, false, null);
                    ((ChildWindow)this.DialogView).HasCloseButton = false;
                }
                else
                {
                    Logger.Error("CalibConfirmPrintModel load failed.");
                    // 印刷開始に失敗する場合のエラー
                    AsyncMessage.ShowErrorMessage(null, "calibConfirmPrint_startPrint_error");
                    // Releases the opening state so the dialog can be requested again after a
                    // failed load.
                    this.CancelOpening();
                }
            });
        }
    }
}
