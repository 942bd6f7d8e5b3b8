using System;
using System.Collections.Generic;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Job
{
    /// <summary>
    /// Class that manages dialog of function for watermark settiong.
    /// </summary>
    public class WatermarkFactory : DialogFactory<WatermarkModel, WatermarkVM, WatermarkFactoryView>
    {
        private bool _IsLocalDataMode = false;

        /// <summary>
        /// Used as the resource-set name until SetJobPropRecSetName replaces it.
        /// </summary>
        private string _strRecSetName = "SYSTEM_DEFAULT";

        /// <summary>
        /// Constructor
        /// </summary>
        public WatermarkFactory()
        {
            Title = ApplicationStrings.watermarkSetting_title;
            Buttons = (int)DialogViewButtons.OKCancelApply;
            Width = 900;
            Height = 600;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public WatermarkFactory(bool isProp)
        {
            _strRecSetName = "SYSTEM_DEFAULT";
            Title = ApplicationStrings.watermarkSetting_title;

            // When called from properties, the Apply button is left out and only OK and Cancel are
            // offered.
            if (isProp)
            {
                Buttons = (int)(DialogViewButtons.OK | DialogViewButtons.Cancel);
            }
            else
            {
                Buttons = (int)DialogViewButtons.OKCancelApply;
            }
            Width = 900;
            Height = 600;
        }


        public void SetJobPropRecSetName(string strRecSetName)
        {
            _strRecSetName = strRecSetName;
        }

        public void SetJobPropIsLocalDataMode(bool bMode)
        {
            _IsLocalDataMode = bMode;
        }

        /// <summary>
        /// Show Dialog(Side Menu Call)
        /// </summary>
        public override void ShowDialog()
        {
            // Top Create Model
            var model = new WatermarkModel();

            //view model
            var vm = new WatermarkVM(model, null);

            //create view
            CreateDialogView(vm);
        }

        /// <summary>
        /// Show Dialog(for using file import call)
        /// </summary>
        public override void ShowDialog(System.Action<string, object> action)
        {
            // Open Check of Dialog
            if (StartOpening())
            {
                return;
            }

            // StartOpening has already run here and runs again in the overload, so its result on
            // that second call decides whether the dialog opens.
            ShowDialog(action, null);
        }

        /// <summary>
        /// Show Dialog(for using file import, automatic selection (file name) call)
        /// </summary>
        public void ShowDialog(System.Action<string, object> action, String selectName)
        {
            // Open Check of Dialog
            if (StartOpening())
            {
                return;
            }

            // Crate model
            var isLocalDataMode = ServiceLocator.Standalone && _IsLocalDataMode;
            var model = new WatermarkModel(this, isLocalDataMode);
            // property applicationi description only
            model.IsJobProp = true;
            model.SetModel(model.JobRecType);
            model.JobRecSetName = _strRecSetName;
            model.JobPropResourceSet = _strRecSetName;

            // Load ResourceList
            model.Load((result) =>
            {
                // if success
                if (result)
                {
                    // create view model
                    var vm = new WatermarkVM(model, selectName);

                    // create view
                    var addDialog = new WatermarkFactoryView(vm);

                    // create Dialog
                    CreateDialogView(vm, addDialog, action, false, null);

                    // register event
                    DialogView.Closed += new EventHandler(addDialog_Closed);
                }
                else
                {
                    // Dialog is not opened
                    CancelOpening();

                    // Check local mode or not
                    if (model.IsLocalDataMode)
                    {
                        // Check service return error code
                        AsyncMessage.ShowWarningMessage(null, 1, "printerDriverApplication_file_notFound_msg");
                    }
                    else
                    {
                        // Service error
                        AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    }
                }
            });
        }

        private void addDialog_Closed(object sender, EventArgs e)
        {
            try
            {
                // Parameter setting
                var setVal = new ServerEventArgs(true);
                // A null DialogResult counts as false; only an explicit true gives a true result.
                setVal.ArgsAdd<bool>("result", DialogView.DialogResult.GetValueOrDefault() && DialogView.DialogResult.HasValue);
                setVal.ArgsAdd<bool>("modified", true);

                // Remove handler
                ServiceLocator.Event.RemoveEventHandler("JobRecSetRefresh", FactoryClosed);
            }
            catch (Exception ex)
            {
                // Failures while closing are only logged, so closing the dialog never throws.
                Logger.Debug(ex.StackTrace);
            }
        }
        private void FactoryClosed(ServerEventArgs e)
        {
        }
    }
}
