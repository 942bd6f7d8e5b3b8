using System;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using System.Windows;
using TalviTec.PPSP.Framework.Views;


namespace TalviTec.PPSP.ResourceManager.Cms
{
    public class EnvironmentSettingFactory : DialogFactory<EnvironmentSettingModel, EnvironmentSettingVM, EnvironmentSettingView>
    {
        #region Constant Field

        /// <summary>
        /// dialog width
        /// </summary>
        private const int WIDTH = 400;

        /// <summary>
        /// dialog height
        /// </summary>
        private const int HEIGTH = 320;

        #endregion

        #region constructor
        /// <summary>
        /// A fixed 400 by 320 dialog with OK, Apply and Cancel buttons.
        /// </summary>
        public EnvironmentSettingFactory()
        {
            // [Environment Setting]:dialog  title
            this.Title = ApplicationStrings.EnvironmentSettingView_Title;
            this.Width = WIDTH;
            this.Height = HEIGTH;
            // Flags combined with a bitwise OR; the dialog base reads which buttons to show from
            // them.
            this.Buttons = (int)(DialogViewButtons.OK | DialogViewButtons.Apply | DialogViewButtons.Cancel);
        
        }
        #endregion

        /// <summary>
        /// showDialog
        /// </summary>
        /// <param name="callback">Call back to caller with following parameters:
        /// string : name of the button which has been pressed, ie. "OK", "Cancel", "Apply", "ModeAll" etc.
        /// object : deliverable by this dialog
        /// </param>
        public override void ShowDialog(Action<string, object> callback)
        {
            // StartOpening returning true is taken to mean the dialog is already opening, so a
            // second call does nothing.
            if (!this.StartOpening())
            {                
                var model = new EnvironmentSettingModel(this); 
                model.Load(result =>
                {
                    if (result)
                    {
                        var viewmodel = new EnvironmentSettingVM(model);

                        // The view is created only after a successful load, so the dialog never
                        // opens without data.
                        this.CreateDialogView(viewmodel, callback, false);
                    }
                    else
                    {
                        // On a load failure the opening state is cancelled so that a later
                        // ShowDialog call can try again.
                        this.CancelOpening();
                        AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    }
                });
                
            }
        }
    }
}
