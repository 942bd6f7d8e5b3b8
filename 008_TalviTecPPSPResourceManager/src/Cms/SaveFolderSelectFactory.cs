/*
 * Builds and opens the save-location dialog for one device. The constructor sets the device id,
 * title, size and OK/Cancel buttons. ShowDialog(callback) then creates the model, gives it
 * WhereFrom and loads it asynchronously. The view model and dialog view are created only after a
 * successful load; a failed load logs an error and cancels the opening.
 */
#region Using
using System;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Framework.Views;
#endregion

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// Public Folder Dialog Factory.
    /// </summary>
    public class SaveFolderSelectFactory : DialogFactory<SaveFolderSelectModel, SaveFolderSelectVM, SaveFolderSelectView>
    {
        #region private field
        /// <summary>
        /// The constructor body runs after this initializer and always replaces the value with its
        /// iotId argument.
        /// </summary>
        private uint _iotId = DeviceInfo.Items[0].Id;

        /// <summary>
        /// Set WhereFrom before ShowDialog: its value is passed to the model and view model only
        /// when the dialog is being built.
        /// </summary>
        private WHERE_FROM_ENUM _whereFrom = WHERE_FROM_ENUM.CMSTAB_OUTPUT;
        #endregion private field

        #region public field
        #endregion public field

        #region Property
        /// <summary>
        /// Where From
        /// </summary>
        public WHERE_FROM_ENUM WhereFrom
        {
            get
            {
                return _whereFrom;
            }
            set
            {
                _whereFrom = value;
            }
        }
        #endregion Property

        #region internal Class
        #endregion internal Class

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public SaveFolderSelectFactory(uint iotId)
            : base()
        {
            _iotId = iotId;
            Title = ApplicationStrings.deviceLinkProf_saveLocation_lbl;
            Width = 800;
            Height = 700;
            Buttons = (int)(DialogViewButtons.OK | DialogViewButtons.Cancel);
            CustomizedButtonLabels((int)DialogViewButtons.Cancel, "commonKey_cancel_btn");
        }
        #endregion Constructor

        #region Method

        #region public method
        /// <summary>
        /// Show the dialog.
        /// </summary>
        /// <param name="callerback">callback</param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            // A true result from StartOpening ends the call here, so no model is created and the
            // callback is not used.
            if (StartOpening())
            {
                return;
            }
            var model = new SaveFolderSelectModel(this, _iotId);
            model.WhereFrom = WhereFrom;
            model.Load((result) =>
            {
                if (result)
                {
                    // The view model is built only after the load reports success, so it always
                    // sees a loaded model.
                    var vm = new SaveFolderSelectVM(model);
                    vm.WhereFrom = WhereFrom;
                    CreateDialogView(vm, callerback);
                }
                else
                {
                    // This branch runs only when result is false, so the logged value is always
                    // False.
                    Logger.Error("Get Output properties failed by Other from {0}", result);
                    CancelOpening();
                }
            });
        }

        /// <summary>
        /// Show the dialog.
        /// </summary>
        public override void ShowDialog()
        {
            if (StartOpening())
            {
                return;
            }
        }
        #endregion public method

        #region private method
        #endregion private method
        #endregion Method
    }
}
