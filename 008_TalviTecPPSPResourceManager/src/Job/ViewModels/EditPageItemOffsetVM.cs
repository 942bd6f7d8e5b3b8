/*
 * Edits the page item X and Y offsets in the user's display unit, while the model keeps them in
 * Cep units. Apply checks both offsets against fixed bounds of minus one to plus one inch and
 * commits only when both are in range.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Job.Imposition;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Framework.ViewModels;
using System;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    public class EditPageItemOffsetVM : DefaultDialogViewModel<EditPageItemOffsetModel>
    {
        public EditPageItemOffsetVM(EditPageItemOffsetModel model) : base(model)
        {
            // Bounds are fixed at construction as inch values converted to the UI unit, so a later
            // change of unit does not update them.
            MinOffsetX = ConvertUnitUtility.InchToUIDouble(-1d);
            MaxOffsetX = ConvertUnitUtility.InchToUIDouble(1d);

            MinOffsetY = ConvertUnitUtility.InchToUIDouble(-1d);
            MaxOffsetY = ConvertUnitUtility.InchToUIDouble(1d);
        }

        public double OffsetX
        {
            // Each read converts the stored Cep value, so the value shown always follows the
            // model.
            get { return ConvertUnitUtility.CepToUiDouble(Model.OffsetX); }
            // Each write converts back to Cep, so a value that is displayed and then written again
            // may round.
            set { Model.OffsetX = ConvertUnitUtility.UiToCep(value); }
        }

        public double OffsetY
        {
            get { return ConvertUnitUtility.CepToUiDouble(Model.OffsetY); }
            set { Model.OffsetY = ConvertUnitUtility.UiToCep(value); }
        }

        public double MinOffsetX { get; private set; }
        public double MaxOffsetX { get; private set; }

        public double MinOffsetY { get; private set; }
        public double MaxOffsetY { get; private set; }

        public string CurrentUnit
        {
            get { return InternationalPreference.Current.CurrentUnit; }
        }
       
        public override void Apply(System.Action<bool> completed)
        {
            // One axis out of range is enough to refuse; for example, X = 1.2 inches with Y = 0 is
            // refused.
            if (PageItemHelper.OutOfRange(this.OffsetX, this.MinOffsetX, this.MaxOffsetX)
                || PageItemHelper.OutOfRange(this.OffsetY, this.MinOffsetY, this.MaxOffsetY))
            {
            	// ダイアログボタン アクティブ
			AsyncMessageViewBase.NotifyEventHandler handler = new AsyncMessageViewBase.NotifyEventHandler(
				(object sender, AsyncMessageNotifyEventArgs e)=>{completed(false);});
			// メッセージポップアップ
                AsyncMessage.ShowWarningMessage(handler, "imposition_illegal_offset");
                // completed(false) is called from the message handler, when the warning raises its
                // notify event, and not here.
                return;
            }

            // The base class commits only when both offsets are in range.
            base.Apply(completed);
        }
    }
}
