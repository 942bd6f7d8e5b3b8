/*
 * Configures and opens the spot color edit dialog. The constructor records whether an existing
 * item is being edited, keeps the selected item, sets the width and picks a title from the mode
 * and the logged-on user's edit authority. ShowDialog puts that state into a new
 * SpotColorEditModel, along with the public origin collection and the category list that callers
 * can fill before showing. It then loads the model asynchronously and builds the view model and
 * view only when the load succeeds. In edit mode a restore button is added, bound to a nested
 * command that delegates to the view model.
 */
using TalviTec.PPSP.Foundation.Resources.Messages;
using static TalviTec.PPSP.Foundation.SystemState;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.SpotColor.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using System;
using System.Collections.ObjectModel;


namespace TalviTec.PPSP.ResourceManager.Cms {
    public class SpotColorEditFactory : DialogFactory<SpotColorEditModel, SpotColorEditVM, SpotColorEditView> {
        /// <summary>
        /// True when editing an existing entry and false for a new one. Both the constructor
        /// (title) and ShowDialog (model mode, restore button) read it.
        /// </summary>
        private bool blnIsEdit;
        ///<summary>
        /// for all spot color category info
        /// </summary>
        public ObservableCollection<SpotColorCategoryItemModel> SpotColorCategoryAllInfo {
            get { return _spotColorCategoryAllInfo; }
            set { _spotColorCategoryAllInfo = value; }
        }

        /// <summary>
        /// for all items
        /// </summary>
        public ObservableCollection<SpotColorListItemModel> _spotColorOriginCollection = new ObservableCollection<SpotColorListItemModel>();

        /// <summary>
        /// Assigned only when a non-null item is passed in; otherwise it stays null and the model
        /// receives null.
        /// </summary>
        private SpotColorListItemModel _selectedItem;

        private ObservableCollection<SpotColorCategoryItemModel> _spotColorCategoryAllInfo = new ObservableCollection<SpotColorCategoryItemModel>();

        /// <summary>
        /// spot 色ファイル任意設定値の画面
        /// </summary>
        /// <param name="IsEdit"></param>
        public SpotColorEditFactory(Boolean IsEdit, ItemModel selectedItem) {
            blnIsEdit = IsEdit;
            if (selectedItem != null) {
                // The cast throws InvalidCastException if the item is not a
                // SpotColorListItemModel.
                _selectedItem = (SpotColorListItemModel)selectedItem;
            }

            Width = 770;

            // Spot色編集画面権限
            if (blnIsEdit) {
                // Without the edit authority the dialog still opens in edit mode and only the
                // title switches to the reference one; blnIsEdit stays true, so the restore button
                // is still added.
                if (!LogonState.HasAuthority("SpotColorManagerView_Edit")) {
                // ･Spot色管理画面：編集権限=0の場合、参照権限で画面を開く
                // スポット色参照
                Title = ApplicationStrings.spotColorReference_title;
                } else {
                    // スポット色編集
                    Title = ApplicationStrings.spotColorEdit_title;
                }
            } else {
                // Spot色新規設定画面権限
                // スポット色新規
                Title = ApplicationStrings.spotColorNew_title;
            }

            // Relabels the OK button using the "spotColorEdit_register_btn" resource key.
            CustomizedButtonLabels((int)DialogViewButtons.OK, "spotColorEdit_register_btn"); //設定ボタン
        }

        /// <summary>
        /// 重写父类显示dialog方法
        /// </summary>
        /// <param name="callerback"></param>
        public override void ShowDialog(Action<string, object> callerback) {
            // When StartOpening returns true, the method returns without creating a model or a
            // view.
            if (StartOpening()) {
                return;
            }

            var model = new SpotColorEditModel(this);

            // 画面が編集画面かどうかを設定する
            model.IsEdit = blnIsEdit;

            // OG値/Device Independent Color の画面表示可視性
            model.IsOGVVisibility = false;

            // The selected item and both collections are set on the model before Load is called.
            model.SelectedItem = _selectedItem;

            model.ListCollection = _spotColorOriginCollection;

            model.SpotColorCategoryAllInfo = SpotColorCategoryAllInfo;

            //MVC对应：Model层
            model.Load(result => {
                if (result) {
                    //MVC对应：ViewModel层

                    var vm = new SpotColorEditVM(model);

                    // The close handler is taken from the view model before the view is created.
                    CloseHandler = vm.SpotColorEditWindowClose;

                    this.CreateDialogView(vm, "SpotColorEditView", callerback);


                    // 編集画面
                    if (blnIsEdit) {
                        // The restore button is attached after the view exists. Whether it is
                        // enabled follows vm.IsRestoreEnable through CanExecute.
                        vm.setFirstExtraButton(ApplicationStrings.spotColorEdit_restore_btn, new CancelEditCommandImpl(vm));
                    }
                }
                else {
                    // On a failed load the opening is cancelled. The caller is told
                    // "IsRscNotExist" (with null data) only when the model flags the resource as
                    // missing; otherwise no callback is made.
                    CancelOpening();
                    if (model.IsRscNotExist) {
                        callerback("IsRscNotExist", null);
                    }
                }
            });
        }

        /// <summary>
        /// 与上级我声明的方法型式一致，未实现，抛出异常
        /// </summary>
        public override void ShowDialog() {
            if (StartOpening()) {
                return;
            }
            // Reached only when StartOpening returns false; this overload has no supported path
            // and throws.
            throw new NotSupportedException();
        }

        /// <summary>
        /// 还原命令
        /// </summary>
        public class CancelEditCommandImpl : ActiveCommandBase<SpotColorEditVM> {
            /// <summary>
            /// Keeps its own reference so that CanExecute and Execute both act on the same view
            /// model.
            /// </summary>
            private SpotColorEditVM _vm;

            public CancelEditCommandImpl(SpotColorEditVM viewModel)
                : base(viewModel) {
                this._vm = viewModel;
            }

            public override bool CanExecute(object parameter) {
                return _vm.IsRestoreEnable;
            }

            public override void Execute(object parameter) {
                _vm.CancelEditExecute();
            }
        }

    }

}
