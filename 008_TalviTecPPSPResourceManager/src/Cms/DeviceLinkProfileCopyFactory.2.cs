/*
 * Opens the dialog that saves a device link profile under another name. The constructor fixes the
 * size and title and stores the starting name, comment, selected item and parent model. ShowDialog
 * hands these to a new copy model, waits for its Load, and only then builds the view model and the
 * view.
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Common.Types;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    public class DeviceLinkProfileCopyFactory : DialogFactory<DeviceLinkProfileCopyModel, DeviceLinkProfileCopyVM, DeviceLinkProfileCopyView>
    {
        const int DIALOG_HEIGHT = 270;
        const int DIALOG_WIDTH = 400;

        DeviceLinkProfileItemModel _selectedItem;
        /// <summary>
        /// Passed through unchanged to the model as ParentModel.
        /// </summary>
        public DeviceLinkProfileAdjustModel parentmodel { get; set; }
        private string _profileName = string.Empty;
        private string _comment = string.Empty;

        public DeviceLinkProfileCopyFactory(string profileName, string comment, DeviceLinkProfileItemModel selectedItem, DeviceLinkProfileAdjustModel _parentmodel)
        {
            _selectedItem = selectedItem;
            Height = DIALOG_HEIGHT;
            Width = DIALOG_WIDTH;
            Title = ApplicationStrings.UserTrcProp_SaveAtOtherName_Button;
            _profileName = profileName;
            _comment = comment;
            this.parentmodel = _parentmodel;
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            // A true result from StartOpening ends the call before any model is created.
            if (StartOpening())
            {
                return;
            }
            var model = new DeviceLinkProfileCopyModel( _profileName,  _comment);
            model.SelectedItem = _selectedItem;
            model.ParentModel = this.parentmodel;
            // On success the view model wraps this same model. On failure an error message is
            // shown and CancelOpening is called instead of creating the view.
            model.Load(result =>
            {
                if (result == true)
                {
                    var vm = new DeviceLinkProfileCopyVM(model);
                    CreateDialogView(vm, callerback);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    CancelOpening();
                }
            });
        }
    }
}
