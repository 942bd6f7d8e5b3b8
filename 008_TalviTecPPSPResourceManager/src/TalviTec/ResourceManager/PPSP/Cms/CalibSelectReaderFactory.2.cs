/*
 * Opens the dialog for choosing the reader used to read calibration sheets. The constructor stores
 * the device id and printer and sets the title with a Cancel button only. ShowDialog builds a
 * model from those stored values, loads it, and on success wraps it in a view model, creates the
 * dialog view and hides its close button. On load failure it logs an error and cancels the opening
 * begun by StartOpening.
 */
using System;
using System.Windows.Controls;
using TalviTec.PPSP.ResourceManager;
using TalviTec.PPSP.ResourceManager.Printer.Models;
using TalviTec.PPSP.ResourceManager.Cms;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.ResourceManager.PPSP.Cms
{
    /// <summary> 
    /// 市松測色紙の読み込みに使う赤外線センサーを選択するリーダー選択ダイアログViewを
    /// 生成するファクトリクラスです。
    /// </summary> 
    public class CalibSelectReaderFactory : DialogFactory<CalibSelectReaderModel, CalibSelectReaderVM, CalibSelectReaderView>
    {
        /// <summary>
        /// Read from the first entry of DeviceInfo.Items at creation, then replaced by the
        /// constructor argument.
        /// </summary>
        private uint _iotId = DeviceInfo.Items[0].Id;
        private string _printer = string.Empty;

        public CalibSelectReaderFactory(uint iotId, string printer)
        {
            Title = ApplicationStrings.calibSelectReader_title;
            this._iotId = iotId;
            this._printer = printer;
            Buttons = (int)DialogViewButtons.Cancel;

        }
        
        public override void ShowDialog(Action<string, object> callerback)
        {

            // When StartOpening returns true, the method ends at once and no model or view is
            // made.
            if (StartOpening()) { return; }

            CalibSelectReaderModel model = new CalibSelectReaderModel(this,_iotId,_printer);
            model.Load(
                result =>
                {
                    if (result)
                    {
                        CalibSelectReaderVM vm = new CalibSelectReaderVM(model);
                        CreateDialogView(vm, callerback);
                        // Runs after CreateDialogView, so Cancel, set in the constructor, is the
                        // dialog's only way out.
                        DialogView.HasCloseButton = false;
                    }
                    else
                    {
                        Logger.Error("CalibSelectReaderModel load failed.");
                        CancelOpening();
                    }


                }
            );
        }

        public override void ShowDialog()
        {
            // This overload only calls StartOpening and never builds a model or view.
            if (StartOpening()) { return; }
        }
    }
}
