/*
 * Opens the color replacement property dialog for a profile item. With no selected item it opens
 * blank for adding; with one it opens filled for editing, or for viewing only. The constructor
 * fixes the title from the selected item and the user's edit authority, and sets the window size.
 * IsJobProp must be set before ShowDialog, which copies these flags into a new
 * ColorReplacePropModel and loads it asynchronously. A successful load builds the view model, adds
 * a save-as button backed by SaveAsCommandImpl when allowed, and creates the view. A failed load
 * cancels the opening, with an error message unless the resource was missing.
 */
namespace TalviTec.PPSP.ResourceManager.Cms
{
    using System;
    using TalviTec.PPSP.Foundation.Resources.Messages;
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.Framework.ViewModels;
    using TalviTec.PPSP.ResourceManager.Cms.Models;
    using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
    using TalviTec.PPSP.ResourceManager.Cms.Views;

    /// <summary>
    /// カラー置換プロパティダイアログのファクトリーです。
    /// </summary>
    public class ColorReplacePropFactory : DialogFactory<ColorReplacePropModel, ColorReplacePropVM, ColorReplacePropView>
    {
        /// <summary>
        /// ダイアログの初期ウィンドウ幅です。
        /// </summary>
        private const int WIDTH = 800;

        /// <summary>
        /// ダイアログの初期ウィンドウ高さです。
        /// </summary>
        private const int HEIGHT = 577;

        /// <summary>
        /// 編集モードフラグ
        /// </summary>
        private bool _isEdit;

        /// <summary>
        /// 編集モード時の対象項目
        /// </summary>
        private ProFileItemModel _selectedItem;

        /// <summary>
        /// ローカルデータ取得フラグ
        /// </summary>
        private bool _isLocalDataMode;

        /// <summary>
        /// ジョブプロパティフラグ
        /// </summary>
        private bool _isJobProp;

        /// <summary>
        /// ダイアログのタイトルバーに表示する名称
        /// </summary>
        private string name = string.Empty;

        /// <summary>
        /// Initializes a new instance of the <see cref="ColorReplacePropFactory"/> class.
        /// </summary>
        /// <param name="IsEdit">true is Edit mode</param> 
        /// <param name="selectedItem">Edit Item</param>
        /// <param name="isLocalDataMode">Local data flag</param>   
        public ColorReplacePropFactory(bool IsEdit, ItemModel selectedItem, bool isLocalDataMode)
        {
            // Set Edit mode falg.
            this._isEdit = IsEdit;

            // Set selected item.
            if (selectedItem != null)
            {
                // The cast assumes any non-null item is a ProFileItemModel; any other ItemModel
                // subtype throws InvalidCastException here. The title below follows the item, not
                // IsEdit. No item gives the add title. An item without the
                // ColorReplaceManagerView_Edit authority gives the reference title. Otherwise the
                // edit title is used.
                this._selectedItem = (ProFileItemModel)selectedItem;
            }

            // Set title bar.
            if (this._selectedItem == null)
            {
                // add mode. case.
                this.Title = ApplicationStrings.colorReplaceProp_title;
            }
            else if (!Foundation.SystemState.LogonState.HasAuthority("ColorReplaceManagerView_Edit"))
            {
                // reference mode. case.
                this.Title = ApplicationStrings.colorReplaceReference_title;
            }
            else
            {
                // edit mode. case.
                this.Title = ApplicationStrings.colorReplaceEdit_title;
            }

            // Window size.
            this.Width = WIDTH;
            this.Height = HEIGHT;

            // set local data mode.
            this._isLocalDataMode = isLocalDataMode;
        }

        /// <summary>
        /// ダイアログを表示します。
        /// </summary>
        /// <param name="callerback">ウィンドウが閉じられた時のコールバックです。</param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            // When StartOpening returns true the call stops at once, so no model, view model or
            // view is created for it.
            if (this.StartOpening())
            {
                return;
            }

            // Create model
            var model = new ColorReplacePropModel(this, this._isLocalDataMode);
            // The flags are copied onto the model before Load is called; a change to IsJobProp
            // after this point does not reach this model.
            model.IsEdit = this._isEdit;
            model.SelectedItem = this._selectedItem;
            model.IsJobProp = _isJobProp;
            model.Load(
                result =>
                {
                    // Both failure paths end in CancelOpening. Only the service failure shows a
                    // message; a missing resource (IsRscNotExist) cancels without one.
                    if (result)
                    {
                        // The view model is built only after a successful load, so the dialog
                        // never opens on a model whose load failed.
                        var vm = new ColorReplacePropVM(model);

                        //if job prop and contains resource ope
                        if (_isJobProp && TalviTec.PPSP.Foundation.SystemState.LogonState.AddAuthorities.Contains("ResourceOpe"))
                        {
                            // The save-as button is added only when the job-property flag is set
                            // and the logged-on user's added authorities contain ResourceOpe. The
                            // command gets the view model, model and this factory, so it can write
                            // the copied name back to all of them.
                            vm.setFirstExtraButton(TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.ColorReplaceProp_SaveAtOtherName_Button, new SaveAsCommandImpl(vm, model, this));
                        }

                        // callerback is not called by this method; it is passed on to
                        // CreateDialogView together with the view name.
                        this.CreateDialogView(vm, "ColorReplacePropView", callerback);
                    }
                    else
                    {
                        // Show error.
                        if (model.IsRscNotExist)
                        {
                            // The content of properties of selected item is not found in the repository.
                            this.CancelOpening();
                        }
                        else
                        {
                            // Service call error.
                            AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                            this.CancelOpening();
                        }
                    }
                });
        }

        /// <summary>
        /// ジョブプロパティフラグ
        /// </summary>
        public bool IsJobProp { get { return _isJobProp; } set { if (value != _isJobProp) { _isJobProp = value; } } }

        /// <summary>
        /// Command to save as new setting
        /// </summary>

        public class SaveAsCommandImpl : ActiveCommandBase<ColorReplacePropVM>
        {
            /// <summary>
            /// References captured at construction, so the command acts on the same view model,
            /// model and factory the dialog was built from.
            /// </summary>
            ColorReplacePropVM _vm;
            ColorReplacePropModel _model;
            ColorReplacePropFactory _factory;

            public SaveAsCommandImpl(ColorReplacePropVM vm, ColorReplacePropModel model, ColorReplacePropFactory factory)
                : base(vm)
            {
                _vm = vm;
                _model = model;
                _factory = factory;
            }

            /// <summary>
            /// Always executable; whether the button exists at all is decided only in ShowDialog.
            /// </summary>
            public override bool CanExecute(object parameter)
            {
                return true;
            }

            public override void Execute(object parameter)
            {
                // The copy dialog is seeded with a PropDict that the model builds from its current
                // state.
                TalviTec.PPSP.PrintService.PropDict prop = _model.CreateUpdateInfo();

                var copyDialog = new ColorReplaceCopyFactory(prop);
                copyDialog.ShowDialog((result, dict) =>
                {
                    // A null dictionary leaves the view model and factory untouched. A non-null
                    // one is cast to PropDict, and its Name and Comment are read from it. The new
                    // name then goes to both Name and OriginalName, and to this factory through
                    // SetFactoryProps with a null first argument.
                    if (dict != null)
                    {
                        var newName = ((TalviTec.PPSP.PrintService.PropDict)dict).Get<string>("Name");
                        _vm.Name = newName;
                        _vm.OriginalName = newName;
                        _vm.Comment = ((TalviTec.PPSP.PrintService.PropDict)dict).Get<string>("Comment");
                        _factory.SetFactoryProps(null, newName);
                    }
                });


            }
        }
}

}
