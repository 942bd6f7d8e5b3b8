/*
 * Builds a fixed 400×250 dialog titled with the save-under-another-name string, seeded with a
 * profile name, a comment and a property model. The callback overload first loads a
 * UserTrcCopyModel that is given this factory. Only if that load succeeds does it create the view
 * model and the view carrying the caller's callback. Otherwise it shows a service error and calls
 * CancelOpening.
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.ResourceManager.Cms.UserTRC.Models;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    public class UserTrcCopyFactory : DialogFactory<UserTrcCopyModel, UserTrcCopyVM, UserTrcCopyView>
    {
        private const int DIALOG_HEIGHT = 250;
        private const int DIALOG_WIDTH = 400;
        /// <summary>
        /// UserTrcModel
        /// </summary>
        public UserTrcModel TrcModel { get; set; }
        public UserTrcPropModel PropModel { get; set; }

        private string _profileName = string.Empty;
        private string _comment = string.Empty;

        public UserTrcCopyFactory(string profileName, string comment, UserTrcPropModel trcpropmodel)
        {
            this.Height = DIALOG_HEIGHT;
            this.Width = DIALOG_WIDTH;
            Title = Foundation.Resources.Messages.ApplicationStrings.UserTrcProp_SaveAtOtherName_Button;
            this._profileName = profileName;
            this._comment = comment;
            this.PropModel = trcpropmodel;
        }

        /// <summary>
        /// Show dialog
        /// </summary>
        public override void ShowDialog()
        {

            if (this.StartOpening())
            {
                return;
            }
        }

        /// <summary>
        /// Show dialog with callerback
        /// </summary>
        public override void ShowDialog(Action<string, object> callerback)
        {
            // Returns at once when StartOpening reports true, so no model, view model or view is
            // created.
            if (this.StartOpening())
            {
                return;
            }

            //create model
            var model = new UserTrcCopyModel(this._profileName, this._comment, this, this.PropModel);
            // The view model and view are built only after the model finishes loading
            // asynchronously; on failure an error is shown and CancelOpening ends this attempt
            // without a view.
            model.Load((result =>
            {
                if (result)
                {
                    //create viewmodel
                    UserTrcCopyVM vm = new UserTrcCopyVM(model);

                    //create UserTrcCopyView
                    CreateDialogView(vm, callerback);
                }
                else
                {
                    Framework.AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    this.CancelOpening();
                }
            }));
        }
    }
}
