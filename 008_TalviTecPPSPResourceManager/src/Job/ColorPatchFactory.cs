using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Portability.Controls;
using System.Windows;
using System;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Job
{
    /// <summary>
    /// カラーパッチ設定ダイアログ
    /// </summary>
    public class ColorPatchFactory : DialogFactory<ColorPatchModel, ColorPatchVM, ColorPatchFactoryView>
    {
        private bool _IsLocalDataMode;
        /// <summary>
        /// Record set name used when none is set through SetJobPropRecSetName.
        /// </summary>
        private string _strRecSetName = "SYSTEM_DEFAULT";

        public ColorPatchFactory()
        {
            Title = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.ColorPatch_Setting_title;
            Buttons = (int)DialogViewButtons.OKCancel;
            Width = 900;
            Height = 600;
        }

        public ColorPatchFactory(bool isProp)
        {
            _strRecSetName = "SYSTEM_DEFAULT";
            Title = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.ColorPatch_Setting_title;
            Buttons = (int)(isProp ? DialogViewButtons.OKCancel | DialogViewButtons.Help : DialogViewButtons.OKCancel);
            Width = 900;
            Height = 600;
        }

        /// <summary>
        /// DB使用の場合のRecSetNameを登録する
        /// </summary>
        /// <param name="strRecSetName"></param>
        public void SetJobPropRecSetName(string strRecSetName)
        {
            _strRecSetName = strRecSetName;
        }

        /// <summary>
        /// ローカルDB使用の場合はモードを可とする
        /// </summary>
        /// <param name="bMode"></param>
        public void SetJobPropIsLocalDataMode(bool bMode)
        {
            _IsLocalDataMode = bMode;
        }

        public override void ShowDialog()
        {
            // StartOpening returning true means a dialog is already opening or open, so a second
            // one is not created.
            if (StartOpening())
            {
                return;
            }

            var model = new ColorPatchModel();
            var vm = new ColorPatchVM(model, null);
            CreateDialogView(vm);
        }

        public override void ShowDialog(System.Action<string, object> action)
        {
            ShowDialog(action, null);
        }

        public void ShowDialog(System.Action<string, object> action, string selectName)
        {
            if (StartOpening())
            {
                return;
            }

            // Local data is used only when the application is standalone and local mode was
            // requested.
            bool localEx = ServiceLocator.Standalone && _IsLocalDataMode;
            var model = new ColorPatchModel(this, localEx);

            model.IsJobProp = true;     // Job属性
            model.SetModel(model.JobRecType);
            model.JobRecSetName = _strRecSetName;

            ((DialogModel)model).Load((result) =>
            {
                if (result)
                {
                    var vm = new ColorPatchVM(model, selectName);
                    var fView = new ColorPatchFactoryView(vm);
                    CreateDialogView(vm, fView, action);
                    DialogView.Closed += new System.EventHandler(addDialog_Closed);
                }
                else
                {
                    CancelOpening();
                    if (model.IsLocalDataMode) // ローカル時はエラーとする
                    {
                        AsyncMessage.ShowWarningMessage(null, 1, "printerDriverApplication_file_notFound_msg");

                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    }
                }
            }
            );
        }

        /// <summary>
        /// Exceptions are only logged, so closing the dialog never throws to the caller.
        /// </summary>
        private void addDialog_Closed(object sender, System.EventArgs e)
        {
            try
            {
                var args = new ServerEventArgs(true);
                args.ArgsAdd("result", DialogView.DialogResult == true);
                args.ArgsAdd("modified", true);
                ServiceLocator.Event.RemoveEventHandler("JobRecSetRefresh", FactoryClosed);
            }
            catch (System.Exception ex)
            {
                Logger.Debug(ex.StackTrace);
            }
        }

        private void FactoryClosed(ServerEventArgs e)
        {
        }
    }

}
