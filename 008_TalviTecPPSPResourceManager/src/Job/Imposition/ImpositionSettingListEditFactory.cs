/*
 * Builds the OK/Cancel edit dialog for the setting currently selected in an
 * ImpositionEditorViewModel. The constructor takes that item, links it back to the editor through
 * ChildDataContext and sizes the dialog. ShowDialog creates the view model, registers the close
 * handler and shows the view. On close, the view model's OnClosing runs before the editor's
 * SettingEditDialogClosed.
 */
using System;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation.Resources.Messages;
using System.Windows;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Models;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition
{
    public class ImpositionSettingListEditFactory : DialogFactory<ImpositionSettingItemModel, ImpositionSettingListEditViewModel, Views.ImpositionSettingListEditView>
    {
        /// <summary>
        /// ダイアログ毎に異なる値
        /// </summary>
        public ImpositionSettingItemModel Model { get; set; }

        public ImpositionSettingListEditViewModel ViewModel { get; set; }

        /// <summary>
        /// サブダイアログ幅
        /// </summary>
        private readonly double _dlgWidth;
        private readonly double _bookBindDlgWidth;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="vm"></param>
        public ImpositionSettingListEditFactory(ImpositionEditorViewModel vm)           
        {
            this._dlgWidth = 460;
            this._bookBindDlgWidth = 750;

            // Model is the selected item object itself, so a selection is required before
            // construction; a null item fails on the next line.
            this.Model = vm.SelectedSettingItem;
            this.Model.ChildDataContext = vm;

            // Title and width use the same test. The item titled BindFoldPrintTypeView_Title keeps
            // that title and gets width 750, while any other item shows its PropertyName at width
            // 460.
            this.Title = (this.Model.Title.Equals(ApplicationStrings.BindFoldPrintTypeView_Title)) ? this.Model.Title : this.Model.PropertyName;
            this.Buttons = (int)DialogViewButtons.OKCancel;
            this.Width = (this.Model.Title.Equals(ApplicationStrings.BindFoldPrintTypeView_Title)) ? this._bookBindDlgWidth : this._dlgWidth;
        }

        /// <summary>
        /// ダイアログ表示
        /// </summary>
        public override void ShowDialog()
        {
            // When StartOpening returns true, the method returns before any view model or view is
            // created.
            if (this.StartOpening())
                return;

            this.ViewModel = new ImpositionSettingListEditViewModel(this.Model);
            this.ViewModel.Factory = this;
            // The handler is added on each call that passes StartOpening, so cleanup runs per
            // opened dialog and refers to the ViewModel field current at close time.
            this.CloseHandler += ((s, e) =>
            {
                //ダイヤログの終了処理
                ViewModel.OnClosing();
                this.Model.ChildDataContext.SettingEditDialogClosed();
            });
            this.CreateDialogView(this.ViewModel);
            return;

        }

    } // end of class ImpositionSettingListEditFactory
} // end of namespace TalviTec.PPSP.ResourceManager.Job.Imposition
