/*
 * Opens the imposition edit dialog from the job properties view model and writes the edited
 * settings back into the job model. Execute fills a property dictionary from the model and gives
 * the dialog factory a result handler that applies the returned dictionary. It also adds an extra
 * "save under another name" button and a close handler that can drop special-page settings. Any
 * exception raised while setting up or showing the dialog is logged at debug level and not
 * rethrown.
 */
using System;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Models;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.ResourceManager;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    public class ImpositionSettingsCommand : ActiveCommandBase<JobPropsViewModel>
    {
        public ImpositionSettingsCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }

        public override bool CanExecute(object parameter)
        {
            // The command is disabled whenever the file unit is disabled; otherwise it is enabled
            // only when ImpositionTypeUI parses to 2.
            if (!this._viewModel.IsImpositionSettingsFileUnitEnabled)  return false;

            return int.Parse(this._viewModel.ImpositionTypeUI) == 2;
        }

        public override void Execute(object parameter)
        {
            try
            {
                var model = this._viewModel.Model;
                var dict = model.CreateMergedProperty();

                // These entries prepare the dialog's input: the current binding, a blank list name
                // and comment, and the edit value for ImpositionMode.
                dict.Set("BookBind", model.BookBind);
                dict.Set("JobRecListName", "");
                dict.Set("JobRecListComment", "");
                dict.Set("ImpositionMode", CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE.IMPOSITION_EDIT.GetValue().ToString());
                // When a dictionary comes back, ImpositionMode is reset to the model's own value
                // before it is applied, so the edit value set above is not written into the model.
                // BookBind is copied back only if the key is present.
                Action<string,object> CloseHandler = (result, dictObj)=>
                {
                    if (dictObj != null)
                    {
                        var wkDict = (PropDict)dictObj;
                        wkDict.Set("ImpositionMode", model.ImpositionMode);
                        model.SetModifiedDict(wkDict, true);

                        if(wkDict.Contains("BookBind"))
                        {
                            model.BookBind = wkDict.Get<string>("BookBind");
                        }
                    }
                };

                ImpositionEditDialogFactory factory = new ImpositionEditDialogFactory(model, this._viewModel.JobRscSetName, dict, CloseHandler);
                AddFirstExtraButton(factory);
                // On OK only, if the editor imported a template or changed the binding, any
                // existing special-page settings are deleted.
                factory.CloseHandler += (s, e) =>
                {
                    if((factory.DialogView).DialogResult == true)
                    {
                        ImpositionEditorViewModel vm = (factory.DialogView).DataContext as ImpositionEditorViewModel;

                        if (vm.Model.IsTemplateImport || vm.Model.IsBookBindChanged)
                        {
                            if (model.IsSpecialPageSettings)
                            {
                                model.DeleteAllSpecialPagesList();
                            }
                        }
                    }
                };

                factory.ShowDialog();
            }
            catch (Exception ex)
            {
                Logger.Debug(ex.StackTrace);
            }
        }

        public void AddFirstExtraButton(ImpositionEditDialogFactory factory)
        {
            factory.FirstExtraTitle = ApplicationStrings.impEditLayout_SaveAtOtherName;
            factory.FirstExtraCommand = new DelegateCommand<ImpositionEditorViewModel>(vm =>
            {
                // The editor model is put into new-resource mode before the layout config dialog
                // is built from it.
                vm.Model.SetOperateMode((int)ImpositionEditorModel.OperateKind.CONFIG_NEW_RESOURCE);

                LayoutPropsConfigFactory lpcf = new LayoutPropsConfigFactory(vm.Model);
                lpcf.Title = ApplicationStrings.impEditLayout_SaveAtOtherName;

                lpcf.CloseHandler += (s, e) =>
                {
                    // On OK, special pages are cleared and the flag is turned off, the job view is
                    // pointed at the newly named template, and the open editor switches to
                    // template edit mode with its undo/redo state reset.
                    if((lpcf.DialogView).DialogResult == true)
                    {
                        _viewModel.Model.DeleteAllSpecialPagesList();
                        ((lpcf.DialogView).DataContext as LayoutPropsConfigVM).Model.GetCurrentMgrInstance().IsSpecialPageSettings = false;

                        _viewModel.ImpositionTypeUI = "1";
                        _viewModel.ImpositionTemplate = vm.Model.ResourceName;
                        factory.ToTemplateEditMode(vm.Model.ResourceName, vm.Model.Comment);
                        vm.Model.ClearResetUndoRedo();
                    }
                };

                lpcf.ShowDialog();
            }, null);

        }
    }
}
