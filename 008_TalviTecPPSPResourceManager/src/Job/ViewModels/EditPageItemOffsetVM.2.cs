/*
 * Backs the page item offset dialog. X and Y offsets are shown as two-decimal UI values converted
 * from the model's units. The limits are fixed at minus one to one inch in UI units, and Apply
 * refuses to go on while either offset lies outside them.
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Job.Imposition;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    public class EditPageItemOffsetVM : DefaultDialogViewModel<EditPageItemOffsetModel>
    {
        public EditPageItemOffsetVM(EditPageItemOffsetModel model)
            : base(model)
        {
            // The limits are computed once here and never updated afterwards.
            this.MinOffsetX = ConvertUnitUtility.InchToUIDouble(-1d);
            this.MaxOffsetX = ConvertUnitUtility.InchToUIDouble(1d);
            this.MinOffsetY = ConvertUnitUtility.InchToUIDouble(-1d);
            this.MaxOffsetY = ConvertUnitUtility.InchToUIDouble(1d);
        }

        public double OffsetX
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble(Model.OffsetX, 2);
            }

            set
            {
                Model.OffsetX = ConvertUnitUtility.UiToCep(value);
            }
        }

        public double OffsetY
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble(Model.OffsetY, 2);
            }

            set
            {
                Model.OffsetY = ConvertUnitUtility.UiToCep(value);
            }
        }

        public double MinOffsetX { get; private set; }

        public double MaxOffsetX { get; private set; }

        public double MinOffsetY { get; private set; }

        public double MaxOffsetY { get; private set; }

        public string CurrentUnit
        {
            get { return InternationalPreference.Current.CurrentUnit; }
        }

        public override void Apply(Action<bool> completed)
        {
            // Bounds are inclusive and are compared against the rounded UI values. If the limits
            // are -25.4 and 25.4, an offset of 25.4 passes and 25.41 is rejected.
            if (PageItemHelper.OutOfRange<double>(this.OffsetX, this.MinOffsetX, this.MaxOffsetX) ||
                PageItemHelper.OutOfRange(this.OffsetY, this.MinOffsetY, this.MaxOffsetY))
            {
                // The warning's close handler calls completed(false), and the return keeps
                // base.Apply from running.
                AsyncMessage.ShowWarningMessage((sender, e) => completed(false), AsyncMessageButton.OK, "imposition_illegal_offset", null);
                return;
            }

            base.Apply(completed);
        }
    }
}
