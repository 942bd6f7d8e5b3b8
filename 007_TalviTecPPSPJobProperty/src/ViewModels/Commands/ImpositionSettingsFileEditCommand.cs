/*
 * Opens the imposition-template editor for the job's current template. CanExecute allows it only
 * while the imposition unit is enabled, ImpositionTypeUI parses to 1 and a template name is set.
 * Execute asks the job service for that template resource. On failure it shows a warning and
 * stops; on success it marks the data with the default template mode and opens the editor dialog.
 * A dictionary returned by the dialog is stamped with mode and UI type "2", merged into the job
 * model, and its BookBind value is copied across when present.
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    public class ImpositionSettingsFileEditCommand : ActiveCommandBase<JobPropsViewModel>
    {
        public ImpositionSettingsFileEditCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }

        public override bool CanExecute(object parameter)
        {
            // The checks run in order and stop at the first failure: the unit flag first, then
            // ImpositionTypeUI, which must hold an integer string because int.Parse throws
            // otherwise, then a non-empty template name.
            if (!_viewModel.IsImpositionSettingsFileUnitEnabled)
            {
                return false;
            }

            // ImpositionTypeUI
            if (int.Parse(_viewModel.ImpositionTypeUI) != 1)
            {
                return false;
            }

            // ImpositionTemplate
            if (string.IsNullOrEmpty(_viewModel.ImpositionTemplate))
            {
                return false;
            }

            return true;
        }

        public override void Execute(object parameter)
        {
            try
            {
                // kind and userID go to the resource lookup unchanged, together with the template
                // name.
                int kind = 2;
                string userID = "SYSTEM_DEFAULT";

                // The lookup answers through a callback with a property dictionary, where bResult
                // reports success and nDetail carries the failure code.
                ServiceLocator.Job.GetSelectJobResourcList(kind, userID, _viewModel.ImpositionTemplate, res =>
                {
                    if (!res.Get<bool>("bResult"))
                    {
                        // Detail -17 has its own message key, and every other failure shows the
                        // generic service-call error; no dialog opens in either case.
                        if (res.Get<int>("nDetail") == -17)
                        {
                            AsyncMessage.ShowWarningMessage(null, 1, "jobProps_template_notExist");
                        }
                        else
                        {
                            AsyncMessage.ShowWarningMessage(null, 1, "serviceCall_error");
                        }
                        return;
                    }
                    // The dialog receives the service result with ImpositionMode set to the
                    // default template mode, written as a string.
                    res.Set("ImpositionMode", CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE.DEFAULT.GetValue().ToString());
                    Action<string, object> callBack = (result, dict) =>
                    {
                        // A null dictionary from the dialog leaves the job model untouched.
                        if (dict == null)
                        {
                            return;
                        }
                        PropDict dictAfterCallback = (PropDict)dict;
                        // Both values are forced to "2" before the merge, so the merged dictionary
                        // carries ImpositionTypeUI "2", while CanExecute enables the command only
                        // for 1.
                        dictAfterCallback.Set("ImpositionMode", "2");
                        dictAfterCallback.Set("ImpositionTypeUI", "2");
                        _viewModel.Model.SetModifiedDict(dictAfterCallback, true);
                        // Find Book
                        if (dictAfterCallback.Contains("BookBind"))
                        {
                            // BookBind is copied only when the dialog returned that key; otherwise
                            // the model keeps its previous value.
                            _viewModel.Model.BookBind = dictAfterCallback.Get<string>("BookBind");
                        }
                    };
                    var factory = new ImpositionEditDialogFactory(_viewModel.Model.Name, _viewModel.Model.Id, res, callBack);
                    factory.ShowDialog();
                });
            }
            catch (Exception e)
            {
                // An exception raised while starting the request is logged only as a debug stack
                // trace, and the user gets no message.
                Logger.Debug(e.StackTrace);
            }

        }


    }
}
