/*
 * Backs the mark item edit dialog. It passes the model's name and offsets through to bindings,
 * converting offsets between the model's units and two-decimal UI doubles. It also keeps offset
 * limits derived from the mark and clip sizes. UpdateOffset recomputes those limits and writes the
 * current offsets back through them. It runs in the constructor and again after a mark is picked
 * through SelectMarkCommand, whose callback first copies the chosen mark's name and size into the
 * model.
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Common.Views;
using TalviTec.PPSP.ResourceManager.Job.Imposition;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    public class CommonEditMarkItemVM : DefaultDialogViewModel<CommonEditMarkItemModel>
    {
        /// <summary>
        /// These fields hold UiToCep results of the values set through the Minimun and Maximun
        /// properties, and they stay 0 until UpdateOffset runs with a mark name.
        /// </summary>
        private double maxOffsetX;
        private double minOffsetX;
        private double maxOffsetY;
        private double minOffsetY;

        public CommonEditMarkItemVM(CommonEditMarkItemModel model)
            : base(model)
        {
            // Re-raises each model change under the same property name, so that pass-through
            // properties such as MarkName and MarkOffsetX refresh in bindings.
            Model.PropertyChanged += (s, e) => this.OnPropertyChanged(e.PropertyName);
            UpdateOffset();
        }

        public string MarkName
        {
            get { return Model.MarkName; }

            set { Model.MarkName = value; }
        }

        /// <summary>
        /// The only writer of these private setters is the mark selection callback, which copies
        /// the chosen mark's size into the model.
        /// </summary>
        private uint MarkHeight
        {
            get { return Model.MarkHeight; }

            set { Model.MarkHeight = value; }
        }

        private uint MarkWidth
        {
            get { return Model.MarkWidth; }

            set { Model.MarkWidth = value; }
        }

        public double MarkOffsetX
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble(Model.MarkOffsetX, 2);
            }

            set
            {
                Model.MarkOffsetX = ConvertUnitUtility.UiToCep(value);
            }
        }

        public double MarkOffsetY
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble(Model.MarkOffsetY, 2);
            }

            set
            {
                Model.MarkOffsetY = ConvertUnitUtility.UiToCep(value);
            }
        }

        private double MarkOffsetRange(double size)
        {
            int result = MarkItemHelper.OffsetRange((int)size);
            return ConvertUnitUtility.CepToUiDouble(result, 2);
        }

        private void UpdateOffset()
        {
            // Without a mark name, the limits and offsets are left as they are.
            if (string.IsNullOrEmpty(MarkName))
            {
                return;
            }

            // Each lower limit is the negated range for the mark's own width or height; each upper
            // limit is the range for the clip's width or height.
            MinimunOffsetX = -MarkOffsetRange((int)Model.MarkWidth);
            MaximunOffsetX = MarkOffsetRange(Model.ClipWidth);
            MinimunOffsetY = -MarkOffsetRange((int)Model.MarkHeight);
            MaximunOffsetY = MarkOffsetRange(Model.ClipHeight);

            // The limits are set first, so each offset is passed through
            // MarkItemHelper.RoundOffRange against the new bounds and written back to the model.
            MarkOffsetX = MarkItemHelper.RoundOffRange(MarkOffsetX, MinimunOffsetX, MaximunOffsetX);
            MarkOffsetY = MarkItemHelper.RoundOffRange(MarkOffsetY, MinimunOffsetY, MaximunOffsetY);
        }

        public double MaximunOffsetX
        {
            get
            {
                // The cast truncates any fractional part of the stored value before it is
                // converted back to UI units.
                return ConvertUnitUtility.CepToUiDouble((int)maxOffsetX, 2);
            }

            private set
            {
                maxOffsetX = ConvertUnitUtility.UiToCep(value);
                // These limits exist only in this view model, so their change notice is raised
                // here rather than forwarded from the model.
                this.OnPropertyChanged("MaximunOffsetX");
            }
        }

        public double MinimunOffsetX
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble((int)minOffsetX, 2);
            }

            private set
            {
                minOffsetX = ConvertUnitUtility.UiToCep(value);
                this.OnPropertyChanged("MinimunOffsetX");
            }
        }

        public double MaximunOffsetY
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble((int)maxOffsetY, 2);
            }

            private set
            {
                maxOffsetY = ConvertUnitUtility.UiToCep(value);
                this.OnPropertyChanged("MaximunOffsetY");
            }
        }

        public double MinimunOffsetY
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble((int)minOffsetY, 2);
            }

            private set
            {
                minOffsetY = ConvertUnitUtility.UiToCep(value);
                this.OnPropertyChanged("MinimunOffsetY");
            }
        }

        public string CurrentUnit
        {
            get { return InternationalPreference.Current.CurrentUnit; }
        }

        private void ShowUserMarkResource()
        {
            Action<UserMarkItemModel> op = mark =>
            {
                // Name and size are copied before UpdateOffset runs, so the new limits use the
                // selected mark's dimensions.
                MarkName = mark.ResourceName;
                MarkHeight = mark.MarkHeight;
                MarkWidth = mark.MarkWidth;

                UpdateOffset();
            };

            UserMarkSelectionFactory factory = new UserMarkSelectionFactory(Model.ResourceSetName, op);
            factory.ShowDialog();
        }

        private DelegateCommand _selectMarkCommand;
        public DelegateCommand SelectMarkCommand
        {
            get
            {
                // The command is created on first access and reused afterwards.
                return this._selectMarkCommand = this._selectMarkCommand ?? new DelegateCommand(this.ShowUserMarkResource);
            }
        }
    }
}
