/*
 * Opens the imposition template editor for the job's current template and adds a button to save
 * the layout under another name. Execute picks a touch or standard editor factory from the
 * pointing device setting and gives both the same nested manager model, template name and extra
 * save-as button. That button runs ShowEditDialog, whose OK result writes the new name into both
 * the job view model and the open editor. In the standard editor only, an OK that changes book
 * binding or imports a template clears the job's special page list.
 */
using System;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Views;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Job.Imposition;
using System.Linq;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Models;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands {
    /// <summary>
    /// Command for Imposition Settings File Edit
    /// </summary>
    public class ImpositionSettingsFileEditCommand : ActiveCommandBase<JobPropsViewModel> {

        /// <summary>
        /// Differs from its base only by setting JobRecOperate to 2 in the constructor.
        /// </summary>
        class JobPropertyImpositionManagerModel : ImpositionManagerModel {
            public JobPropertyImpositionManagerModel() {
                JobRecOperate = 2;
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ImpositionSettingsFileEditCommand(JobPropsViewModel viewModel)
            : base(viewModel) {
        }

        /// <summary>
        /// Execute decide
        /// </summary>
        public override bool CanExecute(object parameter) {
            // Enabled only when the unit is enabled, the imposition type parses to 1 and a
            // template name is set. int.Parse throws on a null or non-integer ImpositionTypeUI, so
            // that value must hold an integer string.
            if (!_viewModel.IsImpositionSettingsFileUnitEnabled)
                return false;

            if (int.Parse(_viewModel.ImpositionTypeUI) != 1)
                return false;

            if (string.IsNullOrEmpty(_viewModel.ImpositionTemplate))
                return false;

            return true;
        }

        /// <summary>
        /// EDIT Command
        /// </summary>        
        public override void Execute(object parameter) {
            // Any exception raised here is swallowed after its stack trace is logged at debug
            // level.
            try {

                // Create ImpositionManagerModel (in ResourceManager)
                var mgrModel = new JobPropertyImpositionManagerModel() { JobRecListName = _viewModel.ImpositionTemplate };

                // Show Imposition Editor
                if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch) {
                    // The touch editor gets no JobPropId, special-page flag, settings dictionary
                    // or close handler, unlike the standard path below.
                    var factory = new ImpositionEditorTouchFactory(mgrModel, _viewModel.Model.JobRscSetName, _viewModel.ImpositionTemplate);
                    mgrModel.IsJobProp = true;
                    mgrModel.JobPropResourceSet = _viewModel.JobRscSetName;

                    // Name and comment stay read-only in the editor; a new name is given only
                    // through the extra save-as button.
                    factory.IsReadOnlyEditComment = true;
                    factory.IsReadOnlyEditName = true;

                    //Add Button "保存(名称を付けて保存)"
                    AddFirstExtraButton(factory);

                    factory.ShowEditDialog();
                }
                else {
                    var factory = new ImpositionEditorFactory(mgrModel, _viewModel.Model.JobRscSetName, _viewModel.ImpositionTemplate);
                    factory.IsSpecialPageSettings = _viewModel.Model.IsSpecialPageSettings;
                    mgrModel.IsJobProp = true;
                    mgrModel.JobPropId = _viewModel.Id;
                    mgrModel.JobPropResourceSet = _viewModel.JobRscSetName;

                    factory.IsReadOnlyEditComment = true;
                    factory.IsReadOnlyEditName = true;

                    //Add Button "保存(名称を付けて保存)"
                    AddFirstExtraButton(factory);


                    // Put Settings information
                    var setDict = new PropDict();
                    // Only these four variable-print and form-mapping values are copied from the
                    // merged job properties and passed to the editor.
                    var allProps = _viewModel.Model.CreateMergedProperty();
                    new[] { "VariablePrintMode", "FormJobMapping", "ImpositionVariablePrintMode", "ImpositionFormJobMapping" }.ToList().ForEach(
                        key => setDict.Add(key, allProps.Get<object>(key))
                    );

                    // Set Callback when closed
                    factory.CloseHandler += (s, e) => {
                        // Any result other than OK leaves the special pages untouched. The casts
                        // assume the DataContext is an ImpositionEditorViewModel whose Model is an
                        // ImpositionEditorModel.
                        if (factory.DialogView.DialogResult != true) return;
                        if (((ImpositionEditorViewModel)factory.DialogView.DataContext).Model.IsBookBindChanged || ((ImpositionEditorModel)((ImpositionEditorViewModel)factory.DialogView.DataContext).Model).IsTemplateImport) {
                            _viewModel.Model.DeleteAllSpecialPagesList();
                        }
                    };
                    factory.ShowEditDialog(setDict);
                }
            }
            catch (Exception e) {
                Logger.Debug(e.StackTrace);
            }
        }

        /// <summary>
        /// Two overloads with the same body, one per factory type; the button's command receives
        /// the editor's view model and opens the save-as dialog with it.
        /// </summary>
        public void AddFirstExtraButton(ImpositionEditorFactory factory) {
            factory.FirstExtraTitle = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.impEditLayout_SaveAtOtherName;
            factory.FirstExtraCommand = new DelegateCommand<ImpositionEditorViewModel>(
                   vm => ShowEditDialog(vm)
             );
        }

        public void AddFirstExtraButton(ImpositionEditorTouchFactory factory) {
            factory.FirstExtraTitle = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.impEditLayout_SaveAtOtherName;
            factory.FirstExtraCommand = new DelegateCommand<ImpositionEditorViewModel>(
                   vm => ShowEditDialog(vm)
             );
        }

        public void ShowEditDialog(ImpositionEditorViewModel vm) {
            // The save-as dialog works on a new model built from the editor model's merged
            // dictionary.
            var model = new ImpositionEditorModel(vm.Model.GetMergedDict());
            model.SetOperateMode(1);
            var factory = new LayoutPropsConfigFactory(model);
            factory.Title = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.impEditLayout_SaveAtOtherName;

            // On OK the job's special pages are deleted and the current manager's special-page
            // flag is cleared. The new resource name and comment are then written to the job view
            // model and the still-open editor, before the editor's UI is refreshed and its
            // undo/redo history cleared.
            factory.CloseHandler += (s, e) => {
                if (factory.DialogView.DialogResult != true) return;
                _viewModel.Model.DeleteAllSpecialPagesList();
                ((LayoutPropsConfigVM)factory.DialogView.DataContext).Model.GetCurrentMgrInstance().IsSpecialPageSettings = false;
                _viewModel.ImpositionTemplate = model.ResourceName;
                vm.Model.JobRecListName = model.ResourceName;
                vm.Model.JobRecListComment = model.Comment;
                vm.Model.SetOperateMode(2);
                vm.UpdateUIProperties(); //update all ui properties
                vm.Model.ClearResetUndoRedo();
            };

            factory.ShowDialog(_viewModel.ImpositionTemplate);
        }
    }

}
