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
    /// <summary>
    /// Dialog model for the printable area. It holds the paper size and a custom width and height,
    /// with device-dependent limits.
    /// </summary>
    public class EditPrintableAreaVM : PropsDialogViewModel<EditPrintableAreaModel>
    {
        #region constructor
        public EditPrintableAreaVM(EditPrintableAreaModel model) : base(model)
        {
            InitializePageSize();
        }
        #endregion

        #region properties
        public ObservableCollection<PaperSizeItemModel> PageSizeCollection { get; private set; }

        private PaperSizeItemModel _selectedPageSize;
        /// <summary>
        /// The value must not be null, because its PaperSizeValue is written straight into the
        /// model.
        /// </summary>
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
                // IsEnableCustomSize is derived from Model.PageSize, so it is raised whenever the
                // size changes.
                OnPropertyChanged("IsEnableCustomSize");
                OnPropertyChanged("SelectedPageSize");
            }
        }

        public bool IsEnableCustomSize
        {
            get
            {
                // Width and height entry is enabled only for the custom media size.
                return Model.PageSize == CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_CUSTOM;
            }
        }

        public double Width
        {
            get
            {
                // The model stores CEP units. The UI sees values converted to the user's current
                // unit, see CurrentUnit.
                return ConvertUnitUtility.CepToUiDouble(Model.Width);
            }
            set
            {
                Model.Width = ConvertUnitUtility.UiToCep(value);
                OnPropertyChanged("Width");
            }
        }

        public double Height
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble(Model.Height);
            }
            set
            {
                Model.Height = ConvertUnitUtility.UiToCep(value);
                OnPropertyChanged("Height");
            }
        }

        public double MinPrintableAreaHeight
        {
            get
            {
                // Limits come from the first device entry, so at least one device must be
                // registered. The min values are 3 inches for every engine type.
                switch(DeviceInfo.Items[0].EngineType)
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
        public double MinPrintableAreaWidth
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

        public double MaxPrintableAreaHeight
        {
            get
            {
                switch (DeviceInfo.Items[0].EngineType)
                {
                    case UPRTStructuresEnum.UPD_ENGINE.UPD_PX_501:
                    case UPRTStructuresEnum.UPD_ENGINE.UPD_PX_502:
                    case UPRTStructuresEnum.UPD_ENGINE.UPD_PX_503:
                        // PX 501 to 503 allow 35 x 21.5 inches. Other engines allow 30.5 x 19.5.
                        return ConvertUnitUtility.InchToUIDouble(35);
                    default:
                        return ConvertUnitUtility.InchToUIDouble(30.5);
                }
            }
        }
        public double MaxPrintableAreaWidth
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

        public string CurrentUnit
        {
            get
            {
                return InternationalPreference.Current.CurrentUnit;
            }
        }
        #endregion

        #region private method
        /// <summary>
        /// ページサイズコレクション初期化
        /// </summary>
        private void InitializePageSize()
        {
            // Uses the shared paper size list and selects its first entry. An empty list passes
            // null to the setter.
            PageSizeCollection = PaperSizeInfo.Current.EnabledPaperSizes;
            SelectedPageSize = PageSizeCollection.FirstOrDefault();
        }
        #endregion
    }
}
