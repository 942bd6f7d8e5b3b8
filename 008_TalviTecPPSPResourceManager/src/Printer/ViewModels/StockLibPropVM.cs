/*
 * View model for the stock properties dialog. Almost every property passes straight through to
 * StockLibPropModel. The constructor starts an asynchronous load of all calibrations and, when the
 * load succeeds, selects the one whose name matches the stock's calibration name. The paper size
 * limit properties convert fixed internal values for display. They widen both maximums when
 * SystemConfiguration enables PaperSizeLimitBreak.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Media.Imaging;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Printer.Models;

namespace TalviTec.PPSP.ResourceManager.Printer.ViewModels
{
    /// <summary>
    /// StockLibPropVM
    /// </summary>
    public class StockLibPropVM : PropsDialogViewModel<StockLibPropModel>
    {
        private StockLibPropModel _model;

        /// <summary>
        /// Held in the unit that ConvertCepToUi takes as input and converted only when read. When
        /// PaperSizeLimitBreak is on, PAPERSIZE_MAXIMUM_EX replaces both the width and the height
        /// maximum; the minimums never change.
        /// </summary>
        private readonly int PAPERSIZE_WIDTH_MIN = 55559;
        private readonly int PAPERSIZE_WIDTH_MAX = 187200;
        private readonly int PAPERSIZE_HEIGHT_MIN = 83905;
        private readonly int PAPERSIZE_HEIGHT_MAX = 374400;
        private readonly int PAPERSIZE_MAXIMUM_EX = 680315;

        /// <summary>
        /// constructor
        /// </summary>
        public StockLibPropVM(StockLibPropModel model)
            : base(model)
        {
            this._model = model;

            // The load completes later. Until then, and whenever the callback reports false,
            // SelectedCalibItem keeps whatever value the model already had.
            this._model.CalibrationAll.LoadAsync(
                result =>
                {
                    if (result)
                    {
                        // Fallback used when no name matches: an item built from an empty
                        // PropDict, so a successful load always leaves a non-null selection.
                        StockCalibListItemModel selectItem = new StockCalibListItemModel(new PropDict());
                        foreach (StockCalibListItemModel item in this._model.CalibrationAll)
                        {
                            // The break makes the first matching item win; later items with the
                            // same name are never selected.
                            if (item.CalibName.Equals(this._model.StockCalibName))
                            {
                                selectItem = item;
                                break;
                            }
                        }
                        this._model.SelectedCalibItem = selectItem;
                    }
                });
        }

        #region Public properties

        public PaperSizeListModel PaperSizeList
        {
            get { return this._model.PaperSizeList; }
            set { this._model.PaperSizeList = value; }
        }

        public string StockName
        {
            get { return this._model.StockName; }
            set { this._model.StockName = value; }
        }

        public string StockComment
        {
            get { return this._model.StockComment; }
            set { this._model.StockComment = value; }
        }

        public PaperSizeItemModel SelectedPaperSizeItem
        {
            get { return this._model.SelectedPaperSizeItem; }
            set { this._model.SelectedPaperSizeItem = value; }
        }

        public string PaperSizeName
        {
            get { return this._model.PaperSizeName; }
            set { this._model.PaperSizeName = value; }
        }

        public string PaperSizeWidth
        {
            get { return this._model.PaperSizeWidth; }
            set { this._model.PaperSizeWidth = value; }
        }

        public string PaperSizeHeight
        {
            get { return this._model.PaperSizeHeight; }
            set { this._model.PaperSizeHeight = value; }
        }

        public string PaperUnit
        {
            get { return this._model.PaperUnit; }
            // Empty setter: a two-way binding can write without error but the value is dropped.
            // The same holds for every property below with set { }, which makes them read-only in
            // effect.
            set { }
        }

        public ObservableCollection<string> StockTypeAll
        {
            get { return this._model.StockTypeAll; }
            set { }
        }

        public string StockType
        {
            get { return this._model.StockType; }
            set { this._model.StockType = value; }
        }

        public string StockTypeValue
        {
            get { return this._model.StockTypeValue; }
            set { this._model.StockTypeValue = value; }
        }

        public string TabbedName
        {
            // Get-only, so it supports one-way binding only.
            get { return this._model.TabbedName; }
        }

        public string TabbedType
        {
            get { return this._model.TabbedType; }
            set { this._model.TabbedType = value; }
        }

        public uint StockTypeIndex
        {
            get { return this._model.StockTypeIndex; }
            set { this._model.StockTypeIndex = value; }
        }

        public string StockTypeCustom
        {
            get { return this._model.StockTypeCustom; }
            set { this._model.StockTypeCustom = value; }
        }

        public double SheetsNum
        {
            get { return this._model.SheetsNum; }
            set { this._model.SheetsNum = value; }
        }

        public string StockDrilledIndex
        {
            get { return this._model.StockDrilledIndex; }
            set { this._model.StockDrilledIndex = value; }
        }

        public string StockDrilledType
        {
            get { return this._model.StockDrilledType; }
            set { }
        }

        public string StockGlossIndex
        {
            get { return this._model.StockGlossIndex; }
            set { this._model.StockGlossIndex = value; }
        }

        public double WeightValue
        {
            get { return this._model.WeightValue; }
            set { this._model.WeightValue = value; }
        }

        public string StockColorId
        {
            get { return this._model.StockColorId; }
            set { this._model.StockColorId = value; }
        }

        public string StockColorName
        {
            get { return this._model.StockColorName; }
            set { this._model.StockColorName = value; }
        }

        public string StockColorCustom
        {
            get { return this._model.StockColorCustom; }
            set { this._model.StockColorCustom = value; }
        }

        public BitmapImage StockColorImage
        {
            // Get-only; the image comes from the model and cannot be replaced through this view
            // model.
            get { return this._model.StockColorImage; }
        }

        public int StockCoatSide
        {
            get { return this._model.StockCoatSide; }
            set { this._model.StockCoatSide = value; }
        }

        public string StockCoatType
        {
            get { return this._model.StockCoatType; }
            set { this._model.StockCoatType = value; }
        }

        public string StockCoatName
        {
            get { return this._model.StockCoatName; }
            set { this._model.StockCoatName = value; }
        }

        public string CoatType
        {
            get { return this._model.CoatType; }
            set { this._model.CoatType = value; }
        }

        public bool IsPrePrint
        {
            get { return this._model.IsPrePrint; }
            set { this._model.IsPrePrint = value; }
        }

        public uint StockGrainIndex
        {
            get { return this._model.StockGrainIndex; }
            // Writes are discarded; the index can only change inside the model.
            set { }
        }

        public string StockGrain
        {
            get { return this._model.StockGrain; }
            set { this._model.StockGrain = value; }
        }

        public string StockGrainName
        {
            get { return this._model.StockGrainName; }
            set { this._model.StockGrainName = value; }
        }

        public ObservableCollection<string> CalibTypeAll
        {
            get { return this._model.CalibTypeAll; }
            set { }
        }

        public int StockCalibType
        {
            get { return this._model.StockCalibType; }
            // Writes are discarded even though the model's calibration type list is exposed just
            // above.
            set { }
        }

        public StockCalibListModel CalibrationAll
        {
            get { return this._model.CalibrationAll; }
            // Replacing the list after construction does not rerun the name match done in the
            // constructor.
            set { this._model.CalibrationAll = value; }
        }

        public StockCalibListItemModel SelectedCalibItem
        {
            get { return this._model.SelectedCalibItem; }
            set { this._model.SelectedCalibItem = value; }
        }

        public Visibility StockVisible
        {
            get { return this._model.StockVisible; }
            set { }
        }

        public Visibility StockDisableVisible
        {
            get { return this._model.StockDisableVisible; }
            set { }
        }

        public Visibility StockReadVisible
        {
            get { return this._model.StockReadVisible; }
            set { }
        }

        public bool IsStockPaperSizeCustom
        {
            get { return this._model.IsStockPaperSizeCustom; }
            set { }
        }

        public bool IsStockSheetNum
        {
            get { return this._model.IsStockSheetNum; }
            set { }
        }

        public bool IsStockTypeCustom
        {
            get { return this._model.IsStockTypeCustom; }
            set { }
        }

        public bool IsStockColorCustom
        {
            get { return this._model.IsStockColorCustom; }
            set { }
        }

        public bool IsStockCoat
        {
            get { return this._model.IsStockCoat; }
            set { }
        }

        public bool IsStockDrilled
        {
            get { return this._model.IsStockDrilled; }
            set { }
        }

        public bool IsStockGloss
        {
            get { return this._model.IsStockGloss; }
            set { }
        }

        public bool IsStockPrePrint
        {
            get { return this._model.IsStockPrePrint; }
            set { }
        }

        public bool IsWeightValue
        {
            get { return this._model.IsWeightValue; }
            set { }
        }

        public bool StockEnable
        {
            get { return this._model.StockEnable; }
            set { }
        }

        public string PaperSizeMinWidth
        {
            // Converted on every read with the second argument 2u, which all limits in this class
            // share. The private empty setter only completes the property syntax.
            get { return InternationalPreference.Current.ConvertCepToUi(PAPERSIZE_WIDTH_MIN, 2u); }
            private set { }
        }

        public string PaperSizeMaxWidth
        {
            get
            {
                // PaperSizeLimitBreak is read on every get, so the value follows the current
                // configuration. This class raises no change notification when that setting
                // changes.
                return InternationalPreference.Current.ConvertCepToUi(
                    SystemConfiguration.Current.PaperSizeLimitBreak ? PAPERSIZE_MAXIMUM_EX : PAPERSIZE_WIDTH_MAX, 2u);
            }
            private set { }
        }

        public string PaperSizeMinHeight
        {
            // Minimum height stays fixed regardless of PaperSizeLimitBreak.
            get { return InternationalPreference.Current.ConvertCepToUi(PAPERSIZE_HEIGHT_MIN, 2u); }
            private set { }
        }

        public string PaperSizeMaxHeight
        {
            get
            {
                return InternationalPreference.Current.ConvertCepToUi(
                    SystemConfiguration.Current.PaperSizeLimitBreak ? PAPERSIZE_MAXIMUM_EX : PAPERSIZE_HEIGHT_MAX, 2u);
            }
            private set { }
        }

        public string PaperWidthRange
        {
            get
            {
                // Computes the maximum itself with the same condition as PaperSizeMaxWidth rather
                // than reading that property. It then places min and max into the
                // ApplicationStrings.jobRes_pagination_Offset_Range format.
                string maxWidth = InternationalPreference.Current.ConvertCepToUi(
                    SystemConfiguration.Current.PaperSizeLimitBreak ? PAPERSIZE_MAXIMUM_EX : PAPERSIZE_WIDTH_MAX, 2u);
                return string.Format(ApplicationStrings.jobRes_pagination_Offset_Range, PaperSizeMinWidth, maxWidth);
            }
            private set { }
        }

        public string PaperHeightRange
        {
            get
            {
                // Same construction as PaperWidthRange, using the height limits; with
                // PaperSizeLimitBreak on, both ranges end at the same converted maximum.
                string maxHeight = InternationalPreference.Current.ConvertCepToUi(
                    SystemConfiguration.Current.PaperSizeLimitBreak ? PAPERSIZE_MAXIMUM_EX : PAPERSIZE_HEIGHT_MAX, 2u);
                return string.Format(ApplicationStrings.jobRes_pagination_Offset_Range, PaperSizeMinHeight, maxHeight);
            }
            private set { }
        }

        #endregion
    }
}
