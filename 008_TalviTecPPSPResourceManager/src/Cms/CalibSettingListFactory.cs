/*
 * Opens the calibration setting list dialog for a given device ID and list type. The constructor
 * fixes the size and buttons and picks the title from the list type. ShowDialog creates and loads
 * a CalibSettingListModel. Only a successful load creates the view model and dialog view; a
 * failure logs the error and cancels the opening. For list types other than LIST_TYPE.TARGET, the
 * factory's TargetFileName is passed to the model. Once the view has loaded, a file whose name
 * equals the given selectName is selected.
 */
using System;
using System.Windows;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// CalibSettingListFactoryを定義します。
    /// </summary>
    public class CalibSettingListFactory : DialogFactory<CalibSettingListModel, CalibSettingListVM, CalibSettingListView>
    {
        private uint _listType = 0;
        /// <summary>
        /// Starts as the ID of the first DeviceInfo item; the constructor always overwrites it.
        /// </summary>
        private uint _iotId = DeviceInfo.Items[0].Id;
        private string _targetFileName = String.Empty;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CalibSettingListFactory(uint iotId, uint listType)
        {
            this._iotId = iotId;
            this._listType = listType;
            base.Width = 600;
            base.Height = 500;

            //タイトル
            switch (listType)
            {
                // Type 0 and any type other than 1 or 2 both get the target title.
                case 0:
                    base.Title = ApplicationStrings.calibSettingList_target_title;
                    break;
                case 1:
                    base.Title = ApplicationStrings.calibSettingList_scan_title;
                    break;
                case 2:
                    base.Title = ApplicationStrings.calibSettingList_scanner_title;
                    break;
                default:
                    base.Title = ApplicationStrings.calibSettingList_target_title;
                    break;
            }

            base.Buttons = (int)(DialogViewButtons.OKCancel | DialogViewButtons.Help);
        }

        /// <summary>
        /// ターゲットファイル名設定
        /// </summary>
        public string TargetFileName
        {
            get
            {
                return _targetFileName;
            }
            set
            {
                _targetFileName = value;
            }
        }

        /// <summary>
        /// 変更プロパティの表示
        /// </summary>
        /// <param name="callerback">結果よって、コードの動作</param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            // Delegates with no file to preselect.
            ShowDialog(callerback, null);
        }

        /// <summary>
        /// 変更プロパティの表示
        /// </summary>
        /// <param name="callerback">結果よって、コードの動作</param>
        /// <param name="selectName">選択されたファイル名</param>
        public void ShowDialog(Action<string, object> callerback, string selectName)
        {
            // When StartOpening returns true, the call ends here without creating a model.
            if (StartOpening())
                return;

            //モデル作成
            CalibSettingListModel model = new CalibSettingListModel(this, _iotId, _listType);

            // TargetFileName reaches the model only for list types other than LIST_TYPE.TARGET.
            if (_listType != (uint)LIST_TYPE.TARGET)
            {
                model.TargetFileName = TargetFileName;
            }

            model.Load(result =>
            {
                if (result)
                {
                    // ビューモデル作成
                    var vm = new CalibSettingListVM(model);
                    // テンプレートを表示
                    CreateDialogView(vm, callerback);
                    //Select code
                    _dialogView.Loaded += new RoutedEventHandler((s, e) =>
                    {
                        // This runs in the view's Loaded handler; a null or empty selectName keeps
                        // whatever selection the view model already has.
                        if (selectName != null && selectName != "")
                        {
                            foreach (var fileItem in vm.FileList)
                            {
                                // Every match is assigned in turn, so with duplicate names the
                                // last match ends up selected.
                                if (fileItem.FileName == selectName)
                                {
                                    vm.SelectedItem = fileItem;
                                }
                            }
                        }

                    });
                    //End
                }
                else
                {
                    // On a failed load no view model or view is created, and CancelOpening is
                    // called instead.
                    Logger.Error("CalibSettingListModel load failed.");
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

        /// <summary>
        /// ダイアログの高さ
        /// </summary>
        private const int DIALOG_HEIGHT = 600;

        /// <summary>
        /// ダイアログの幅
        /// </summary>
        private const int DIALOG_WIDTH = 1160;


        /// <summary>
        /// ダイアログスターター種別
        /// </summary>
        public enum LIST_TYPE : uint { TARGET = 0, SCAN, SCANNER }

        /// <summary>
        /// 校正フラグ
        /// </summary>
        public enum STARTER_TYPE : uint { STARTER = 0, LEVELING }


        /// <summary>
        /// Initializes a new instance of the <see cref="CalibSettingListFactory"/> class.
        /// </summary>
        public CalibSettingListFactory()
        {
            // ダイアログの基本設定
            Width = DIALOG_WIDTH;
            Height = DIALOG_HEIGHT;
        }


        /// <summary>
        /// Show this dialog with file information
        /// </summary>
        /// <param name="iotId">The device ID which used to import resource.</param>
        /// <param name="listType">The list type, 0: targetImportDialog, 1: curveImportDialog, 2: enumImportDialog.</param>
        /// <param name="callerback">A callback for response data from parent</param>
        public void ShowDialog(uint iotId, uint listType, Action<string, object> callerback)
        {
            // Stored before the call because the overload below builds the model from these
            // fields.
            _listType = listType;

            _iotId = iotId;

            ShowDialog(callerback);
        }


        /// <summary>
        /// Get dialog title.
        /// </summary>
        /// <returns>dialog title</returns>
        private string GetTitle()
        {
            // An unknown list type gets the target title, matching the model's fallback.
            switch (_listType)
            {
                case (int)LIST_TYPE.TARGET:
                    return ApplicationStrings.calibSettingList_target_title;
                case (int)LIST_TYPE.SCAN:
                    return ApplicationStrings.calibSettingList_scan_title;
                case (int)LIST_TYPE.SCANNER:
                    return ApplicationStrings.calibSettingList_scanner_title;
                default:
                    return ApplicationStrings.calibSettingList_target_title;
            }
        }
    }
}
