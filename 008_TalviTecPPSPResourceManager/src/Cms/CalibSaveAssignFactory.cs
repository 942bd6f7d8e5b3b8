/*
 * Shows the dialog that saves a calibration table and assigns it to a tray. The constructor stores
 * the calibration settings it receives and sets the size, the title and an OK/Cancel pair, with
 * the OK label replaced by the save label. ShowDialog passes those settings and the factory to
 * CalibSaveAssignModel. Only after the model's asynchronous Load succeeds does it build the view
 * model, attach the return command as the first extra button and open the view. The nested
 * ReturnCommandImpl closes the window itself and then reports the return result through the
 * factory.
 */
using System;
using System.Windows;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// 校正テーブル保存・トレイ割り当てダイアログファクトリ。
    /// 保存したファイル名、[戻る]なら BUTTON_TYPE.RETURN、キャンセルなら null を呼び出し元へ返す。
    /// </summary>
    public class CalibSaveAssignFactory : DialogFactory<CalibSaveAssignModel, CalibSaveAssignVM, CalibSaveAssignView>
    {
        /// <summary>
        /// Fixed dialog size, assigned to the base Height and Width in the constructor.
        /// </summary>
        private const int DIALOG_HEIGHT = 400;
        private const int DIALOG_WIDTH = 600;

        /// <summary>
        /// These fields are only passed on to the model in ShowDialog. Nothing else in this class
        /// reads or changes them.
        /// </summary>
        private uint _iotId;
        private string _printer;
        private string _screenType;
        private string _algorithm;
        private string _targetFile;
        private string _trayItem;
        private uint _selectedTrayNum;
        private uint _starType;
        private uint _fbNum;
        private bool _isPrevSave;
        private string _mesDevice;
        private string _scanAdjustFile;
        private string _mesID;
        private PropDict _calibParams;
        private string _lutName;
        private string _comment;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CalibSaveAssignFactory(uint iotId, string printer, string screenType, string algorithm, string targetFile, string trayItem, uint selectedTrayNum, uint starType, uint fbNum, bool isPrevSave, string mesDevice, string scanAdjustFile, string mesID, PropDict calibParams, string lutName = "", string comment = "")
        {
            // lutName and comment default to empty strings when the caller leaves them out.
            Height = DIALOG_HEIGHT;
            Width = DIALOG_WIDTH;
            Title = ApplicationStrings.calibSaveAssignView_title;
            // [保存] [キャンセル]、[戻る]は拡張ボタン
            Buttons = (int)DialogViewButtons.OKCancel;
            // Only the OK button's label is replaced, using the save label string name. Cancel
            // keeps its usual label.
            CustomizedButtonLabels((int)DialogViewButtons.OK, "calibSaveAssignView_save_btn");

            _iotId = iotId;
            _printer = printer;
            _screenType = screenType;
            _algorithm = algorithm;
            _targetFile = targetFile;
            _trayItem = trayItem;
            _selectedTrayNum = selectedTrayNum;
            _starType = starType;
            _fbNum = fbNum;
            _isPrevSave = isPrevSave;
            _mesDevice = mesDevice;
            _scanAdjustFile = scanAdjustFile;
            _mesID = mesID;
            _calibParams = calibParams;
            _lutName = lutName;
            _comment = comment;
        }

        /// <summary>
        /// ダイアログ表示
        /// </summary>
        /// <param name="callerback">保存結果の通知先</param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            // When StartOpening reports true, nothing is loaded or created for this call.
            if (StartOpening()) return;

            // The factory passes itself, together with every stored setting, in the same order it
            // received them.
            var model = new CalibSaveAssignModel(_iotId, this, _printer, _screenType, _algorithm, _targetFile, _trayItem, _selectedTrayNum,
                _starType, _fbNum, _isPrevSave, _mesDevice, _scanAdjustFile, _mesID, _calibParams, _lutName, _comment);
            // Load finishes through the callback, so the view model and view exist only once it
            // reports success.
            model.Load(result =>
            {
                if (result)
                {
                    var vm = new CalibSaveAssignVM(model);
                    // The command needs both objects: it sets the view model's close flag and
                    // closes this factory's DialogView.
                    vm.setFirstExtraButton(ApplicationStrings.calibSaveAssignView_return_btn, new ReturnCommandImpl(vm, this));
                    // 閉じたとき、保存していなければ呼び出し元へ null を返す
                    CloseHandler = vm.WindowClose;
                    CreateDialogView(vm, callerback);
                    // Set after CreateDialogView so that the setting applies to the view just
                    // created. Without the close button, the dialog is left through save, cancel
                    // or return.
                    DialogView.HasCloseButton = false;
                }
                else
                {
                    // On failure the error is only logged, with no message to the user, and
                    // CancelOpening is called instead of creating a view.
                    Logger.Error("CalibSaveAssignModel load failed.");
                    CancelOpening();
                }
            });
        }

        /// <summary>
        /// [戻る]ボタン：ダイアログを閉じて BUTTON_TYPE.RETURN を返す
        /// </summary>
        public class ReturnCommandImpl : ActiveCommandBase<CalibSaveAssignVM>
        {
            /// <summary>
            /// The factory whose DialogView is closed and whose result is set when the command
            /// runs.
            /// </summary>
            private CalibSaveAssignFactory _factory;

            public ReturnCommandImpl(CalibSaveAssignVM viewModel, CalibSaveAssignFactory factory)
                : base(viewModel)
            {
                _factory = factory;
            }

            public override bool CanExecute(object parameter)
            {
                // Always executable, so this command never disables the return button.
                return true;
            }

            public override void Execute(object parameter)
            {
                // 閉じる処理で null が返らないようにする
                _viewModel.BoolClose = true;
                ((Window)_factory.DialogView).Close();
                // Order matters: BoolClose is set before Close so that the close path sees it, and
                // the return result is recorded only after the window has closed.
                _factory.SetFactoryProps(BUTTON_TYPE.RETURN.ToString(), null);
            }
        }
    }
}
