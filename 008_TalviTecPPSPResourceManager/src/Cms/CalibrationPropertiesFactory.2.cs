/*
 * Opens the calibration properties dialog for one calibration file item, printer name and device
 * ID. The constructor fixes the size, title and OK/Cancel/Help buttons and stores the three
 * inputs. ShowDialog passes them and the factory itself to a new CalibrationPropertiesModel and
 * loads it. On success it creates the view model and the view named CalibrationPropertiesView; on
 * failure it logs the error and cancels the opening.
 */
using System;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// CalibrationPropertiesFactoryを定義します。
    /// </summary>
    public class CalibrationPropertiesFactory : DialogFactory<CalibrationPropertiesModel, CalibrationPropertiesVM, CalibrationPropertiesView>
    {
        private const int DIALOG_HEIGHT = 840;
        private const int DIALOG_WIDTH = 745;

        private CalibFileItemModel selectedItem;
        private string printer = String.Empty;
        /// <summary>
        /// Starts at 1 but is always replaced by the constructor argument.
        /// </summary>
        private uint iotId = 1;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CalibrationPropertiesFactory(CalibFileItemModel _selectedItem, string _printer, uint _iotId)
        {
            this.Height = DIALOG_HEIGHT;
            this.Width = DIALOG_WIDTH;
            this.Title = ApplicationStrings.calibration_properties_title;
            this.Buttons = (uint)ButtonTypes.BUTTON_OK_CANCEL_HELP;
            this.selectedItem = _selectedItem;
            this.printer = _printer;
            this.iotId = _iotId;
        }

        /// <summary>
        /// 変更プロパティの表示
        /// </summary>
        /// <param name="callerback">結果よって、コードの動作</param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            // When StartOpening returns true, the call ends before a model is created or loaded.
            if (StartOpening())
                return;
            
            CalibrationPropertiesModel model = new CalibrationPropertiesModel(this.selectedItem, this.printer,iotId,this);
            model.Load(result =>
            {
                if (result)
                {
                    // ビューモデル作成
                    var vm = new CalibrationPropertiesVM(model);
                    // テンプレートを表示
                    CreateDialogView(vm, "CalibrationPropertiesView", callerback);
                }
                else
                {
                    // On a failed load no view model or view is created, and CancelOpening is
                    // called.
                    Logger.Error("CalibrationPropertiesModel load failed.");
                    CancelOpening();
                }
            }
            );
        }

        /// <summary>
        /// メインのDevice画面表示
        /// </summary>
        public override void ShowDialog()
        {
            // This overload only runs StartOpening and never creates a model or view.
            if (StartOpening())
                return;
        }
    }
}
