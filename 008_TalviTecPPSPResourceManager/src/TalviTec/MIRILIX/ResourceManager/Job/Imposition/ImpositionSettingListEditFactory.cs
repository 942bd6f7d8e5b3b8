/*
 * Builds the dialog for editing the imposition setting selected in the editor view model. It sizes
 * and titles the dialog from that setting and tells the editor when the dialog closes.
 */
using TalviTec.MIRILIX.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.MIRILIX.ResourceManager.Job.Imposition.Views;

namespace TalviTec.MIRILIX.ResourceManager.Job.Imposition
{
    public class ImpositionSettingListEditFactory : DialogFactory<ImpositionSettingItemModel, ImpositionSettingListEditViewModel, ImpositionSettingListEditView>
    {
        private readonly double _dlgWidth;
        private readonly double _bookBindDlgWidth;
        public ImpositionSettingItemModel Model { get; set; }

        public ImpositionSettingListEditViewModel ViewModel { get; set; }

        public ImpositionSettingListEditFactory(ImpositionEditorViewModel vm)
        {
            _dlgWidth = 460;
            _bookBindDlgWidth = 750;
            // The selected setting gets the editor as its ChildDataContext, which the close
            // handler later uses to report that the dialog closed.
            Model = vm.SelectedSettingItem;
            Model.ChildDataContext = vm;
            // The book-binding setting keeps its own title and gets a dialog 750 wide. Any other
            // setting is titled by its property name at width 460.
            Title = Model.Title.Equals(ApplicationStrings.BindFoldPrintTypeView_Title) ? Model.Title : Model.PropertyName;
            Buttons = ButtonType.OK | ButtonType.Cancel;
            Width = Model.Title.Equals(ApplicationStrings.BindFoldPrintTypeView_Title) ? _bookBindDlgWidth : _dlgWidth;
        }

        public override void ShowDialog()
        {
            // When StartOpening returns true, no view model, close handler or view is created.
            if (StartOpening())
            {
                return;
            }
            ViewModel = new ImpositionSettingListEditViewModel(Model);
            ViewModel.Factory = this;

            // On close the view model's OnClosing runs first, then the editor's
            // SettingEditDialogClosed.
            CloseHandler += (s, e) =>
            {
                ViewModel.OnClosing();
                Model.ChildDataContext.SettingEditDialogClosed();
            };

            CreateDialogView(ViewModel, null);
        }

    }
}
