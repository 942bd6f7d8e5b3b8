using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework;
namespace TalviTec.PPSP.JobProperty.Models
{
    public abstract partial class JobPropsBaseModel : PropsDialogModel, ICustomStockModel
    {
        #region Property & Indexer

        #region "Final Print Setting"       
        /// <summary>
        /// The setter's string literal is the property's own name while the getter passes no key,
        /// so the two are meant to reach the same stored entry; renaming the property means
        /// renaming the literal too, or reads and writes would no longer meet.
        /// </summary>
        public string StockDrilled
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("StockDrilled", value);
            }
        }
        /// <summary>
        /// Kept as text rather than bool, and the accessor adds no checks of its own, so whatever
        /// string the caller passes goes to _set as it is.
        /// </summary>
        public string StockTabbed
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("StockTabbed", value);
            }
        }
        public string StockCoatingMaterial
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("StockCoatingMaterial", value);
            }
        }
        /// <summary>
        /// One of the few numeric stock attributes; its bypass, blank-page, separator and cover
        /// counterparts are separate entries with their own keys, so setting this one leaves them
        /// as they were.
        /// </summary>
        public int StockSequence
        {
            get
            {
                return this.Get<int>();
            }
            set
            {
                _set("StockSequence", value);
            }
        }
        public string StockGlossFine
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("StockGlossFine", value);
            }
        }
        /// <summary>
        /// PaperType, PaperTypeCustomName and PaperTypeCustomNumber are three independent entries;
        /// setting one does not touch the others, so a caller that switches to a custom type has to
        /// write the name and the number itself.
        /// </summary>
        public string PaperType
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("PaperType", value);
            }
        }
        public string PaperTypeCustomName
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("PaperTypeCustomName", value);
            }
        }       
        /// <summary>
        /// An int kept beside the custom name as its own entry; nothing here checks that the number
        /// and the name belong to the same custom type.
        /// </summary>
        public int PaperTypeCustomNumber
        {
            get
            {
                return this.Get<int>();
            }
            set
            {
                _set("PaperTypeCustomNumber", value);
            }
        }
        /// <summary>
        /// The MediaType group repeats attributes already held by the Stock group above (tabbed,
        /// drilled, gloss, coating, sequence) under separate keys; nothing in these accessors keeps
        /// the two groups in step.
        /// </summary>
        public string MediaTypeTabbed
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("MediaTypeTabbed", value);
            }
        }
        public string MediaTypePreprinted
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("MediaTypePreprinted", value);
            }
        }
        public string MediaTypeDrilled
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("MediaTypeDrilled", value);
            }
        }
        public string MediaTypeGlossFine
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("MediaTypeGlossFine", value);
            }
        }
        public string MediaTypeCoatingMaterial
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("MediaTypeCoatingMaterial", value);
            }
        }
        /// <summary>
        /// A separate int from StockSequence, so the two sequence values can differ unless the
        /// caller writes both.
        /// </summary>
        public int MediaTypeSequence
        {
            get
            {
                return this.Get<int>();
            }
            set
            {
                _set("MediaTypeSequence", value);
            }
        }
        /// <summary>
        /// Weight is held twice, as text here and as an int in MediaTypeWeightValue; the two are
        /// written separately, so changing one leaves the other at its old value.
        /// </summary>
        public string MediaTypeWeight
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("MediaTypeWeight", value);
            }
        }
        public int MediaTypeWeightValue
        {
            get
            {
                return this.Get<int>();
            }
            set
            {
                _set("MediaTypeWeightValue", value);
            }
        }
        /// <summary>
        /// PaperColorCustomName below is a separate entry and is not cleared when PaperColor
        /// changes, so an old custom name can remain after a standard colour is chosen.
        /// </summary>
        public string PaperColor
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("PaperColor", value);
            }
        }
        public string PaperColorCustomName
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("PaperColorCustomName", value);
            }
        }
        #endregion
        #region "Set Printer to Bypass"
        /// <summary>
        /// Gets a value indicating whether [auto tray setting to bypass].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [auto tray setting to bypass]; otherwise, <c>false</c>.
        /// </value>

        public bool AutoTraySettingToBypass
        {
            get
            {
                return this.Get<bool>();
            }
            // Writable as well as readable: the setter stores the flag under its own name through
            // _set, like every other entry in this model.
            set
            {
                _set("AutoTraySettingToBypass", value);
            }
        }   
        /// <summary>
        /// PaperTypeBypassUI and PaperTypeBypass are two separate entries; neither accessor copies
        /// its value into the other, so code that turns the dialog's choice into the stored bypass
        /// paper type must write both.
        /// </summary>
        public string PaperTypeBypassUI
        { 
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("PaperTypeBypassUI", value);
            }
        }
        public string PaperTypeBypass
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("PaperTypeBypass", value);
            }
        }
        /// <summary>
        /// From here the Bypass group mirrors the job stock properties one for one with the same
        /// types, so code that copies stock between the job and the bypass tray can pair each
        /// property with its Bypass counterpart.
        /// </summary>
        public string PaperTypeCustomNameBypass
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("PaperTypeCustomNameBypass", value);
            }
        }
        /// <summary>
        /// An int like PaperTypeCustomNumber, held apart from the bypass custom name and not
        /// changed when PaperTypeBypass changes.
        /// </summary>
        public int PaperTypeCustomNumberBypass
        {
            get
            {
                return this.Get<int>();
            }
            set
            {
                _set("PaperTypeCustomNumberBypass", value);
            }
        }
        public string MediaTypeTabbedBypass
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("MediaTypeTabbedBypass", value);
            }
        }
        public string MediaTypePreprintedBypass
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("MediaTypePreprintedBypass", value);
            }
        }
        public string MediaTypeDrilledBypass
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("MediaTypeDrilledBypass", value);
            }
        }
        public string MediaTypeGlossFineBypass
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("MediaTypeGlossFineBypass", value);
            }
        }
        public string MediaTypeCoatingMaterialBypass
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("MediaTypeCoatingMaterialBypass", value);
            }
        }
        /// <summary>
        /// Bypass sequence is an int with no range check in the accessor, so zero or negative
        /// values reach the store as given.
        /// </summary>
        public int MediaTypeSequenceBypass
        {
            get
            {
                return this.Get<int>();
            }
            set
            {
                _set("MediaTypeSequenceBypass", value);
            }
        }
        /// <summary>
        /// As with the job stock, the bypass weight is kept both as text here and as a number in
        /// MediaTypeWeightValueBypass, and each is written on its own.
        /// </summary>
        public string MediaTypeWeightBypass
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("MediaTypeWeightBypass", value);
            }
        }
        public int MediaTypeWeightValueBypass
        {
            get
            {
                return this.Get<int>();
            }
            set
            {
                _set("MediaTypeWeightValueBypass", value);
            }
        }
        /// <summary>
        /// The bypass colour and its custom name are independent entries, just as for the job
        /// stock, and neither is derived from the job's PaperColor.
        /// </summary>
        public string PaperColorBypass
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("PaperColorBypass", value);
            }
        }
        public string PaperColorCustomNameBypass
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("PaperColorCustomNameBypass", value);
            }
        }
        #endregion
        #region "EFI Features"

        #region "MSI Duplex Mode"

        /// <summary>
        /// A single string entry with no checks in the accessor; any value passed in goes straight
        /// to _set.
        /// </summary>
        public string MsiDuplexMode
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("MsiDuplexMode", value);
            }
        }
        #endregion
        #region "Page Size Control"

        /// <summary>
        /// A flag held apart from PhysicalPageRangeMode and PhysicalPageRange below; setting it
        /// does not reset or enable either of them.
        /// </summary>
        public bool PageSizeControl
        {
            get
            {
                return this.Get<bool>();
            }
            set
            {
                _set("PageSizeControl", value);
            }
        }

        /// <summary>
        /// Mode and range are stored as two strings; the range text is neither parsed nor checked
        /// here, so parsing and validation are left to the code that reads it.
        /// </summary>
        public string PhysicalPageRangeMode
        {
            get
            {
                return this.Get<string>(); 
            }
            set
            {
                _set("PhysicalPageRangeMode", value);
            }
        }
        public string PhysicalPageRange
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("PhysicalPageRange", value);
            }
        }
        #endregion
        #region "Record Division"

        /// <summary>
        /// RecordDiv is a string while RecordDivNumOfPages is an int; they are separate entries and
        /// neither setter adjusts the other.
        /// </summary>
        public string RecordDiv
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("RecordDiv", value);
            }
        }
        /// <summary>
        /// A page count with no bounds enforced here, so a zero or negative count is stored as
        /// given.
        /// </summary>
        public int RecordDivNumOfPages
        {
            get
            {
                return this.Get<int>();
            }
            set
            {
                _set("RecordDivNumOfPages", value);
            }
        }
        /// <summary>
        /// RecordSpec is a flag but RecordSpecNumber is kept as text, so a number typed into the
        /// dialog reaches the store unconverted and unchecked.
        /// </summary>
        public bool RecordSpec
        {
            get
            {
                return this.Get<bool>();
            }
            set
            {
                _set("RecordSpec", value);
            }
        }
        public string RecordSpecNumber
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("RecordSpecNumber", value);
            }
        }
        #endregion
        #region "Paper Size"

        /// <summary>
        /// Read-only and returns the _paperSizeCollection field directly instead of going through
        /// Get, so it is not part of the keyed store and this property raises no change
        /// notification of its own.
        /// </summary>
        public PaperSizeListModel PaperSizeCollection
        {
            get
            {
                return _paperSizeCollection;
            }
        }

        /// <summary>
        /// A plain field-backed property: writes skip _set, so they raise no change notification
        /// and do not enter the keyed store used by the other settings, and nothing here copies the
        /// chosen item into ChgPrintPaperSizeName or its siblings.
        /// </summary>
        public PaperSizeItemModel SelectedPaperSizeItem
        {
            get { return _selectedPaperSizeItem; }
            set { _selectedPaperSizeItem = value; }
        }
        public string ChgPrintPaperSizeName
        {
            get
            {
                return Get<string>();
            }
            set
            {
                // Only a different value goes through _set; an equal value instead raises
                // PropertyChanged directly, so bound controls are told to re-read the name in both
                // cases. Example: with the stored name equal to the new value, the else branch
                // runs and notifies without writing; with a different value, _set writes it.
                if (value != Get<string>())
                {
                    this._set("ChgPrintPaperSizeName", value);
                }
                else
                {
                    this.OnPropertyChanged("ChgPrintPaperSizeName");
                }
            }
        }
        /// <summary>
        /// Size type is a separate entry from the name, and unlike the name setter this one has no
        /// forced notification when the value is unchanged.
        /// </summary>
        public int ChgPrintPaperSizeType
        {
            get
            {
                return Get<int>();
            }
            set
            {
                this._set("ChgPrintPaperSizeType", value);
            }
        }
        /// <summary>
        /// The fit mode is text and PagePrintOnCenter a separate flag; neither setter changes the
        /// other.
        /// </summary>
        public string FittenToPaper
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                this._set("FittenToPaper", value);
            }
        }

        public bool PagePrintOnCenter
        {
            get
            {
                return this.Get<bool>();
            }
            set
            {
                this._set("PagePrintOnCenter", value);
            }
        }
        /// <summary>
        /// Width and length are ints held independently of ChgPrintPaperSizeType; nothing here
        /// recomputes them when the type or name changes.
        /// </summary>
        public int ChgPrintPaperSizeWidth
        {
            get
            {
                return Get<int>();
            }
            set
            {
                this._set("ChgPrintPaperSizeWidth", value);
            }
        }
        public int ChgPrintPaperSizeLength
        {
            get
            {
                return Get<int>();
            }
            set
            {
                this._set("ChgPrintPaperSizeLength", value);
            }

        }
        #endregion

        #region "Orientation"

        public string DocumentOrientation
        {
            get
            {
                return Get<string>();
            }
            set
            {
                // The write path depends on OrgPaperSizeType: when it is 0 the value goes through
                // _set like most properties, otherwise base.Set is called directly with the same
                // key. For example, with OrgPaperSizeType 0 a new orientation takes the _set path;
                // with any other value, say 3, it takes base.Set.
                if (OrgPaperSizeType == 0)
                {
                    this._set("DocumentOrientation", value);
                }
                else
                {
                    base.Set("DocumentOrientation", value);
                }
            }
        } 
        #endregion

        #region "Pages to Use"
        /// <summary>
        /// The logical page range is separate from the physical one above; each has its own mode
        /// and range entries and the accessors do not link them.
        /// </summary>
        public string LogicalPageRangeMode
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                this._set("LogicalPageRangeMode", value);
            }
        }

        /// <summary>
        /// Free text like PhysicalPageRange, stored without parsing, so an empty or malformed range
        /// is kept as given.
        /// </summary>
        public string LogicalPageRange
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                this._set("LogicalPageRange", value);
            }
        }
        #endregion

        #endregion

        #region "Front and Back Covers"


        //For Front Cover
        public bool BlankPapersFront
        {
            // The flag and the blank-paper stock attributes below are separate entries, so setting
            // the flag to false leaves the tray and stock details in place.
            get
            {
                return this.Get<bool>();
            }
            set
            {
                _set("BlankPapersFront", value);
            }
        }
        /// <summary>
        /// TrayUI and Tray are two entries and the accessors do not copy between them, so code that
        /// turns the dialog's tray choice into the stored tray has to set both.
        /// </summary>
        public int BlankPapersFrontTrayUI
        {
            get
            {
                return this.Get<int>();
            }
            set
            {
                _set("BlankPapersFrontTrayUI", value);
            }
        }
        public int BlankPapersFrontTray
        {
            get
            {
                return this.Get<int>();
            }
            set
            {
                _set("BlankPapersFrontTray", value);
            }
        }
        /// <summary>
        /// A third tray number beside TrayUI and Tray; all three are plain ints with no range check
        /// here.
        /// </summary>
        public int BlankPapersFrontStockTray
        {
            get
            {
                return this.Get<int>();
            }
            set
            {
                _set("BlankPapersFrontStockTray", value);
            }
        }
        /// <summary>
        /// From here to BlankPapersFrontStockGlossFine the properties repeat the stock description
        /// used for the job stock, with the paper size split into type, name, width and length.
        /// </summary>
        public string BlankPapersFrontStockName
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("BlankPapersFrontStockName", value);
            }
        }
        /// <summary>
        /// Stock type is an int code kept apart from the stock name, so selecting a named stock
        /// means writing both.
        /// </summary>
        public int BlankPapersFrontStockType
        {
            get
            {
                return this.Get<int>();
            }
            set
            {
                _set("BlankPapersFrontStockType", value);
            }
        }
        public int BlankPapersFrontStockPaperSizeType
        {
            get
            {
                return this.Get<int>();
            }
            set
            {
                _set("BlankPapersFrontStockPaperSizeType", value);
            }
        }
        public string BlankPapersFrontStockPaperSizeName
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("BlankPapersFrontStockPaperSizeName", value);
            }
        }
        /// <summary>
        /// Width and length are stored as ints beside the size type and name; nothing recalculates
        /// them when the size type changes.
        /// </summary>
        public int BlankPapersFrontStockPaperSizeWidth
        {
            get
            {
                return this.Get<int>();
            }
            set
            {
                _set("BlankPapersFrontStockPaperSizeWidth", value);
            }
        }
        public int BlankPapersFrontStockPaperSizeLength
        {
            get
            {
                return this.Get<int>();
            }
            set
            {
                _set("BlankPapersFrontStockPaperSizeLength", value);
            }
        }
        public string BlankPapersFrontStockPaperColor
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("BlankPapersFrontStockPaperColor", value);
            }
        }
        /// <summary>
        /// The custom colour is a separate entry from BlankPapersFrontStockPaperColor and keeps its
        /// last value when the standard colour changes.
        /// </summary>
        public string BlankPapersFrontStockCustomPaperColor
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("BlankPapersFrontStockCustomPaperColor", value);
            }
        }
        public string BlankPapersFrontStockPaperType
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("BlankPapersFrontStockPaperType", value);
            }
        }
        /// <summary>
        /// Custom paper type name and number are separate entries, like the job's
        /// PaperTypeCustomName and PaperTypeCustomNumber.
        /// </summary>
        public string BlankPapersFrontStockCustomPaperType
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("BlankPapersFrontStockCustomPaperType", value);
            }
        }
        public int BlankPapersFrontStockCustomPaperNumber
        {
            get
            {
                return this.Get<int>();
            }
            set
            {
                _set("BlankPapersFrontStockCustomPaperNumber", value);
            }
        }
        /// <summary>
        /// Weight text and weight value are independent here too, so both must be written to keep
        /// them consistent.
        /// </summary>
        public string BlankPapersFrontStockWeight
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("BlankPapersFrontStockWeight", value);
            }
        }
        public int BlankPapersFrontStockWeightValue
        {
            get
            {
                return this.Get<int>();
            }
            set
            {
                _set("BlankPapersFrontStockWeightValue", value);
            }
        }
        public string BlankPapersFrontStockPreprinted
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("BlankPapersFrontStockPreprinted", value);
            }
        }
        public string BlankPapersFrontStockDrilled
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("BlankPapersFrontStockDrilled", value);
            }
        }
        public string BlankPapersFrontStockTabbed
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("BlankPapersFrontStockTabbed", value);
            }
        }
        public string BlankPapersFrontStockCoatingMaterial
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("BlankPapersFrontStockCoatingMaterial", value);
            }
        }
        /// <summary>
        /// Sequence is the only int among the finishing attributes; the others in this group are
        /// strings.
        /// </summary>
        public int BlankPapersFrontStockSequence
        {
            get
            {
                return this.Get<int>();
            }
            set
            {
                _set("BlankPapersFrontStockSequence", value);
            }
        }
        public string BlankPapersFrontStockGlossFine
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("BlankPapersFrontStockGlossFine", value);
            }
        }

        //For Back Cover 
        public bool BlankPapersBack
        {
            // The back blank papers repeat the front set property for property, with Back in place
            // of Front, so the two sides are configured independently and a change to one never
            // shows in the other.
            get
            {
                return this.Get<bool>();
            }
            set
            {
                _set("BlankPapersBack", value);
            }
        }
        /// <summary>
        /// Same pairing as on the front: TrayUI and Tray are stored separately and are not
        /// synchronised by these accessors.
        /// </summary>
        public int BlankPapersBackTrayUI
        {
            get
            {
                return this.Get<int>();
            }
            set
            {
                _set("BlankPapersBackTrayUI", value);
            }
        }
        public int BlankPapersBackTray
        {
            get
            {
                return this.Get<int>();
            }
            set
            {
                _set("BlankPapersBackTray", value);
            }
        }
        /// <summary>
        /// The back stock tray is independent of BlankPapersFrontStockTray; the two sides may name
        /// different trays.
        /// </summary>
        public int BlankPapersBackStockTray
        {
            get
            {
                return this.Get<int>();
            }
            set
            {
                _set("BlankPapersBackStockTray", value);
            }
        }
        public string BlankPapersBackStockName
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("BlankPapersBackStockName", value);
            }
        }
        public int BlankPapersBackStockType
        {
            get
            {
                return this.Get<int>();
            }
            set
            {
                _set("BlankPapersBackStockType", value);
            }
        }
        public int BlankPapersBackStockPaperSizeType
        {
            get
            {
                return this.Get<int>();
            }
            set
            {
                _set("BlankPapersBackStockPaperSizeType", value);
            }
        }
        public string BlankPapersBackStockPaperSizeName
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("BlankPapersBackStockPaperSizeName", value);
            }
        }
        /// <summary>
        /// Back size width and length, like the front ones, are not derived from the size type or
        /// name.
        /// </summary>
        public int BlankPapersBackStockPaperSizeWidth
        {
            get
            {
                return this.Get<int>();
            }
            set
            {
                _set("BlankPapersBackStockPaperSizeWidth", value);
            }
        }
        public int BlankPapersBackStockPaperSizeLength
        {
            get
            {
                return this.Get<int>();
            }
            set
            {
                _set("BlankPapersBackStockPaperSizeLength", value);
            }
        }
        public string BlankPapersBackStockPaperColor
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("BlankPapersBackStockPaperColor", value);
            }
        }
        public string BlankPapersBackStockCustomPaperColor
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("BlankPapersBackStockCustomPaperColor", value);
            }
        }
        public string BlankPapersBackStockPaperType
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("BlankPapersBackStockPaperType", value);
            }
        }
        public string BlankPapersBackStockCustomPaperType
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("BlankPapersBackStockCustomPaperType", value);
            }
        }
        public int BlankPapersBackStockCustomPaperNumber
        {
            get
            {
                return this.Get<int>();
            }
            set
            {
                _set("BlankPapersBackStockCustomPaperNumber", value);
            }
        }
        /// <summary>
        /// Back weight text and value are separate entries, written independently.
        /// </summary>
        public string BlankPapersBackStockWeight
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("BlankPapersBackStockWeight", value);
            }
        }
        public int BlankPapersBackStockWeightValue
        {
            get
            {
                return this.Get<int>();
            }
            set
            {
                _set("BlankPapersBackStockWeightValue", value);
            }
        }
        public string BlankPapersBackStockPreprinted
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("BlankPapersBackStockPreprinted", value);
            }
        }
        public string BlankPapersBackStockDrilled
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("BlankPapersBackStockDrilled", value);
            }
        }
        public string BlankPapersBackStockTabbed
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("BlankPapersBackStockTabbed", value);
            }
        }
        public string BlankPapersBackStockCoatingMaterial
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("BlankPapersBackStockCoatingMaterial", value);
            }
        }
        public int BlankPapersBackStockSequence
        {
            get
            {
                return this.Get<int>();
            }
            set
            {
                _set("BlankPapersBackStockSequence", value);
            }
        }
        public string BlankPapersBackStockGlossFine
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("BlankPapersBackStockGlossFine", value);
            }
        }
        
        #endregion


        #region "Separators"

        /// <summary>
        /// Separators and the attributes below are separate entries; turning the flag off leaves
        /// the count, position and stock untouched.
        /// </summary>
        public bool Separators
        {
            get
            {
                return this.Get<bool>();
            }
            set{ _set("Separators", value);}
        }
        /// <summary>
        /// An int with no lower bound enforced here, so zero or negative set counts reach the store
        /// as given.
        /// </summary>
        public int SeparatorsSets
        {
            get
            {
                return this.Get<int>();
            }
            set { _set("SeparatorsSets", value); }
        }
        /// <summary>
        /// Position is free text; the accessor does not check it against any list of allowed
        /// values.
        /// </summary>
        public string SeparatorsPosition
        {
            get
            {
                return this.Get<string>();
            }
            set { _set("SeparatorsPosition", value); }
        }
        /// <summary>
        /// The separator tray is held as TrayUI, Tray and StockTray, matching the blank-paper
        /// groups; none of the three setters updates the others.
        /// </summary>
        public int SeparatorsTrayUI
        {
            get
            {
                return this.Get<int>();
            }
            set { _set("SeparatorsTrayUI", value); }
        }
        public int SeparatorsTray
        {
            get
            {
                return this.Get<int>();
            }
            set { _set("SeparatorsTray", value); }
        }
        public int SeparatorsStockTray
        {
            get
            {
                return this.Get<int>();
            }
            set { _set("SeparatorsStockTray", value); }
        }
        /// <summary>
        /// From here the separator stock repeats the same description as the blank papers, under
        /// the Separators prefix and in separate entries.
        /// </summary>
        public string SeparatorsStockName
        {
            get
            {
                return this.Get<string>();
            }
            set{ _set("SeparatorsStockName", value); }
        }
        public int SeparatorsStockType
        {
            get
            {
                return this.Get<int>();
            }
            set { _set("SeparatorsStockType", value); }
        }
        public int SeparatorsStockPaperSizeType
        {
            get
            {
                return this.Get<int>();
            }
            set { _set("SeparatorsStockPaperSizeType", value); }
        }
        public string SeparatorsStockPaperSizeName
        {
            get
            {
                return this.Get<string>();
            }
            set { _set("SeparatorsStockPaperSizeName", value); }
        }
        /// <summary>
        /// Width and length are plain ints held apart from the size type and name.
        /// </summary>
        public int SeparatorsStockPaperSizeWidth
        {
            get
            {
                return this.Get<int>();
            }
            set { _set("SeparatorsStockPaperSizeWidth", value); }
        }
        public int SeparatorsStockPaperSizeLength
        {
            get
            {
                return this.Get<int>();
            }
            set{ _set("SeparatorsStockPaperSizeLength", value); }
        }
        public string SeparatorsStockPaperColor
        {
            get
            {
                return this.Get<string>();
            }
            set { _set("SeparatorsStockPaperColor", value); }
        }
        public string SeparatorsStockCustomPaperColor
        {
            get
            {
                return this.Get<string>();
            }
            set { _set("SeparatorsStockCustomPaperColor", value); }
        }
        public string SeparatorsStockPaperType
        {
            get
            {
                return this.Get<string>();
            }
            set { _set("SeparatorsStockPaperType", value); }
        }
        public string SeparatorsStockCustomPaperType
        {
            get
            {
                return this.Get<string>();
            }
            set{ _set("SeparatorsStockCustomPaperType", value); }
        }
        public int SeparatorsStockCustomPaperNumber
        {
            get
            {
                return this.Get<int>();
            }
            set { _set("SeparatorsStockCustomPaperNumber", value); }
        }
        /// <summary>
        /// Separator weight is kept as both text and number, each written on its own.
        /// </summary>
        public string SeparatorsStockWeight
        {
            get
            {
                return this.Get<string>();
            }
            set { _set("SeparatorsStockWeight", value); }
        }
        public int SeparatorsStockWeightValue
        {
            get
            {
                return this.Get<int>();
            }
            set{ _set("SeparatorsStockWeightValue", value); }
        }
        public string SeparatorsStockPreprinted
        {
            get
            {
                return this.Get<string>();
            }
            set { _set("SeparatorsStockPreprinted", value); }
        }
        public string SeparatorsStockDrilled
        {
            get
            {
                return this.Get<string>();
            }
            set { _set("SeparatorsStockDrilled", value); }
        }
        public string SeparatorsStockTabbed
        {
            get
            {
                return this.Get<string>();
            }
            set { _set("SeparatorsStockTabbed", value); }
        }
        public string SeparatorsStockCoatingMaterial
        {
            get
            {
                return this.Get<string>();
            }
            set{ _set("SeparatorsStockCoatingMaterial", value); }
        }
        public int SeparatorsStockSequence
        {
            get
            {
                return this.Get<int>();
            }
            set { _set("SeparatorsStockSequence", value); }
        }
        public string SeparatorsStockGlossFine
        {
            get
            {
                return this.Get<string>();
            }
            set { _set("SeparatorsStockGlossFine", value); }
        }
        #endregion

        #region "Insert and Exceptions"
        /// <summary>
        /// Not stored: each read fetches SpecialPageTray from the first entry of DeviceInfo.Items,
        /// so it reflects the device info at the time of the call and relies on Items having an
        /// entry at index 0. With no setter, the dialog can bind to the list but cannot replace it
        /// through this model.
        /// </summary>
        public SpesialPageTrayListModel SpecialPageTrayList
        {
            get
            {
                return DeviceInfo.Items[0].SpecialPageTray;
            }
        }
        /// <summary>
        /// Both accessors use the key ExceptionPage instead of the property name, so the stored
        /// entry and the property are named differently; code that looks the value up by key must
        /// use ExceptionPage, and the getter and setter strings must change together.
        /// </summary>
        public bool InsertsAndExceptions
        {
            get
            {
                return this.Get<bool>("ExceptionPage");
            }
            set
            {
                _set("ExceptionPage", value);
            }
        }
        
        #endregion

        #region "Front Cover"
        /// <summary>
        /// AddFrontCover is independent of BlankPapersFront above; the two groups are stored
        /// separately and neither setter touches the other.
        /// </summary>
        public bool AddFrontCover
        {
            get
            {
                return this.Get<bool>();
            }
            set
            {
                _set("AddFrontCover", value);
            }
        }
        /// <summary>
        /// The side is text and is not checked against any set of values here.
        /// </summary>
        public string PrintFrontCoverSide
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("PrintFrontCoverSide", value);
            }
        }
        /// <summary>
        /// FrontCoverTray and FrontCoverStockTray are separate ints, and unlike the blank-paper and
        /// separator groups the covers have no TrayUI entry.
        /// </summary>
        public int FrontCoverTray
        {
            get
            {
                return this.Get<int>();
            }
            set
            {
                _set("FrontCoverTray", value);
            }
        }
        /// <summary>
        /// Stock type is an int code and stock name is text, stored separately, so selecting a
        /// named stock means writing both.
        /// </summary>
        public int FrontCoverStockType
        {
            get
            {
                return this.Get<int>();
            }
            set
            {
                _set("FrontCoverStockType", value);
            }
        }
        public string FrontCoverStockName
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("FrontCoverStockName", value);
            }
        }
        public int FrontCoverStockTray
        {
            get
            {
                return this.Get<int>();
            }
            set
            {
                _set("FrontCoverStockTray", value);
            }
        }
        /// <summary>
        /// Cover paper size is split into type, name, width and length, each its own entry with no
        /// recalculation between them.
        /// </summary>
        public int FrontCoverStockPaperSizeType
        {
            get
            {
                return this.Get<int>();
            }
            set
            {
                _set("FrontCoverStockPaperSizeType", value);
            }
        }
        public string FrontCoverStockPaperSizeName
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("FrontCoverStockPaperSizeName", value);
            }
        }
        public int FrontCoverStockPaperSizeWidth
        {
            get
            {
                return this.Get<int>();
            }
            set
            {
                _set("FrontCoverStockPaperSizeWidth", value);
            }
        }
        public int FrontCoverStockPaperSizeLength
        {
            get
            {
                return this.Get<int>();
            }
            set
            {
                _set("FrontCoverStockPaperSizeLength", value);
            }
        }
        /// <summary>
        /// The standard and custom colours are independent entries, as in the other stock groups.
        /// </summary>
        public string FrontCoverStockPaperColor
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("FrontCoverStockPaperColor", value);
            }
        }
        public string FrontCoverStockCustomPaperColor
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("FrontCoverStockCustomPaperColor", value);
            }
        }
        public string FrontCoverStockPaperType
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("FrontCoverStockPaperType", value);
            }
        }
        public string FrontCoverStockCustomPaperType
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("FrontCoverStockCustomPaperType", value);
            }
        }
        public int FrontCoverStockCustomPaperNumber
        {
            get
            {
                return this.Get<int>();
            }
            set
            {
                _set("FrontCoverStockCustomPaperNumber", value);
            }
        }
        /// <summary>
        /// Cover weight is held as text here and as an int in FrontCoverStockWeightValue, written
        /// independently.
        /// </summary>
        public string FrontCoverStockWeight
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("FrontCoverStockWeight", value);
            }
        }
        public int FrontCoverStockWeightValue
        {
            get
            {
                return this.Get<int>();
            }
            set
            {
                _set("FrontCoverStockWeightValue", value);
            }
        }
        public string FrontCoverStockPreprinted
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("FrontCoverStockPreprinted", value);
            }
        }
        public string FrontCoverStockDrilled
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("FrontCoverStockDrilled", value);
            }
        }
        public string FrontCoverStockTabbed
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("FrontCoverStockTabbed", value);
            }
        }
        public string FrontCoverStockCoatingMaterial
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("FrontCoverStockCoatingMaterial", value);
            }
        }
        /// <summary>
        /// Sequence stays an int as in every other stock group; the finishing attributes around it
        /// are strings.
        /// </summary>
        public int FrontCoverStockSequence
        {
            get
            {
                return this.Get<int>();
            }
            set
            {
                _set("FrontCoverStockSequence", value);
            }
        }
        public string FrontCoverStockGlossFine
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("FrontCoverStockGlossFine", value);
            }
        }
        #endregion

        #region "Back Cover"
        /// <summary>
        /// The back cover uses its own entries, so these accessors never reuse the front cover's
        /// tray or stock for the back.
        /// </summary>
        public bool AddBackCover
        {
            get
            {
                return this.Get<bool>();
            }
            set
            {
                _set("AddBackCover", value);
            }
        }
        /// <summary>
        /// The side is text, set apart from AddBackCover, so turning the cover off leaves the
        /// chosen side in place.
        /// </summary>
        public string PrintBackCoverSide
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("PrintBackCoverSide", value);
            }
        }
        /// <summary>
        /// BackCoverTray and BackCoverStockTray are separate ints with no range check, matching the
        /// front cover.
        /// </summary>
        public int BackCoverTray
        {
            get
            {
                return this.Get<int>();
            }
            set
            {
                _set("BackCoverTray", value);
            }
        }
        /// <summary>
        /// Stock type code and stock name are written separately, as for the front cover.
        /// </summary>
        public int BackCoverStockType
        {
            get
            {
                return this.Get<int>();
            }
            set
            {
                _set("BackCoverStockType", value);
            }
        }
        public string BackCoverStockName
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("BackCoverStockName", value);
            }
        }
        public int BackCoverStockTray
        {
            get
            {
                return this.Get<int>();
            }
            set
            {
                _set("BackCoverStockTray", value);
            }
        }
        /// <summary>
        /// The back cover paper size is held as a type code and a name in separate entries; setting
        /// one does not change the other.
        /// </summary>
        public int BackCoverStockPaperSizeType
        {
            get
            {
                return this.Get<int>();
            }
            set
            {
                _set("BackCoverStockPaperSizeType", value);
            }
        }
        public string BackCoverStockPaperSizeName
        {
            get
            {
                return this.Get<string>();
            }
            set
            {
                _set("BackCoverStockPaperSizeName", value);
            }
        }
        #endregion


        #endregion
    }
}
