/*
 * Opens the calibration-creation file selection dialog at 810 by 500 with a localized title.
 * ShowDialog builds a CalibCreationFileSelectModel bound to this factory and loads it. On success
 * it wraps the model in a view model and creates the dialog view with the caller's callback; on
 * failure it logs the error and cancels the opening.
 */
using System;
using System.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Foundation;
using Messages = TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// 
    /// </summary>
    public class CalibCreationFileSelectFactory : DialogFactory<CalibCreationFileSelectModel, CalibCreationFileSelectVM, CalibCreationFileSelectView>
    {
        /// <summary>
        /// 
        /// </summary>
        public CalibCreationFileSelectFactory() : base()
        {
            this.Width = 810;
            this.Height = 500;
            this.Title = Messages.ApplicationStrings.calibCreation_fileSelect_title;            
        }

        /// <summary>
        /// 
        /// </summary>
        public override void ShowDialog(Action<string, object> callerback)
        {
            // start opening
            if (StartOpening())
            {
                return;
            }

            var model = new CalibCreationFileSelectModel(this);
            model.Load((result) =>
                {
                    if (result)
                    {
                        var vm = new CalibCreationFileSelectVM(model, this);
                        CreateDialogView(vm, callerback,false);
                    }
                    else
                    {
                        Logger.Error("CalibCreationFileSelectModel load failed.");
                        CancelOpening();
                    }
                });

            // This runs right after Load is started, whether the load succeeded or failed, and is
            // not reached when StartOpening returned true.
            base.ShowDialog(callerback);
        }
    }
}
