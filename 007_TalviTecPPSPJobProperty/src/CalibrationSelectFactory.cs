/*
 * Opens the colour calibration file selection dialog. The factory fixes the dialog's size and
 * title, loads a CalibrationSelectModel, and creates the view model and view only when loading
 * succeeds. An optional file name is selected after the view has loaded. StartOpening and
 * CancelOpening keep a second copy from opening while one is already being shown.
 */
#region UsingDirectives

using System.Windows;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.ViewModels;

#endregion

namespace TalviTec.PPSP.JobProperty
{
    /// <summary>
    /// 色合わせファイル選択用のダイアログを作成する用のcreateViewクラスです。
    /// </summary>
    public class CalibrationSelectFactory : DialogFactory<CalibrationSelectModel, CalibrationSelectVM, Views.CalibrationSelectView>
    {
        /// <summary>
        /// ローカルデータで起動するか
        /// </summary>
        private bool _isLocalDataMode;

        #region Constructors

        /// <summary>
        /// 新しいCalibrationSelectFactoryクラスを、既定値で初期化します。
        /// </summary>
        public CalibrationSelectFactory()
        {
            this.Width = 800;
            this.Height = 400;
            this.Title = JobPropertyStrings.CalibrationSelectDialog_Title;
            this.Buttons = 9;
        }

        /// <summary>
        /// ローカルデータモードを指定して初期化します。false は既定のコンストラクタと同じです。
        /// </summary>
        public CalibrationSelectFactory(bool isLocalDataMode)
            : this()
        {
            _isLocalDataMode = isLocalDataMode;
        }

        #endregion

        #region ShowDialog

        /// <summary>
        /// コールバックなしでのダイアログ表示はサポートされません。
        /// </summary>
        public override void ShowDialog()
        {
            // Always throws NotSupportedException, so callers must pass a callback through one of
            // the overloads below.
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// コールバック指定付きでダイアログを表示する
        /// </summary>
        /// <param name="callerback">ダイアログの呼元にコールバックするメソッド</param>
        public override void ShowDialog(System.Action<string, object> callerback)
        {
            // Opens with no file preselected.
            this.ShowDialog(callerback, null);
        }

        /// <summary>
        /// ダイアログを表示する
        /// </summary>
        /// <param name="callerback">ダイアログの呼元にコールバックするメソッド</param>
        /// <param name="selectName">ダイアログを表示時に選択されるカラー合わせファイル名</param>
        public void ShowDialog(System.Action<string, object> callerback, string selectName)
        {
            // ダイアログを表示中であれば何もしない
            if (this.StartOpening())
            {
                return;
            }

            CalibrationSelectModel model = _isLocalDataMode ? new CalibrationSelectModel(this, _isLocalDataMode) : new CalibrationSelectModel(this);
            // Load reports success or failure through the callback, and the dialog view is created
            // only on success.
            model.Load((result) =>
            {
                if (result)
                {
                    CalibrationSelectVM vm = new CalibrationSelectVM(model);
                    CreateDialogView(vm, callerback);

                    // Selection waits for the view's Loaded event, raised once the view is in the
                    // element tree, and vm.FileList is read at that point.
                    _dialogView.Loaded += (s, e) =>
                    {
                        if (selectName != null)
                        {
                            foreach (TalviTec.PPSP.ResourceManager.Cms.Models.CalibFileItemModel itemModel in vm.FileList)
                            {
                                // Matches by exact, case-sensitive name; the loop does not stop
                                // early, so with duplicate names the last match is selected, and
                                // with no match the selection is left as it was.
                                if (itemModel.FileName == selectName)
                                {
                                    vm.SelectedItem = itemModel;
                                }
                            }
                        }
                    };
                }
                else
                {
                    // On failure the serviceCall_error message is shown with no owner, and
                    // CancelOpening ends the opening started by StartOpening.
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");

                    // ダイアログ表示を中止
                    this.CancelOpening();
                }
            });
        }

        #endregion
    }
}
