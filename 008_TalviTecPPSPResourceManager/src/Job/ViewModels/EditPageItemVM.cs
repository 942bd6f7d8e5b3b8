/*
 * Edits one page item's size, angle, page number and offset, converting between the model's Cep
 * values and UI units on every get and set. A change to width or height recomputes the allowed
 * offset range and clamps the offset into it. For that reason the constructor sets the page size
 * first and then seeds both ranges. Apply refuses to commit an offset outside its range and shows
 * a warning instead.
 */
using System.Collections.ObjectModel;
using System.Linq;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.ResourceManager.Job.Imposition;
using System;
using TalviTec.PPSP.Framework.Printer;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    public class EditPageItemVM : DefaultDialogViewModel<EditPageItemModel>
    {
        private PaperSizeItemModel _selectedPageSize;
        public EditPageItemVM(EditPageItemModel model)
            : base(model)
        {
            // Change notifications raised through DependentPropertyAttribute.Initialize for this
            // model are raised again on this view model under the same property name.
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += (s, e) => { OnPropertyChanged(e.PropertyName); };

            InitializePageSize();
            UpdateOffsetX();
            UpdateOffsetY();
        }

        private void InitializePageSize()
        {
            this.PageSizeCollection = PaperSizeInfo.Current.EnabledPaperSizes;
            // Setting the first entry goes through the setter, so its size is also written into
            // Model.PageSize.
            this.SelectedPageSize = this.PageSizeCollection.FirstOrDefault();
        }

        public ObservableCollection<PaperSizeItemModel> PageSizeCollection { get; private set; }

        public PaperSizeItemModel SelectedPageSize
        {
            get
            {
                return _selectedPageSize;
            }

            set
            {
                _selectedPageSize = value;
                Model.PageSize = _selectedPageSize.PaperSizeValue;

                // IsEnableCustomSize is derived from Model.PageSize, so it must be announced
                // whenever the selection changes.
                OnPropertyChanged("IsEnableCustomSize");
                OnPropertyChanged("SelectedPageSize");
            }
        }

        public bool IsEnableCustomSize
        {
            get { return Model.PageSize == CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_CUSTOM; }
        }

        public string Angle
        {
            get
            {
                // The model stores a head-edge value, while the UI sees the COMM_ROTATE name as a
                // string. The setter parses that name and converts it back.
                CommonInfoEnum.COMM_ROTATE direction = PageItemHelper.HeadEdgeToRotate(Model.Angle);
                return direction.ToString();
            }
            set
            {
                CommonInfoEnum.COMM_ROTATE commRotate = ImpositionUtil.ToEnum<CommonInfoEnum.COMM_ROTATE>(value);
                Model.Angle = PageItemHelper.RotateToHeadEdge(commRotate);
            }
        }

        public uint PageNum
        {
            get { return Model.PageNum; }
            set { Model.PageNum = value; }
        }

        //outside get last page number
        public uint LastPageNumber
        {
            get { return Model.LastPageNumber; }
        }

        public double Width
        {
            get { return ConvertUnitUtility.CepToUiDouble((int)Model.Width); }
            set
            {
                Model.Width = (uint)ConvertUnitUtility.UiToCep(value);
                // The minimum X offset depends on the page width, so the range and the clamped
                // offset are refreshed before Width is announced.
                UpdateOffsetX();

                OnPropertyChanged("Width");
            }
        }

        public double Height
        {
            get { return ConvertUnitUtility.CepToUiDouble((int)Model.Height); }
            set
            {
                Model.Height = (uint)ConvertUnitUtility.UiToCep(value);
                UpdateOffsetY();

                OnPropertyChanged("Height");
            }
        }

        /// <summary>
        /// These fixed limits (height 3–35 inches, width 3–21.5 inches) are the same as those that
        /// PageItemSize applies in Cep units.
        /// </summary>
        public double MinPageHeight
        {
            get { return ConvertUnitUtility.InchToUIDouble(3); }
        }

        public double MaxPageHeight
        {
            get { return ConvertUnitUtility.InchToUIDouble(35); }
        }

        public double MinPageWidth
        {
            get { return ConvertUnitUtility.InchToUIDouble(3); }
        }

        public double MaxPageWidth
        {
            get { return ConvertUnitUtility.InchToUIDouble(21.5); }
        }

        /// <summary>
        /// Set only by UpdateOffsetX and UpdateOffsetY, which also raise their change
        /// notifications.
        /// </summary>
        public double MinOffsetX { get; private set; }

        public double MaxOffsetX { get; private set; }

        public double MinOffsetY { get; private set; }

        public double MaxOffsetY { get; private set; }

        public double OffsetX
        {
            get { return ConvertUnitUtility.CepToUiDouble(Model.OffsetX); }
            set { Model.OffsetX = ConvertUnitUtility.UiToCep(value); }
        }

        public double OffsetY
        {
            get { return ConvertUnitUtility.CepToUiDouble(Model.OffsetY); }
            set { Model.OffsetY = ConvertUnitUtility.UiToCep(value); }
        }

        public string CurrentUnit
        {
            get { return InternationalPreference.Current.CurrentUnit; }
        }

        public override void Apply(System.Action<bool> completed)
        {
            // An offset outside its bounds shows a warning and reports completed(false) from the
            // warning's callback. Only valid offsets reach base.Apply.
            if (PageItemHelper.OutOfRange(OffsetX, MinOffsetX, MaxOffsetX) || PageItemHelper.OutOfRange(OffsetY, MinOffsetY, MaxOffsetY))
            {
                AsyncMessage.ShowWarningMessage((sender, e) => completed(false), 1, "imposition_illegal_offset");
            }
            else
            {
                base.Apply(completed);
            }
        }

        /// <summary>
        /// Takes 14400 Cep off the size before converting. For example, 20000 gives 5600 Cep. A
        /// size below 14400 gives a negative result.
        /// </summary>
        private double PageOffsetRage(int size)
        {
            int totalCep = size - 14400;
            return ConvertUnitUtility.CepToUiDouble(totalCep);
        }

        private void UpdateOffsetX()
        {
            // The maximum comes from the clip width and the minimum is the negated result for the
            // page width. For example, clip 30000 and width 20000 give a range of −5600 to 15600
            // Cep, in UI units. The current offset is then passed through RoundOffRange with the
            // new bounds and written back through the setter.
            this.MaxOffsetX = PageOffsetRage(Model.ClipWidth);
            this.MinOffsetX = -PageOffsetRage((int)Model.Width);

            this.OffsetX = PageItemHelper.RoundOffRange(this.OffsetX, this.MinOffsetX, this.MaxOffsetX);
            OnPropertyChanged("MaxOffsetX");
            OnPropertyChanged("MinOffsetX");
            OnPropertyChanged("OffsetX");
        }

        private void UpdateOffsetY()
        {
            this.MaxOffsetY = PageOffsetRage(Model.ClipHeight);
            this.MinOffsetY = -PageOffsetRage((int)Model.Height);

            this.OffsetY = PageItemHelper.RoundOffRange(this.OffsetY, this.MinOffsetY, this.MaxOffsetY);
            OnPropertyChanged("MaxOffsetY");
            OnPropertyChanged("MinOffsetY");
            OnPropertyChanged("OffsetY");
        }
    }
}
