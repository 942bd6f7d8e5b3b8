/*
 * Opens the job settings dialog. The two setters store a resource set name and a local-data flag,
 * and the two-argument ShowDialog reads them when it builds a FormModel. That method then loads
 * the model asynchronously and creates the view model, view and dialog only if the load succeeds;
 * if it fails, it cancels the opening and shows a message. When the dialog closes, a handler
 * builds the result arguments and removes FactoryClosed from the "JobRecSetRefresh" event.
 */
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Services;
using System;
using System.Windows;

using ResourceCommon = TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Job
{
    public class FormFactory : DialogFactory<FormModel, FormVM, FormFactoryView>
    {
        /// <summary>
        /// Set through SetJobPropIsLocalDataMode, and it has an effect only when
        /// ServiceLocator.Standalone is also true.
        /// </summary>
        bool _IsLocalDataMode = false;
        /// <summary>
        /// Copied into both JobRecSetName and JobPropResourceSet of the model at open time; it
        /// stays "SYSTEM_DEFAULT" unless SetJobPropRecSetName replaces it.
        /// </summary>
        string _strRecSetName = "SYSTEM_DEFAULT";

        //
        // コンストラクタ
        //

        public FormFactory()
        {
            Title = ResourceCommon.ApplicationStrings.form_Setting_title;
            Buttons = (int)DialogViewButtons.OKCancelApply;
            Width = 900;
            Height = 600;
        }

        public FormFactory(bool isProp)
        {
            _strRecSetName = "SYSTEM_DEFAULT";
            Title = ResourceCommon.ApplicationStrings.form_Setting_title;
            // isProp only changes how the button flags are written: OKCancel combined with Apply,
            // or the single OKCancelApply value.
            if (isProp)
            {
                Buttons = (int)(DialogViewButtons.OKCancel | DialogViewButtons.Apply);
            }
            else
            {
                Buttons = (int)DialogViewButtons.OKCancelApply;
            }
            Width = 900;
            Height = 600;
        }

        //
        // パブリックメソッド
        //
        public void SetJobPropRecSetName(String strRecSetName)
        {
            // The value is read only when ShowDialog(action, selectName) builds the model, so this
            // must be called before that.
            _strRecSetName = strRecSetName;
        }

        public void SetJobPropIsLocalDataMode(bool bMode)
        {
            _IsLocalDataMode = bMode;
        }

        // ------------------------------------------------------------------
        // ShowDialog (
        // 機能：　ダイアログ表示
        // 引数：　なし
        // 返り値：なし
        // ------------------------------------------------------------------
        public override void ShowDialog()
        {
            var model = new FormModel();
            var vm = new FormVM(model);
            // This overload skips StartOpening, loading and the Closed handler, and shows a
            // default model.
            CreateDialogView(vm);
        }

        //
        // オーバーライド
        //

        public override void ShowDialog(Action<string, object> action)
        {
            // Forwards with selectName null.
            ShowDialog(action, null);
            return;
        }

        //
        // パブリックメソッド
        //

        // ------------------------------------------------------------------
        // ShowDialog (
        // 機能：　ダイアログ表示
        // 引数：　action, selectName
        // 返り値：なし
        // ------------------------------------------------------------------
        public void ShowDialog(Action<string, object> action, string selectName = null)
        {
            // Stops when StartOpening returns true; the failed-load path below calls CancelOpening
            // to undo this opening.
            if (StartOpening())
            {
                return;
            }

            int nTest;
            bool bLocalMode;

            // Both conditions are needed, so standalone with the flag false still gives bLocalMode
            // false.
            if (ServiceLocator.Standalone && _IsLocalDataMode)
            {
                nTest = 1;
            }
            else
            {
                nTest = 0;
            }

            if (nTest == 1)
            {
                bLocalMode = true;
            }
            else
            {
                bLocalMode = false;
            }

            var model = new FormModel(this, bLocalMode);
            model.IsJobProp = true;
            model.SetModel(model.JobRecType);
            model.JobRecSetName = _strRecSetName;
            model.JobPropResourceSet = _strRecSetName;
            // The dialog is built inside the callback, so nothing is shown until Load reports a
            // result.
            model.Load((res) =>
            {
                if (res)
                {
                    var vm = new FormVM(model, selectName);
                    var dv = new FormFactoryView(vm);

                    CreateDialogView(vm, dv, action, false);
                    // Subscribed after CreateDialogView, so closing this dialog runs
                    // addDialog_Closed.
                    DialogView.Closed += addDialog_Closed;
                }
                else
                {
                    CancelOpening();
                    // In local data mode a failed load shows a file-not-found warning; otherwise
                    // it shows a service call error.
                    if (model.IsLocalDataMode == true)
                    {
                        AsyncMessage.ShowWarningMessage(null, (int)ASyncMessageButtons.OK, "printerDriverApplication_file_notFound_msg");
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    }
                }
            });
        }

        private void addDialog_Closed(object sender, EventArgs e)
        {
            try
            {
                var eventArgs = new ServerEventArgs(true);
                // "result" is true only when DialogResult is exactly true, so null counts as
                // false; "modified" is always true.
                eventArgs.ArgsAdd("result", DialogView.DialogResult == true);
                eventArgs.ArgsAdd("modified", true);

                ServiceLocator.Event.RemoveEventHandler("JobRecSetRefresh", FactoryClosed);
            }
            catch (Exception ex)
            {
                // Any exception here is only logged at debug level and is not rethrown.
                Logger.Debug(ex.StackTrace);
            }
        }

        private void FactoryClosed(ServerEventArgs e)
        {
        }
    }
}
