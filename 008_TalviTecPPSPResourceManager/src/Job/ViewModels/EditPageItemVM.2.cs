/*
 * Dialog view model for editing one page item: page size, rotation, page number, size and X and Y
 * offset. Values are shown in the user's display unit and stored in the model's unit through
 * ConvertUnitUtility. The constructor forwards model change notices, selects the first paper size
 * and computes the offset limits. Width and Height setters recompute the matching offset range and
 * write back the current offset fitted to it, and Apply refuses to finish while either offset lies
 * outside its range. Size limits depend on the engine type of the first device in
 * DeviceInfo.Items.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    public class EditPageItemVM : DefaultDialogViewModel<EditPageItemModel>
    {
        #region constructor
        public EditPageItemVM(EditPageItemModel model)
            : base(model)
        {
            // Re-raises each PropertyChanged from the object DependentPropertyAttribute.Initialize
            // returns under the same name, so bindings on this view model see those changes.
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += (s, e) =>
            {
                OnPropertyChanged(e.PropertyName);
            };
            // InitializePageSize overwrites Model.PageSize with the first listed size, and the
            // offset updates then write fitted offsets back, so construction can change the model.
            InitializePageSize();
            UpdateOffsetX();
            UpdateOffsetY();
        }
        #endregion

        #region private method
        /// <summary>
        /// ページサイズコレクション初期化
        /// </summary>
        private void InitializePageSize()
        {
            // The paper-size list must not be empty: FirstOrDefault would give null, which the
            // SelectedPageSize setter dereferences.
            PageSizeCollection = PaperSizeUtility.PaperSizeCollection;
            SelectedPageSize = PageSizeCollection.FirstOrDefault();
        }
        #endregion

        #region properties

        public ObservableCollection<PaperSizeItemModel> PageSizeCollection { get; private set; }

        private PaperSizeItemModel _selectedPageSize;
        public PaperSizeItemModel SelectedPageSize
        {
            get { return _selectedPageSize; }
            set
            {
                _selectedPageSize = value;
                // Selecting a size writes it to the model at once, and IsEnableCustomSize is
                // raised because it is computed from Model.PageSize.
                Model.PageSize = _selectedPageSize.PaperSizeValue;
                OnPropertyChanged("IsEnableCustomSize");
                OnPropertyChanged("SelectedPageSize");
            }
        }

        public bool IsEnableCustomSize
        {
            get { return Model.PageSize == CommonInfoEnum.COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_CUST; }
        }

        public string Angle
        {
            get
            {
                // The getter maps Model.Angle through HeadEdgeToRotate to text; the setter parses
                // text to COMM_ROTATE and maps back with RotateToHeadEdge, so both directions use
                // the same pair of helpers.
                return PageItemHelper.HeadEdgeToRotate(Model.Angle).ToString();
            }
            set
            {
                var rotate = ImpositionUtil.ToEnum<CommonInfoEnum.COMM_ROTATE>(value);
                Model.Angle = PageItemHelper.RotateToHeadEdge(rotate);
            }
        }

        public uint PageNum
        {
            get
            {
                return Model.PageNum;
            }
            set
            {
                Model.PageNum = value;
            }
        }

        public uint LastPageNumber
        {
            get
            {
                return Model.LastPageNumber;
            }
        }

        public double Width
        {
            get { return ConvertUnitUtility.CepToUiDouble((int) Model.Width); }
            set
            {
                // The display value is converted to the model unit and cast to uint; the X offset
                // range depends on Width, so it is recomputed and OffsetX refitted before Width is
                // announced.
                Model.Width = (uint) ConvertUnitUtility.UiToCep(value);
                UpdateOffsetX();
                OnPropertyChanged("Width");
            }
        }

        public double Height
        {
            get { return ConvertUnitUtility.CepToUiDouble((int) Model.Height); }
            set
            {
                Model.Height = (uint) ConvertUnitUtility.UiToCep(value);
                UpdateOffsetY();
                OnPropertyChanged("Height");
            }
        }

        public double MinPageHeight
        {
            get
            {
                // Reads the first entry of DeviceInfo.Items, so at least one device must be
                // listed. Both branches give 3 inches here; the maximum limits below differ
                // between PX_501 to PX_503 and other engines.
                switch (DeviceInfo.Items[0].EngineType)
                {
                    case UPRTStructuresEnum.UPD_ENGINE.UPD_PX_501:
                    case UPRTStructuresEnum.UPD_ENGINE.UPD_PX_502:
                    case UPRTStructuresEnum.UPD_ENGINE.UPD_PX_503:
                        return ConvertUnitUtility.InchToUIDouble(3);
                    default:
                        return ConvertUnitUtility.InchToUIDouble(3);
                }
            }
        }

        public double MaxPageHeight
        {
            get
            {
                switch (DeviceInfo.Items[0].EngineType)
                {
                    case UPRTStructuresEnum.UPD_ENGINE.UPD_PX_501:
                    case UPRTStructuresEnum.UPD_ENGINE.UPD_PX_502:
                    case UPRTStructuresEnum.UPD_ENGINE.UPD_PX_503:
                        return ConvertUnitUtility.InchToUIDouble(35);
                    default:
                        return ConvertUnitUtility.InchToUIDouble(30.5);
                }
            }
        }

        public double MinPageWidth
        {
            get
            {
                switch (DeviceInfo.Items[0].EngineType)
                {
                    case UPRTStructuresEnum.UPD_ENGINE.UPD_PX_501:
                    case UPRTStructuresEnum.UPD_ENGINE.UPD_PX_502:
                    case UPRTStructuresEnum.UPD_ENGINE.UPD_PX_503:
                        return ConvertUnitUtility.InchToUIDouble(3);
                    default:
                        return ConvertUnitUtility.InchToUIDouble(3);
                }
            }
        }

        public double MaxPageWidth
        {
            get
            {
                switch (DeviceInfo.Items[0].EngineType)
                {
                    case UPRTStructuresEnum.UPD_ENGINE.UPD_PX_501:
                    case UPRTStructuresEnum.UPD_ENGINE.UPD_PX_502:
                    case UPRTStructuresEnum.UPD_ENGINE.UPD_PX_503:
                        return ConvertUnitUtility.InchToUIDouble(21.5);
                    default:
                        return ConvertUnitUtility.InchToUIDouble(19.5);
                }
            }
        }

        public double OffsetX
        {
            get { return ConvertUnitUtility.CepToUiDouble(Model.OffsetX); }
            set
            {
                Model.OffsetX = ConvertUnitUtility.UiToCep(value);
            }
        }

        public double OffsetY
        {
            get { return ConvertUnitUtility.CepToUiDouble(Model.OffsetY); }
            set
            {
                Model.OffsetY = ConvertUnitUtility.UiToCep(value);
            }
        }

        /// <summary>
        /// Subtracts 14400 model units from a size and converts the rest to display units. Example:
        /// a size of 50000 leaves 35600 model units before conversion.
        /// </summary>
        private double PageOffsetRage(int size)
        {
            int pageAreaSize = size - 14400;
            return ConvertUnitUtility.CepToUiDouble(pageAreaSize);
        }

        private void UpdateOffsetX()
        {
            // OffsetX may run from minus (page width − 14400) to (clip width − 14400). Example:
            // ClipWidth 100000 and Width 40000 give −25600 to 85600 model units before conversion.
            MaxOffsetX = PageOffsetRage(Model.ClipWidth);
            MinOffsetX = -PageOffsetRage((int)Model.Width);
            // The value PageItemHelper.RoundOffRange returns for the current offset and new limits
            // goes through the OffsetX setter, so the model's offset itself changes here.
            OffsetX = PageItemHelper.RoundOffRange(OffsetX, MinOffsetX, MaxOffsetX);
            OnPropertyChanged("MaxOffsetX");
            OnPropertyChanged("MinOffsetX");
            OnPropertyChanged("OffsetX");
        }

        private void UpdateOffsetY()
        {
            MaxOffsetY = PageOffsetRage(Model.ClipHeight);
            // Same rule as the X axis, using ClipHeight and Height.
            MinOffsetY = -PageOffsetRage((int)Model.Height);
            OffsetY = PageItemHelper.RoundOffRange(OffsetY, MinOffsetY, MaxOffsetY);
            OnPropertyChanged("MaxOffsetY");
            OnPropertyChanged("MinOffsetY");
            OnPropertyChanged("OffsetY");
        }

        public double MinOffsetX { get; private set; }

        public double MaxOffsetX { get; private set; }

        public double MinOffsetY { get; private set; }

        public double MaxOffsetY { get; private set; }

        public string CurrentUnit
        {
            get
            {
                return InternationalPreference.Current.CurrentUnit;
            }
        }
        #endregion

        #region public method
        public override void Apply(Action<bool> completed)
        {
            // Both offsets are checked against the ranges last computed; if either is out, the
            // imposition_illegal_offset warning is shown, completed receives false from its
            // callback, and base.Apply is not called.
            if (PageItemHelper.OutOfRange<double>(OffsetX, MinOffsetX, MaxOffsetX) ||
                PageItemHelper.OutOfRange<double>(OffsetY, MinOffsetY, MaxOffsetY))
            {
                AsyncMessage.ShowWarningMessage(
                    (sender, e) => { completed(false); },
                    1,
                    "imposition_illegal_offset");
                return;
            }
            base.Apply(completed);
        }
        #endregion
    }
}
