/*
 * Dialog factory for editing the printable area. The constructor sets the title, OK and Cancel
 * buttons and a size chosen by pointing device, and keeps the parameter. ShowDialog builds an
 * EditPrintableAreaModel from that parameter and loads it, creating the view model and dialog only
 * when the load reports success and otherwise showing the serviceCall_error message.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Views;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Job
{
    public class EditPrintableAreaFactory : DialogFactory<EditPrintableAreaModel, EditPrintableAreaVM, EditPrintableAreaView>
    {
        #region Field
        private EditPrintableAreaParameter actionParameter;
        #endregion

        #region Constructor
        public EditPrintableAreaFactory(EditPrintableAreaParameter parameter)
        {
            Title = Foundation.Resources.Messages.ApplicationStrings.Imposition_printable_area_title;
            Buttons = (int)(DialogViewButtons.OK | DialogViewButtons.Cancel);

            // A touch pointing device gets a larger 580 by 450 dialog; any other device gets 340
            // by 360.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                this.Width = 580;
                this.Height = 450;
            }
            else
            {
                Width = 340;
                Height = 360;
            }
            actionParameter = parameter;
        }
        #endregion

        #region Override
        public override void ShowDialog()
        {
            var model = new EditPrintableAreaModel(actionParameter);
            // The dialog is created inside the callback, so nothing is shown until the load has
            // completed.
            model.Load(result =>
            {
                if (result)
                {
                    var vm = new EditPrintableAreaVM(model);
                    CreateDialogView(vm);
                }
                else
                {
                    TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                }
            });
        }
        #endregion
    }
}
