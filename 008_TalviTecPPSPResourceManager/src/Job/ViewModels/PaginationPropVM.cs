using System.Collections.ObjectModel;
using System.Windows;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Platform.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// Pagination Property
    /// </summary>
    public class PaginationPropVM : PropsDialogViewModel<PaginationPropModel>
    {
        /// <summary>
        /// Upper bound for the start number, exposed through MaxStartNumberValue.
        /// </summary>
        private const int STARTNUMBER_MAXVALUE = 1000000;
        /// <summary>
        /// Kept as a string and parsed on every read of MaxStartPageValue, so it must stay a valid
        /// int literal.
        /// </summary>
        private const string PAGE_MAX = "200000";

        /// <summary>
        /// 六角判は276661
        /// </summary>
        private readonly int PAGEOFFSET_FINISHED_SIZE_MAX = 276661;
        /// <summary>
        /// Offset bounds are in internal units and are converted to the UI unit with two decimals
        /// wherever they are shown.
        /// </summary>
        private readonly int PAGEOFFSET_FINISHED_SIZE_MIN = 0;

        private PaginationPropModel _pagePropModel;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="model">Model</param>
        public PaginationPropVM(PaginationPropModel model): base(model)
        {
            _pagePropModel = model;
        }

        /// <summary>
        /// It gives it to jobProp
        /// </summary>
        public string JobRecListNameProp
        {
            get { return _pagePropModel.JobRecListNameProp; }
            set { _pagePropModel.JobRecListNameProp = value; }
        }
        /// <summary>
        /// It gives it to jobProp
        /// </summary>
        public string JobRecListCommentProp
        {
            get { return _pagePropModel.JobRecListCommentProp; }
            set { _pagePropModel.JobRecListCommentProp = value; }
        }
        /// <summary>
        /// Visibility of JobResource
        /// </summary>
        public Visibility IsVisibleJobResource
        {
            get { return _pagePropModel.IsVisibleJobResource; }
            // The private setter is empty, so the value always comes from the model and any
            // assignment is discarded.
            private set { }
        }
        /// <summary>
        /// Visible of jobProp
        /// </summary>
        public Visibility IsVisibleJobProp
        {
            get { return _pagePropModel.IsVisibleJobProp; }
            private set { }
        }


        /// <summary>
        /// StartPage
        /// </summary>
        public int StartPage
        {
            get { return _pagePropModel.StartPage; }
            set { _pagePropModel.StartPage = value; }
        }
        /// <summary>
        /// StartPage MaxValue
        /// </summary>
        public int MaxStartPageValue
        {
            get { return int.Parse(PAGE_MAX); }
            private set { }
        }
        /// <summary>
        /// StartNumber MaxValue
        /// </summary>
        public int MaxStartNumberValue
        {
            get { return STARTNUMBER_MAXVALUE; }
            private set { }
        }

        /// <summary>
        /// EndPage
        /// </summary>
        public string EndPage
        {
            get { return _pagePropModel.EndPage; }
            set { _pagePropModel.EndPage = value; }
        }

        /// <summary>
        /// StartNumber
        /// </summary>
        public int StartNumber
        {
            get { return _pagePropModel.StartNumber; }
            set { _pagePropModel.StartNumber = value; }
        }

        /// <summary>
        /// Indicator Value
        /// </summary>
        public bool IsAllPage
        {
            get { return _pagePropModel.IsAllPage; }
            set { _pagePropModel.IsAllPage = value; }
        }

        /// <summary>
        /// election of page
        /// </summary>
        public string PageString
        {
            get { return _pagePropModel.PageString; }
            private set { }
        }


        /// <summary>
        /// Preset of page
        /// </summary>
        public string PresetString
        {
            get { return _pagePropModel.PresetString; }
            set { _pagePropModel.PresetString = value; }
        }

        /// <summary>
        /// postset of page
        /// </summary>
        public string PostsetString
        {
            get { return _pagePropModel.PostsetString; }
            set { _pagePropModel.PostsetString = value; }
        }

        /// <summary>
        /// FontName Item List
        /// </summary>
        public ObservableCollection<TalviTec.PPSP.Framework.Platform.Models.FontItemModel> FontNameList
        {
            get { return _pagePropModel.FontNameList; }
            private set { }
        }

        /// <summary>
        /// FontName
        /// </summary>
        public string FontName
        {
            get { return _pagePropModel.FontName; }
            set { _pagePropModel.FontName = value; }
        }
        /// <summary>
        /// FontSize Item List
        /// </summary>
        public ObservableCollection<string> FontSizeList
        {
            get { return _pagePropModel.FontSizeList; }
            private set { }
        }
        /// <summary>
        /// FontSize
        /// </summary>
        public uint FontSizeId
        {
            get { return _pagePropModel.FontSizeId; }
            set { _pagePropModel.FontSizeId = value; }
        }
        /// <summary>
        /// FontColor 
        /// </summary>
        public int FontColorId
        {
            get { return _pagePropModel.FontColorId; }
            set { _pagePropModel.FontColorId = value; }
        }
        /// <summary>
        /// It gives the setting of BackTrans
        /// </summary>
        public bool IsBackTrans
        {
            get { return _pagePropModel.IsBackTrans; }
            set { _pagePropModel.IsBackTrans = value; }
        }
        /// <summary>
        /// It gives it to IsBackColor Control
        /// </summary>
        public bool IsBackColor
        {
            get { return _pagePropModel.IsBackColor; }
            set { _pagePropModel.IsBackColor = value; }
        }
        /// <summary>
        /// BackColor 
        /// </summary>
        public int BackColorId
        {
            get { return _pagePropModel.BackColorId; }
            set { _pagePropModel.BackColorId = value; }
        }
        /// <summary>
        /// It gives the setting of CheckBox
        /// </summary>
        public bool IsBackColorCheck
        {
            get { return _pagePropModel.IsBackColorCheck; }
            set { _pagePropModel.IsBackColorCheck = value; }
        }

        /// <summary>
        /// Printing positions (No printing, Backside, Header/Footer, Center) of page number on one side of a sheet
        /// </summary>
        public int PrintPos_Side1
        {
            // The change is raised here so bound controls refresh after the model is updated.
            get { return _pagePropModel.PrintPos_Side1; }
            set
            {
                _pagePropModel.PrintPos_Side1 = value;
                OnPropertyChanged("PrintPos_Side1");
            }
        }
        
        /// <summary>
        /// Printing positions (No printing, Backside, Header/Footer, Center) of page number on other side of a sheet
        /// </summary>
        public int PrintPos_Side2
        {
            get { return _pagePropModel.PrintPos_Side2; }
            set
            {
                _pagePropModel.PrintPos_Side2 = value;
                OnPropertyChanged("PrintPos_Side2");
            }
        }

        /// <summary>
        /// Unit
        /// </summary>
        public string PageUnit
        {
            get { return _pagePropModel.PageUnit; }
            private set { }
        }

        /// <summary>
        /// X offset from paper edge to page-number center (Unit: value defined in preference)
        /// </summary>
        public string PageOffset_X
        {
            get { return _pagePropModel.PageOffset_X; }
            set
            {
                // Empty input is stored as "0.00" and a trailing period is completed, so "12."
                // becomes "12.0". Any other text goes to the model unchanged.
                string wkUnit = value;
                if (wkUnit == string.Empty) wkUnit = "0.00";
                if (wkUnit.EndsWith(".")) wkUnit += "0";
                _pagePropModel.PageOffset_X = wkUnit;
                OnPropertyChanged("PageOffset_X");
            }
        }

        /// <summary>
        /// Y offset from paper edge to page-number center (Unit: value defined in preference)
        /// </summary>
        public string PageOffset_Y
        {
            get { return _pagePropModel.PageOffset_Y; }
            set
            {
                // Same normalisation as PageOffset_X: empty becomes "0.00" and "5." becomes "5.0".
                string wkUnit = value;
                if (wkUnit == string.Empty) wkUnit = "0.00";
                if (wkUnit.EndsWith(".")) wkUnit += "0";
                _pagePropModel.PageOffset_Y = wkUnit;
                OnPropertyChanged("PageOffset_Y");
            }
        }

        /// <summary>
        /// X Title
        /// </summary>
        public string PageOffset_X_Title
        {
            get
            {
                // The label is built from the localized format and the current unit name on every
                // read, so a changed unit shows when the label is read again.
                return string.Format(ApplicationStrings.jobRes_pagination_OffsetX_lbl, UnitLabelText);
            }
            private set { }
        }

        /// <summary>
        /// Y Title
        /// </summary>
        public string PageOffset_Y_Title
        {
            get
            {
                return string.Format(ApplicationStrings.jobRes_pagination_OffsetY_lbl, UnitLabelText);
            }
            private set { }
        }

        /// <summary>
        /// PageOffset X Size Range Min Value
        /// </summary>
        public string PageOffset_X_SizeMinRange
        {
            // Converted on every read, so the shown bound follows the current unit preference.
            get { return InternationalPreference.Current.ConvertCepToUi(PAGEOFFSET_FINISHED_SIZE_MIN, 2); }
            private set { }
        }

        /// <summary>
        /// PageOffset X Size Range Max Value
        /// </summary>
        public string PageOffset_X_SizeMaxRange
        {
            get { return InternationalPreference.Current.ConvertCepToUi(PAGEOFFSET_FINISHED_SIZE_MAX, 2); }
            private set { }
        }

        /// <summary>
        /// PageOffset X Size Range
        /// </summary>
        public string PageOffset_X_SizeRange
        {
            get
            {
                // The range text combines the converted minimum and maximum, both with two
                // decimals.
                return string.Format(ApplicationStrings.jobRes_pagination_Offset_Range, 
                    PageOffset_X_SizeMinRange, 
                    PageOffset_X_SizeMaxRange);
            }
            private set { }
        }

        /// <summary>
        /// PageOffset Y Size Range Min Value
        /// </summary>
        public string PageOffset_Y_SizeMinRange
        {
            get { return InternationalPreference.Current.ConvertCepToUi(PAGEOFFSET_FINISHED_SIZE_MIN, 2); }
            private set { }
        }

        /// <summary>
        /// PageOffset Y Size Range Max Value
        /// </summary>
        public string PageOffset_Y_SizeMaxRange
        {
            get { return InternationalPreference.Current.ConvertCepToUi(PAGEOFFSET_FINISHED_SIZE_MAX, 2); }
            private set { }
        }

        /// <summary>
        /// PageOffsetSize Range
        /// </summary>
        public string PageOffset_Y_SizeRange
        {
            get
            {
                return string.Format(ApplicationStrings.jobRes_pagination_Offset_Range, PageOffset_Y_SizeMinRange, PageOffset_Y_SizeMaxRange);

            }
            private set { }
        }

        /// <summary>
        /// Unit name taken from the current international preference on every read.
        /// </summary>
        public string UnitLabelText
        {
            get { return InternationalPreference.Current.CurrentUnit; }
            private set { }
        }
    }
}
