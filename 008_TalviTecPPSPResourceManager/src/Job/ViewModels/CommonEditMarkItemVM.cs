/*
 * Edits one imposition mark: its name, size and X and Y offsets, shown in UI units while the model
 * keeps Cep values. Model change events are passed on to bindings. UpdateOffset works out offset
 * bounds from the mark size and the clip size and passes the current offsets through
 * RoundOffRange. Choosing a mark through the selection dialog updates the name and size and then
 * runs UpdateOffset again, so the bounds always follow the chosen mark.
 */
using System;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Job.Imposition;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Framework.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    public class CommonEditMarkItemVM : DefaultDialogViewModel<CommonEditMarkItemModel>
    {
        /// <summary>
        /// The bounds are kept in Cep units as doubles and are turned back to UI units on each
        /// read.
        /// </summary>
        private double maxOffsetX;
        private double minOffsetX;
        private double maxOffsetY;
        private double minOffsetY;

        public CommonEditMarkItemVM(CommonEditMarkItemModel model) : base(model)
        {
            // Every model property change is raised again with the same name on this view model,
            // so bindings on wrapped properties refresh.
            Model.PropertyChanged += (s, e) => OnPropertyChanged(e.PropertyName);
            // Bounds are worked out once at construction; with an empty name they stay at 0.
            UpdateOffset();
        }

        public string MarkName
        {
            get { return Model.MarkName; }
            set { Model.MarkName = value; }
        }

        /// <summary>
        /// Private, so it is not bindable; only the mark selection callback writes it.
        /// </summary>
        UInt32 MarkHeight
        {
            get { return Model.MarkHeight; }
            set { Model.MarkHeight = value; }
        }

        UInt32 MarkWidth
        {
            get { return Model.MarkWidth; }
            set { Model.MarkWidth = value; }
        }

        public double MarkOffsetX
        {
            get { return ConvertUnitUtility.CepToUiDouble(Model.MarkOffsetX); }
            set { Model.MarkOffsetX = ConvertUnitUtility.UiToCep(value); }
        }

        public double MarkOffsetY
        {
            get { return ConvertUnitUtility.CepToUiDouble(Model.MarkOffsetY); }
            set { Model.MarkOffsetY = ConvertUnitUtility.UiToCep(value); }
        }

        /// <summary>
        /// The size is truncated to int before OffsetRange is called, so a fraction of a Cep unit
        /// is dropped.
        /// </summary>
        private double MarkOffsetRange(double size)
        {
            var cep = MarkItemHelper.OffsetRange((int)size);
            return ConvertUnitUtility.CepToUiDouble(cep);
        }

        private void UpdateOffset()
        {
            // Without a mark name the bounds and offsets are left as they are.
            if (String.IsNullOrEmpty(MarkName)) return;

            // The lower bound is minus the range for the mark's own size, and the upper bound is
            // the range for the clip size; Y works the same way with heights.
            MinimunOffsetX = -MarkOffsetRange(Model.MarkWidth);
            MaximunOffsetX = MarkOffsetRange(Model.ClipWidth);

            MinimunOffsetY = -MarkOffsetRange(Model.MarkHeight);
            MaximunOffsetY = MarkOffsetRange(Model.ClipHeight);

            // Offsets are written back through the setters, so they are stored in the model as Cep
            // values again.
            MarkOffsetX = MarkItemHelper.RoundOffRange(MarkOffsetX, MinimunOffsetX, MaximunOffsetX);
            MarkOffsetY = MarkItemHelper.RoundOffRange(MarkOffsetY, MinimunOffsetY, MaximunOffsetY);
        }

        public double MaximunOffsetX
        {
            // The stored Cep value is truncated to int before conversion, so a fractional bound is
            // rounded toward zero.
            get { return ConvertUnitUtility.CepToUiDouble((int)maxOffsetX); }
            private set
            {
                // Stored in Cep units and raised under its own name for bindings.
                maxOffsetX = ConvertUnitUtility.UiToCep(value);
                OnPropertyChanged("MaximunOffsetX");
            }
        }

        public double MinimunOffsetX
        {
            get { return ConvertUnitUtility.CepToUiDouble((int)minOffsetX); }
            private set
            {
                minOffsetX = ConvertUnitUtility.UiToCep(value);
                OnPropertyChanged("MinimunOffsetX");
            }
        }

        public double MaximunOffsetY
        {
            get { return ConvertUnitUtility.CepToUiDouble((int)maxOffsetY); }
            private set
            {
                maxOffsetY = ConvertUnitUtility.UiToCep(value);
                OnPropertyChanged("MaximunOffsetY");
            }
        }

        public double MinimunOffsetY
        {
            get { return ConvertUnitUtility.CepToUiDouble((int)minOffsetY); }
            private set
            {
                minOffsetY = ConvertUnitUtility.UiToCep(value);
                OnPropertyChanged("MinimunOffsetY");
            }
        }

        public string CurrentUnit
        {
            get { return InternationalPreference.Current.CurrentUnit; }
        }

        #region マーク選択画面表示アクション

        private void ShowUserMarkResource()
        {
            // Runs when a mark is chosen: name and size change first, so UpdateOffset sees the new
            // mark.
            Action<UserMarkItemModel> callback = (mark) =>
            {
                this.MarkName = mark.ResourceName;
                this.MarkHeight = mark.MarkHeight;
                this.MarkWidth = mark.MarkWidth;
                UpdateOffset();
            };
            // The model's resource set name decides which marks the selection dialog offers.
            UserMarkSelectionFactory factory = new UserMarkSelectionFactory(Model.ResourceSetName, callback);
            factory.ShowDialog();
        }
        #endregion

        #region 画面イベント

        /// <summary>
        /// マーク選択コマンド
        /// </summary>
		private DelegateCommand _selectMarkCommand;
		public DelegateCommand SelectMarkCommand
		{
			// Built on first use and reused after that, so the binding always gets the same
			// command object.
			get { return _selectMarkCommand = _selectMarkCommand ?? new DelegateCommand(ShowUserMarkResource); }
		}
        #endregion
    }
}
