/*
 * Opens the imposition editor for the current job: builds a merged copy of the job properties,
 * seeds book binding, a blank list name and comment and the template imposition mode, and passes
 * them with a callback to the dialog factory; the callback writes the edited values back into the
 * model, and any exception is logged and swallowed.
 */
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using System;
using System.Linq;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    /// <summary>
    /// 面付け設定を押下時に実行されるコマンド
    /// </summary>
    public class ImpositionSettingsCommand : ActiveCommandBase<JobPropsViewModel>
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="viewModel">JobPropsViewModel</param>
        public ImpositionSettingsCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        { }

        /// <summary>
        /// 実行できるかどうか判定する
        /// </summary>
        /// <param name="parameter">parameter</param>
        /// <returns>true</returns>
        public override bool CanExecute(object parameter)
        {
            // Always enabled; no model state is checked.
            return true;
        }

        /// <summary>
        /// 実行する
        /// </summary>
        /// <param name="parameter">parameter</param>
        public override void Execute(object parameter)
        {
            try
            {
                JobPropsBaseModel model = _viewModel.Model;
                PropDict properties = model.CreateMergedProperty();
                properties.Set("BookBind", model.BookBind);
                properties.Set("JobRecListName", "");
                properties.Set("JobRecListComment", "");
                // The dialog receives the template imposition-mode value, not the model's own
                // ImpositionMode.
                properties.Set("ImpositionMode", EnumExtentions.GetValue(CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE.IMPOSITION_MODE).ToString());

                Action<string, object> callback = (result, dict) =>
                    {
                        // A null result leaves the model untouched.
                        if (dict == null)
                        {
                            return;
                        }
                        PropDict properties1 = (PropDict)dict;
                        // Restoring the model's mode before SetModifiedDict keeps the template
                        // value from being written to the model.
                        properties1.Set("ImpositionMode", model.ImpositionMode);

                        model.SetModifiedDict(properties1, true);
                        // BookBind is copied back only when the returned dictionary contains it.
                        if (properties1.Contains("BookBind"))
                        {
                            model.BookBind = properties1.Get<string>("BookBind");
                        }
                    };

                ImpositionEditDialogFactory moreInfo = new ImpositionEditDialogFactory(model.Name, model.Id, properties, callback);
                
                moreInfo.ShowDialog();
            }
            catch (Exception e)
            {
                // Only the stack trace is logged; the exception never reaches the caller.
                Logger.Debug(e.StackTrace);
            }
        }
    }
}
