/*
 * Edits one set of paper-stock attributes (size, color, type, weight, finishing flags and
 * sequence) for a dialog, where the tray passed to the constructor picks which attribute keys the
 * Stock properties read and write. Load first loads the paper size list, then fills _originalDict
 * from the optional parent model, or from fixed defaults when there is none, and matches the
 * stored size to a list item. Edits go through the inherited Get and Set. Apply reconciles the
 * size name and the combined paper-type/tab value, then forwards each key in _modifiedDict to the
 * parent. The Merge and Get dictionary methods let callers replace or read both dictionaries
 * directly.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.Services;
using System;
using System.Linq;
using System.Windows;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.JobProperty.Models
{
    /// <summary>
    /// Builds on PropsDialogModel, whose _originalDict and _modifiedDict hold the loaded baseline
    /// and the edited values that Load, Apply and the Merge methods work on.
    /// </summary>
    public class CustomStockModel : PropsDialogModel
    {
        /// <summary>
        /// Source of the loaded values and target of Apply; it may be null, in which case Load uses
        /// fixed defaults and Apply forwards nothing.
        /// </summary>
        private ICustomStockModel _parentModel;

        /// <summary>
        /// Null until InitializePaperSizeCollection runs, and replaced by a new list on each call,
        /// so selection matching needs Load's list load to have started first.
        /// </summary>
        protected PaperSizeListModel _paperSizeCollection;

        /// <summary>
        /// Set through the SelectedPaperSizeItem setter, or directly by InitPaperSizeSelection,
        /// which bypasses the setter's writes to the stored size type, name, width and length.
        /// </summary>
        protected PaperSizeItemModel _selectedPaperSizeItem;

        /// <summary>
        /// Each of these seventeen fields holds an attribute key, not a value; the key is used with
        /// Get and Set and with the parent's GetParameter and SetParameter, and the constructor
        /// fills it according to the tray.
        /// </summary>
        private string _paperSizeName;
        private string _paperSizeType;
        private string _paperSizeWidth;
        private string _paperSizeLength;
        private string _paperColor;
        private string _customPaperColor;
        private string _paperType;
        private string _customPaperType;
        private string _customPaperNumber;
        private string _weight;
        private string _weightValue;
        private string _preprinted;
        private string _drilled;
        private string _tabbed;
        private string _coatingMaterial;
        private string _sequence;
        private string _glossFine;



        /// <summary>
        /// Only stores the parent and picks the keys; no attribute values are read until Load runs.
        /// </summary>
        public CustomStockModel(PaperTrayEnum param, ICustomStockModel model = null) {

            _parentModel = model;

            // Defaults are set first so that a tray value with no case below keeps the
            // DefaultStock keys.
            this.SetDefaultAttrNames();
            
            switch (param)
            {
                // These five trays share the plain Stock keys, so all of them read and write the
                // same attributes of the parent.
                case PaperTrayEnum.Normal:
                case PaperTrayEnum.FrontCover:
                case PaperTrayEnum.BackCover:
                case PaperTrayEnum.SlipSheet:
                case PaperTrayEnum.ExceptionPage:

                    _paperSizeType = "StockPaperSizeType";
                    _paperSizeName = "StockPaperSizeName";
                    _paperSizeWidth = "StockPaperSizeWidth";
                    _paperSizeLength = "StockPaperSizeLength";
                    _paperColor = "StockPaperColor";
                    _customPaperColor = "StockCustomPaperColor";
                    _paperType = "StockPaperType";
                    _customPaperType = "StockCustomPaperType";
                    _customPaperNumber = "StockCustomPaperNumber";
                    _weight = "StockWeight";
                    _weightValue = "StockWeightValue";
                    _preprinted = "StockPreprinted";
                    _drilled = "StockDrilled";
                    _tabbed = "StockTabbed";
                    _coatingMaterial = "StockCoatingMaterial";
                    _sequence = "StockSequence";
                    _glossFine = "StockGlossFine";
                    break;

                // The remaining cases differ only in the key prefix, and each sets all seventeen
                // keys, so no default key survives for a listed tray. Example: Separators turns
                // _paperColor into SeparatorsStockPaperColor while the bound property name stays
                // StockPaperColor.
                case PaperTrayEnum.Separators:

                    _paperSizeType = "SeparatorsStockPaperSizeType";
                    _paperSizeName = "SeparatorsStockPaperSizeName";
                    _paperSizeWidth = "SeparatorsStockPaperSizeWidth";
                    _paperSizeLength = "SeparatorsStockPaperSizeLength";
                    _paperColor = "SeparatorsStockPaperColor";
                    _customPaperColor = "SeparatorsStockCustomPaperColor";
                    _paperType = "SeparatorsStockPaperType";
                    _customPaperType = "SeparatorsStockCustomPaperType";
                    _customPaperNumber = "SeparatorsStockCustomPaperNumber";
                    _weight = "SeparatorsStockWeight";
                    _weightValue = "SeparatorsStockWeightValue";
                    _preprinted = "SeparatorsStockPreprinted";
                    _drilled = "SeparatorsStockDrilled";
                    _tabbed = "SeparatorsStockTabbed";
                    _coatingMaterial = "SeparatorsStockCoatingMaterial";
                    _sequence = "SeparatorsStockSequence";
                    _glossFine = "SeparatorsStockGlossFine";
                    break;

                case PaperTrayEnum.InsertBefore:

                    _paperSizeType = "BlankPapersFrontStockPaperSizeType";
                    _paperSizeName = "BlankPapersFrontStockPaperSizeName";
                    _paperSizeWidth = "BlankPapersFrontStockPaperSizeWidth";
                    _paperSizeLength = "BlankPapersFrontStockPaperSizeLength";
                    _paperColor = "BlankPapersFrontStockPaperColor";
                    _customPaperColor = "BlankPapersFrontStockCustomPaperColor";
                    _paperType = "BlankPapersFrontStockPaperType";
                    _customPaperType = "BlankPapersFrontStockCustomPaperType";
                    _customPaperNumber = "BlankPapersFrontStockCustomPaperNumber";
                    _weight = "BlankPapersFrontStockWeight";
                    _weightValue = "BlankPapersFrontStockWeightValue";
                    _preprinted = "BlankPapersFrontStockPreprinted";
                    _drilled = "BlankPapersFrontStockDrilled";
                    _tabbed = "BlankPapersFrontStockTabbed";
                    _coatingMaterial = "BlankPapersFrontStockCoatingMaterial";
                    _sequence = "BlankPapersFrontStockSequence";
                    _glossFine = "BlankPapersFrontStockGlossFine";
                    break;

                case PaperTrayEnum.InsertAfter:

                    _paperSizeType = "BlankPapersBackStockPaperSizeType";
                    _paperSizeName = "BlankPapersBackStockPaperSizeName";
                    _paperSizeWidth = "BlankPapersBackStockPaperSizeWidth";
                    _paperSizeLength = "BlankPapersBackStockPaperSizeLength";
                    _paperColor = "BlankPapersBackStockPaperColor";
                    _customPaperColor = "BlankPapersBackStockCustomPaperColor";
                    _paperType = "BlankPapersBackStockPaperType";
                    _customPaperType = "BlankPapersBackStockCustomPaperType";
                    _customPaperNumber = "BlankPapersBackStockCustomPaperNumber";
                    _weight = "BlankPapersBackStockWeight";
                    _weightValue = "BlankPapersBackStockWeightValue";
                    _preprinted = "BlankPapersBackStockPreprinted";
                    _drilled = "BlankPapersBackStockDrilled";
                    _tabbed = "BlankPapersBackStockTabbed";
                    _coatingMaterial = "BlankPapersBackStockCoatingMaterial";
                    _sequence = "BlankPapersBackStockSequence";
                    _glossFine = "BlankPapersBackStockGlossFine";
                    break;

                case PaperTrayEnum.FirstTray:

                    _paperSizeType = "Imposition1stStockPaperSizeType";
                    _paperSizeName = "Imposition1stStockPaperSizeName";
                    _paperSizeWidth = "Imposition1stStockPaperSizeWidth";
                    _paperSizeLength = "Imposition1stStockPaperSizeLength";
                    _paperColor = "Imposition1stStockPaperColor";
                    _customPaperColor = "Imposition1stStockCustomPaperColor";
                    _paperType = "Imposition1stStockPaperType";
                    _customPaperType = "Imposition1stStockCustomPaperType";
                    _customPaperNumber = "Imposition1stStockCustomPaperNumber";
                    _weight = "Imposition1stStockWeight";
                    _weightValue = "Imposition1stStockWeightValue";
                    _preprinted = "Imposition1stStockPreprinted";
                    _drilled = "Imposition1stStockDrilled";
                    _tabbed = "Imposition1stStockTabbed";
                    _coatingMaterial = "Imposition1stStockCoatingMaterial";
                    _sequence = "Imposition1stStockSequence";
                    _glossFine = "Imposition1stStockGlossFine";
                    break;
            }

        }


        /// <summary>
        /// Gives every key field a DefaultStock value; it is the fallback for tray values that the
        /// constructor's switch does not list.
        /// </summary>
        private void SetDefaultAttrNames() {

            _paperSizeType = "DefaultStockPaperSizeType";
            _paperSizeName = "DefaultStockPaperSizeName";
            _paperSizeWidth = "DefaultStockPaperSizeWidth";
            _paperSizeLength = "DefaultStockPaperSizeLength";
            _paperColor = "DefaultStockPaperColor";
            _customPaperColor = "DefaultStockCustomPaperColor";
            _paperType = "DefaultStockPaperType";
            _customPaperType = "DefaultStockCustomPaperType";
            _customPaperNumber = "DefaultStockCustomPaperNumber";
            _weight = "DefaultStockWeight";
            _weightValue = "DefaultStockWeightValue";
            _preprinted = "DefaultStockPreprinted";
            _drilled = "DefaultStockDrilled";
            _tabbed = "DefaultStockTabbed";
            _coatingMaterial = "DefaultStockCoatingMaterial";
            _sequence = "DefaultStockSequence";
            _glossFine = "DefaultStockGlossFine";
        }


        /// <summary>
        /// Gets the Paper Size list.
        /// </summary>
        public PaperSizeListModel PaperSizeCollection
        {
            get
            {
                return _paperSizeCollection;
            }
        }


        public PaperSizeItemModel SelectedPaperSizeItem
        {
            get
            {
                return _selectedPaperSizeItem;
            }
            set
            {
                // The previous item is kept to detect a switch away from a split paper size
                // further down.
                var old = _selectedPaperSizeItem;

                _selectedPaperSizeItem = value;

                // Type and name are written for every selection, so value must not be null.
                this.StockPaperSizeType = (int)value.PaperSizeValue;
                this.StockPaperSizeName = value.PaperSizeName;

                // Width and length are taken from the item only when both its height and width
                // strings parse to non-zero numbers, and Double.Parse throws if either is not
                // numeric. They are converted from UI units by ConvertUiToCep before being stored.
                if(Double.Parse(value.PaperSizeHeight) != 0 && Double.Parse(value.PaperSizeWidth) != 0) {
                    this.StockPaperSizeWidth = InternationalPreference.Current.ConvertUiToCep(value.PaperSizeWidth);
                    this.StockPaperSizeLength = InternationalPreference.Current.ConvertUiToCep(value.PaperSizeHeight);
                }
                else if (old.IsSplitPaper && value.PaperSizeValue == CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_CUSTOM && value.nPaperSizeType == 0) {
                    // Reached when the new item has a zero size: leaving a split paper for the
                    // custom size with nPaperSizeType 0 halves the stored width by integer
                    // division, e.g. 1001 becomes 500. Any other zero-sized selection leaves width
                    // and length as they were.
                    this.StockPaperSizeWidth /= 2;
                }

                // Raised once all stored values are written; the size properties written above
                // raise their own notifications through their setters.
                this.OnPropertyChanged("SelectedPaperSizeItem");
            }
        }

        /// <summary>
        /// Each Stock property reads and writes the key chosen by the constructor, so one binding
        /// name reaches the Stock, SeparatorsStock, BlankPapers or Imposition1st attribute
        /// depending on the tray, while the notification always carries the fixed property name.
        /// </summary>
        public string StockPaperSizeName
        {
            get
            {
                return this.Get<string>(_paperSizeName);
            }
            set
            {
                this.Set<string>(_paperSizeName, value);
                this.OnPropertyChanged("StockPaperSizeName");
            }
        }

        /// <summary>
        /// FindPaperSizeItem compares this value with an item's PaperSizeValue when the stored name
        /// is empty.
        /// </summary>
        public int StockPaperSizeType
        {
            get
            {
                return this.Get<int>(_paperSizeType);
            }
            set
            {
                this.Set<int>(_paperSizeType, value);
                this.OnPropertyChanged("StockPaperSizeType");
            }
        }

        /// <summary>
        /// Holds the value produced by ConvertUiToCep in the SelectedPaperSizeItem setter, not the
        /// UI value; length below is stored the same way.
        /// </summary>
        public int StockPaperSizeWidth
        {
            get
            {
                return this.Get<int>(_paperSizeWidth);
            }
            set
            {
                this.Set<int>(_paperSizeWidth, value);
                this.OnPropertyChanged("StockPaperSizeWidth");
            }
        }

        public int StockPaperSizeLength
        {
            get
            {
                return this.Get<int>(_paperSizeLength);
            }
            set
            {
                this.Set<int>(_paperSizeLength, value);
                this.OnPropertyChanged("StockPaperSizeLength");
            }
        }

        public string StockPaperColor
        {
            get
            {
                return this.Get<string>(_paperColor);
            }
            set
            {
                this.Set<string>(_paperColor, value);
                this.OnPropertyChanged("StockPaperColor");
            }
        }

        /// <summary>
        /// User defined
        /// </summary>
        public string StockCustomPaperColor
        {
            get
            {
                return this.Get<string>(_customPaperColor);
            }
            set
            {
                this.Set<string>(_customPaperColor, value);
                this.OnPropertyChanged("StockCustomPaperColor");
            }
        }

        /// <summary>
        /// Unlike the other properties it uses the fixed key StockPaperTypeUI for every tray and
        /// raises no change notification. It carries paper type and tab flag joined by an
        /// underscore, e.g. type 3 and tabbed 1 give 3_1, which Apply splits back into
        /// StockPaperType and StockTabbed.
        /// </summary>
        public string StockPaperTypeUI
        {
            get
            {
                return this.Get<string>("StockPaperTypeUI");
            }
            set
            {
                this.Set<string>("StockPaperTypeUI", value);
            }
        }


        public string StockPaperType
        {
            get
            {
                return this.Get<string>(_paperType);
            }
            set
            {
                this.Set<string>(_paperType, value);
                this.OnPropertyChanged("StockPaperType");
            }
        }

        /// <summary>
        /// User defined
        /// </summary>
        public string StockCustomPaperType
        {
            get
            {
                return this.Get<string>(_customPaperType);
            }
            set
            {
                this.Set<string>(_customPaperType, value);
                this.OnPropertyChanged("StockCustomPaperType");
            }
        }

        public int StockCustomPaperNumber
        {
            get
            {
                return this.Get<int>(_customPaperNumber);
            }
            set
            {
                this.Set<int>(_customPaperNumber, value);
                this.OnPropertyChanged("StockCustomPaperNumber");
            }
        }

        /// <summary>
        /// String setting paired with the int StockWeightValue; both are loaded and forwarded as
        /// separate keys.
        /// </summary>
        public string StockWeight
        {
            get
            {
                return this.Get<string>(_weight);
            }
            set
            {
                this.Set<string>(_weight, value);
                this.OnPropertyChanged("StockWeight");
            }
        }

        /// <summary>
        /// User defined
        /// </summary>
        public int StockWeightValue
        {
            get
            {
                return this.Get<int>(_weightValue);
            }
            set
            {
                this.Set<int>(_weightValue, value);
                this.OnPropertyChanged("StockWeightValue");
            }
        }

        public string StockPreprinted
        {
            get
            {
                return this.Get<string>(_preprinted);
            }
            set
            {
                this.Set<string>(_preprinted, value);
                this.OnPropertyChanged("StockPreprinted");
            }
        }

        public string StockDrilled
        {
            get
            {
                return this.Get<string>(_drilled);
            }
            set
            {
                this.Set<string>(_drilled, value);
                this.OnPropertyChanged("StockDrilled");
            }
        }

        public string StockTabbed
        {
            get
            {
                return this.Get<string>(_tabbed);
            }
            set
            {
                this.Set<string>(_tabbed, value);
                this.OnPropertyChanged("StockTabbed");
            }
        }

        public string StockCoatingMaterial
        {
            get
            {
                return this.Get<string>(_coatingMaterial);
            }
            set
            {
                this.Set<string>(_coatingMaterial, value);
                this.OnPropertyChanged("StockCoatingMaterial");
            }
        }

        public int StockSequence
        {
            get
            {
                return this.Get<int>(_sequence);
            }
            set
            {
                this.Set<int>(_sequence, value);
                this.OnPropertyChanged("StockSequence");
            }
        }

        public string StockGlossFine
        {
            get
            {
                return this.Get<string>(_glossFine);
            }
            set
            {
                this.Set<string>(_glossFine, value);
                this.OnPropertyChanged("StockGlossFine");
            }
        }



        /// <summary>
        /// Creates and loads the paper size list.
        /// </summary>
        protected void InitializePaperSizeCollection(Action<bool> completed)
        {
            // A new list replaces any earlier one on each call; the constructor arguments are
            // passed through as given.
            _paperSizeCollection = new PaperSizeListModel(1, false, false, true, true, false, false);
            _paperSizeCollection.Load(result =>
            {
                // completed always receives true; the load result itself is not passed on.
                completed.Invoke(true);
            });        
        }


        /// <summary>
        /// Loads the stock properties
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            // All of the work runs inside the list-load callback, so completed fires only after
            // the paper size list exists and the stored size can be matched against it.
            InitializePaperSizeCollection((result) =>
            {
                PropDict dict = new PropDict();

                // Each key is copied from the parent with the same type its property uses, so a
                // tray's values come only from that tray's keys.
                if (_parentModel != null)
                {
                    dict.Add<int>(_paperSizeType, _parentModel.GetParameter<int>(_paperSizeType));
                    dict.Add<string>(_paperSizeName, _parentModel.GetParameter<string>(_paperSizeName));
                    dict.Add<int>(_paperSizeWidth, _parentModel.GetParameter<int>(_paperSizeWidth));
                    dict.Add<int>(_paperSizeLength, _parentModel.GetParameter<int>(_paperSizeLength));
                    dict.Add<string>(_paperColor, _parentModel.GetParameter<string>(_paperColor));
                    dict.Add<string>(_customPaperColor, _parentModel.GetParameter<string>(_customPaperColor));
                    dict.Add<string>(_paperType, _parentModel.GetParameter<string>(_paperType));
                    dict.Add<string>(_customPaperType, _parentModel.GetParameter<string>(_customPaperType));
                    dict.Add<int>(_customPaperNumber, _parentModel.GetParameter<int>(_customPaperNumber));
                    dict.Add<string>(_weight, _parentModel.GetParameter<string>(_weight));
                    dict.Add<int>(_weightValue, _parentModel.GetParameter<int>(_weightValue));
                    dict.Add<string>(_preprinted, _parentModel.GetParameter<string>(_preprinted));
                    dict.Add<string>(_drilled, _parentModel.GetParameter<string>(_drilled));
                    dict.Add<string>(_tabbed, _parentModel.GetParameter<string>(_tabbed));
                    dict.Add<string>(_coatingMaterial, _parentModel.GetParameter<string>(_coatingMaterial));
                    dict.Add<int>(_sequence, _parentModel.GetParameter<int>(_sequence));
                    dict.Add<string>(_glossFine, _parentModel.GetParameter<string>(_glossFine));
                }
                else
                {

                    // Without a parent, fixed defaults are used; the empty size name makes
                    // FindPaperSizeItem match by type rather than by name.
                    dict.Add<int>(_paperSizeType, 0);
                    dict.Add<string>(_paperSizeName, "");
                    dict.Add<int>(_paperSizeWidth, 168378);
                    dict.Add<int>(_paperSizeLength, 119055);
                    dict.Add<string>(_paperColor, "1");
                    dict.Add<string>(_customPaperColor, "");
                    dict.Add<string>(_paperType, "0");
                    dict.Add<string>(_customPaperType, "");
                    dict.Add<int>(_customPaperNumber, 1);
                    dict.Add<string>(_weight, "0");
                    dict.Add<int>(_weightValue, 90);
                    dict.Add<string>(_preprinted, "0");
                    dict.Add<string>(_drilled, "0");
                    dict.Add<string>(_tabbed, "0");
                    dict.Add<string>(_coatingMaterial, "0");
                    dict.Add<int>(_sequence, 1);
                    dict.Add<string>(_glossFine, "0");

                }
                
                // The loaded values become the baseline, and starting an empty modified dictionary
                // discards any earlier edits.
                this._originalDict = dict;
                this._modifiedDict = new PropDict();

                // Must follow the dictionary assignment because the selection reads
                // StockPaperSizeName and StockPaperSizeType through Get.
                InitPaperSizeSelection();

                // Written to _originalDict directly rather than through the property, so Apply's
                // check of _modifiedDict for StockPaperTypeUI does not see this seeded value.
                // Example: type 0 and tabbed 0 give 0_0.
                this._originalDict.Set<string>("StockPaperTypeUI", this.StockPaperType + "_" + this.StockTabbed);

                completed(true);

            });
        }

        /// <summary>
        /// Selects the list item of the stored size (see FindPaperSizeItem). If nothing matches
        /// and the user-defined entry is also absent, the selection keeps its earlier value.
        /// </summary>
        public void InitPaperSizeSelection()
        {
            var item = FindPaperSizeItem(this._paperSizeCollection, this.StockPaperSizeName, this.StockPaperSizeType);
            if (item != null)
            {
                this._selectedPaperSizeItem = item;
            }

            // Logged whether or not a match was found.
            Logger.Info("_selectedPaperSizeItem selected.");
        }

        /// <summary>
        /// Matches the stored size first by name. With no name, it matches by type, where type 20
        /// is looked up as the user-defined entry by its name. If nothing matches, it falls back to
        /// the user-defined entry, and returns null if that entry is also absent.
        /// </summary>
        public static PaperSizeItemModel FindPaperSizeItem(PaperSizeListModel paperSizeCollection, string paperSizeName, int paperSizeType)
        {
            // Returns the first match in list order, so duplicate names or values resolve to the
            // earliest item.
            foreach (var item in paperSizeCollection)
            {
                // The branch depends only on the arguments, so every item is tested the same way;
                // a null name is not empty and goes through the name comparison.
                if (paperSizeName != "")
                {
                    if (item.PaperSizeName == paperSizeName)
                    {
                        return item;
                    }
                }
                else
                {
                    if (paperSizeType == 20)
                    {
                        if (item.PaperSizeName == EnumUtility.GetString(CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_CUSTOM))
                        {
                            return item;
                        }
                    }
                    else if ((int)item.PaperSizeValue == paperSizeType)
                    {
                        return item;
                    }
                }
            }

            // if not found, fall back to the user defined paper size
            foreach (var item in paperSizeCollection)
            {
                if (item.PaperSizeName == EnumUtility.GetString(CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_CUSTOM))
                {
                    return item;
                }
            }
            return null;
        }



        /// <summary>
        /// With nothing in _modifiedDict nothing is changed or forwarded; completion is reported as
        /// true in every path.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            if (this._modifiedDict.Length > 0)
            {

                if (this._modifiedDict.Contains(_paperSizeName))
                {
                    // SelectedPaperSizeItem must be set here. A predefined size is stored with its
                    // name cleared, so a later FindPaperSizeItem call sees an empty name and
                    // matches it by type instead of by name.
                    if (this.SelectedPaperSizeItem.PaperSizeType == DataGridStrings.papersize_type_predefined)
                    {
                        this.StockPaperSizeName = "";
                    }
                }

                if (this._modifiedDict.Contains("StockPaperTypeUI"))
                {
                    // The stored value must contain an underscore, or pt[1] is out of range.
                    // Example: 2_1 sets StockPaperType to 2 and StockTabbed to 1.
                    string[] pt = this.StockPaperTypeUI.Split('_');
                    this.StockPaperType = pt[0];
                    this.StockTabbed = pt[1];
                }
                
                // Without a parent the edits stay in this model's dictionaries, where
                // GetModifiedDict and GetMergeDict can still read them.
                if(_parentModel == null) {
                    completed(true);
                    return;
                }

                // Each modified key is matched against the seventeen tray keys and forwarded with
                // its declared type; other keys, such as StockPaperTypeUI, are not forwarded. The
                // adjustments above run first, so any values they store in _modifiedDict are
                // included.
                foreach (PropKeyValue item in this._modifiedDict.item)
                {
                    if (item.key == _paperSizeType)
                    {
                        // These casts unbox, so an int key must hold an int and a string key a
                        // string, or the cast throws InvalidCastException.
                        _parentModel.SetParameter<int>(_paperSizeType, (int)item.val);

                    }
                    else if (item.key == _paperSizeName)
                    {
                        _parentModel.SetParameter<string>(_paperSizeName, (string)item.val);

                    }
                    else if (item.key == _paperSizeWidth)
                    {
                        _parentModel.SetParameter<int>(_paperSizeWidth, (int)item.val);

                    }
                    else if (item.key == _paperSizeLength)
                    {
                        _parentModel.SetParameter<int>(_paperSizeLength, (int)item.val);

                    }
                    else if (item.key == _paperColor)
                    {
                        _parentModel.SetParameter<string>(_paperColor, (string)item.val);

                    }
                    else if (item.key == _customPaperColor)
                    {
                        _parentModel.SetParameter<string>(_customPaperColor, (string)item.val);

                    }
                    else if (item.key == _paperType)
                    {
                        _parentModel.SetParameter<string>(_paperType, (string)item.val);

                    }
                    else if (item.key == _customPaperType)
                    {
                        _parentModel.SetParameter<string>(_customPaperType, (string)item.val);

                    }
                    else if (item.key == _customPaperNumber)
                    {
                        _parentModel.SetParameter<int>(_customPaperNumber, (int)item.val);

                    }
                    else if (item.key == _weight)
                    {
                        _parentModel.SetParameter<string>(_weight, (string)item.val);

                    }
                    else if (item.key == _weightValue)
                    {
                        _parentModel.SetParameter<int>(_weightValue, (int)item.val);

                    }
                    else if (item.key == _preprinted)
                    {
                        _parentModel.SetParameter<string>(_preprinted, (string)item.val);

                    }
                    else if (item.key == _drilled)
                    {
                        _parentModel.SetParameter<string>(_drilled, (string)item.val);

                    }
                    else if (item.key == _tabbed)
                    {
                        _parentModel.SetParameter<string>(_tabbed, (string)item.val);

                    }
                    else if (item.key == _coatingMaterial)
                    {
                        _parentModel.SetParameter<string>(_coatingMaterial, (string)item.val);

                    }
                    else if (item.key == _sequence)
                    {
                        _parentModel.SetParameter<int>(_sequence, (int)item.val);

                    }
                    else if (item.key == _glossFine)
                    {
                        _parentModel.SetParameter<string>(_glossFine, (string)item.val);

                    }
                }
            }            

            completed.Invoke(true);
        }



        /// <summary>
        /// Replaces the baseline with a new dictionary merged from dict, then repeats Load's
        /// selection matching and StockPaperTypeUI seeding in the same order; _modifiedDict is left
        /// as it is.
        /// </summary>
        public void MergeOriginalDict(PropDict dict)
        {
            this._originalDict = new PropDict();
            this._originalDict.Merge(dict);

            this.InitPaperSizeSelection();

            this._originalDict.Set<string>("StockPaperTypeUI", this.StockPaperType + "_" + this.StockTabbed);

            // A null property name tells WPF bindings that every property may have changed.
            this.OnPropertyChanged(null);
        }

        /// <summary>
        /// Replaces the edits with a new dictionary merged from dict. Unlike MergeOriginalDict, it
        /// does not rematch the size selection or reseed StockPaperTypeUI.
        /// </summary>
        public void MergeModifiedDict(PropDict dict)
        {
            this._modifiedDict = new PropDict();
            this._modifiedDict.Merge(dict);

            this.OnPropertyChanged(null);
        }

        /// <summary>
        /// Builds a new dictionary with the originals merged first and the modifications second,
        /// giving callers both in one object without handing out the model's own dictionaries.
        /// </summary>
        public PropDict GetMergeDict() 
        {
            var resDict = new PropDict();
            resDict.Merge(_originalDict);
            resDict.Merge(_modifiedDict);
            return resDict;
		}

        /// <summary>
        /// Returns a new dictionary holding the modified entries rather than _modifiedDict itself.
        /// </summary>
        public PropDict GetModifiedDict() 
        {
            var resDict = new PropDict();
            resDict.Merge(_modifiedDict);
            return resDict;
		}
        
	}
}
