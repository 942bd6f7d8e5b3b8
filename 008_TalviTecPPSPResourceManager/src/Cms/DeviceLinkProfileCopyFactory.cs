using System;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// show device link profile copy dialog IA03-C of CMS
    /// </summary>
    public class DeviceLinkProfileCopyFactory : DialogFactory<DeviceLinkProfileCopyModel, DeviceLinkProfileCopyVM, DeviceLinkProfileCopyView>
    {

        #region Constructer and Member
        /// <summary>
        /// Handed to the copy model so the copy dialog can work against the list it was opened
        /// from.
        /// </summary>
        public DeviceLinkProfileAdjustModel parentmodel { get; set; } 

        private const int DIALOG_HEIGHT = 270;
        private const int DIALOG_WIDTH = 400;
        private string _profileName = string.Empty;
        private string _comment = string.Empty;
        private DeviceLinkProfileItemModel _selectedItem;

        /// <summary>
        /// Profile name and comment prefill the copy model; the selected item is the profile being
        /// copied.
        /// </summary>
        public DeviceLinkProfileCopyFactory(string profileName, string comment, DeviceLinkProfileItemModel selectedItem, DeviceLinkProfileAdjustModel _parentmodel)
        {
            _selectedItem = selectedItem;
            this.Height = DIALOG_HEIGHT;
            this.Width = DIALOG_WIDTH;

            Title = ApplicationStrings.UserTrcProp_SaveAtOtherName_Button;
            _profileName = profileName;
            _comment = comment;
            parentmodel = _parentmodel;
        }

        #endregion

        public override void ShowDialog()
        {
            if (StartOpening())
            {
                return;
            }
            throw new NotImplementedException();
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            if (StartOpening())
            {
                return;
            }

            DeviceLinkProfileCopyModel model = new DeviceLinkProfileCopyModel(_profileName, _comment);
            model.SelectedItem = _selectedItem;
            model.ParentModel = parentmodel;
            model.Load((bool result) =>
            {
                if (result)
                {
                    DeviceLinkProfileCopyVM viewModel = new DeviceLinkProfileCopyVM(model);
                    CreateDialogView(viewModel, callerback, false);
                }
                else
                {
                    // Unlike the other dialogs here, a load failure is shown to the operator as a
                    // service call error before opening is cancelled.
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    CancelOpening();
                }
            });
        }
    }
}
