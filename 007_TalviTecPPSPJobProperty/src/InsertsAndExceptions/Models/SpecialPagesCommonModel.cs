/*
 * Holds the editable state shared by the special-page dialogs: a tray choice and a set of
 * paper-stock attributes, each kept under its own string key in the keyed store inherited from
 * PropsDialogModel. Load fills that store either with fixed starting values, when no item is being
 * edited, or with a copy of the edited item's values, and records the first case in _isNew.
 * Derived dialogs call this Load first, then on apply build a fresh SpecialPagesItemModel and copy
 * the stock values into it through ApplyStockAttrs. SortSpecialPages reorders the item list held
 * by the shared JobPropsBaseModel and swaps in a new collection.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.JobProperty.Comparer;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.PrintService;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models
{
    /// <summary>
    /// SpecialPagesCommonModel is the collections for save the info.
    /// </summary>
    public abstract class SpecialPagesCommonModel: PropsDialogModel
    {
        /// <summary>
        /// Set to true by Load only when no item was passed in, and never set back to false here;
        /// derived models read it after calling base Load to choose between starting values and the
        /// edited item's values, and pass it on when writing the result back.
        /// </summary>
        public bool _isNew = false;

        // variables
        protected JobPropsBaseModel baseModel;
        /// <summary>
        /// The item being edited, or null when the dialog creates a new one; its values are only
        /// read here, never written.
        /// </summary>
        protected SpecialPagesItemModel origItem;
        /// <summary>
        /// Filled by derived models on apply with a fresh SpecialPagesItemModel, so the dialog's
        /// values are written to a new object rather than into origItem.
        /// </summary>
        protected SpecialPagesItemModel newItem;

        #region Fields

        public int SPECIALPAGES_MAX = 999;

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="item"></param>
        public SpecialPagesCommonModel(SpecialPagesItemModel item, JobPropsBaseModel model)
        {
            origItem = item;
            baseModel = model;
        }
        /// <summary>
        /// Type and Setting are copied from the edited item in Load; for a new item they keep their
        /// defaults, which for Type is the enum's zero value.
        /// </summary>
        public SpecialPageTypeEnum Type { get; set; }
        public string Page { get; set; }
        public string Setting { get; set; }

        #region stateInfo
        /// <summary>
        /// Every property in this region follows one pattern: the setter checks whether the store
        /// already Contains the key, so the first assignment of a key goes through SetDefault and
        /// every later one through Set. Because Load assigns each key once, later edits from the
        /// dialog always go through Set.
        /// </summary>
        public int TrayUI
        {
            get
            {
                return Get<int>("TrayUI");
            }

            set
            {
                if (Contains("TrayUI"))
                {
                    Set<int>("TrayUI", value);
                    return;
                }

                SetDefault<int>("TrayUI", value);
            }
        }

        /// <summary>
        /// Read by AddBackCoverModel's validation, which requires a non-empty name when the tray
        /// value is 25.
        /// </summary>
        public string StockName
        {
            get
            {
                return Get<string>("StockName");
            }

            set
            {
                if (Contains("StockName"))
                {
                    Set<string>("StockName", value);
                    return;
                }

                SetDefault<string>("StockName", value);
            }
        }

        /// <summary>
        /// Paper size is held as four separate keys, type, name, width and length, which Load and
        /// ApplyStockAttrs always move together.
        /// </summary>
        public int StockPaperSizeType
        {
            get
            {
                return Get<int>("StockPaperSizeType");
            }

            set
            {
                if (Contains("StockPaperSizeType"))
                {
                    Set<int>("StockPaperSizeType", value);
                    return;
                }

                SetDefault<int>("StockPaperSizeType", value);
            }
        }

        public string StockPaperSizeName
        {
            get
            {
                return Get<string>("StockPaperSizeName");
            }

            set
            {
                if (Contains("StockPaperSizeName"))
                {
                    Set<string>("StockPaperSizeName", value);
                    return;
                }

                SetDefault<string>("StockPaperSizeName", value);
            }
        }

        public int StockPaperSizeWidth
        {
            get
            {
                return Get<int>("StockPaperSizeWidth");
            }

            set
            {
                if (Contains("StockPaperSizeWidth"))
                {
                    Set<int>("StockPaperSizeWidth", value);
                    return;
                }

                SetDefault<int>("StockPaperSizeWidth", value);
            }
        }

        public int StockPaperSizeLength
        {
            get
            {
                return Get<int>("StockPaperSizeLength");
            }

            set
            {
                if (Contains("StockPaperSizeLength"))
                {
                    Set<int>("StockPaperSizeLength", value);
                    return;
                }

                SetDefault<int>("StockPaperSizeLength", value);
            }
        }

        /// <summary>
        /// Paper color and paper type each pair a string value with a separate custom-text key, and
        /// both halves of a pair are copied together.
        /// </summary>
        public string StockPaperColor
        {
            get
            {
                return Get<string>("StockPaperColor");
            }

            set
            {
                if (Contains("StockPaperColor"))
                {
                    Set<string>("StockPaperColor", value);
                    return;
                }

                SetDefault<string>("StockPaperColor", value);
            }
        }

        public string StockCustomPaperColor
        {
            get
            {
                return Get<string>("StockCustomPaperColor");
            }

            set
            {
                if (Contains("StockCustomPaperColor"))
                {
                    Set<string>("StockCustomPaperColor", value);
                    return;
                }

                SetDefault<string>("StockCustomPaperColor", value);
            }
        }

        public string StockPaperType
        {
            get
            {
                return Get<string>("StockPaperType");
            }

            set
            {
                if (Contains("StockPaperType"))
                {
                    Set<string>("StockPaperType", value);
                    return;
                }

                SetDefault<string>("StockPaperType", value);
            }
        }

        public string StockCustomPaperType
        {
            get
            {
                return Get<string>("StockCustomPaperType");
            }

            set
            {
                if (Contains("StockCustomPaperType"))
                {
                    Set<string>("StockCustomPaperType", value);
                    return;
                }

                SetDefault<string>("StockCustomPaperType", value);
            }
        }

        public int StockCustomPaperNumber
        {
            get
            {
                return Get<int>("StockCustomPaperNumber");
            }

            set
            {
                if (Contains("StockCustomPaperNumber"))
                {
                    Set<int>("StockCustomPaperNumber", value);
                    return;
                }

                SetDefault<int>("StockCustomPaperNumber", value);
            }
        }

        /// <summary>
        /// Weight is stored twice, as the string StockWeight and the int StockWeightValue; neither
        /// is derived from the other here, so both must be set.
        /// </summary>
        public string StockWeight
        {
            get
            {
                return Get<string>("StockWeight");
            }

            set
            {
                if (Contains("StockWeight"))
                {
                    Set<string>("StockWeight", value);
                    return;
                }

                SetDefault<string>("StockWeight", value);
            }
        }

        public int StockWeightValue
        {
            get
            {
                return Get<int>("StockWeightValue");
            }

            set
            {
                if (Contains("StockWeightValue"))
                {
                    Set<int>("StockWeightValue", value);
                    return;
                }

                SetDefault<int>("StockWeightValue", value);
            }
        }

        public string StockPreprinted
        {
            get
            {
                return Get<string>("StockPreprinted");
            }

            set
            {
                if (Contains("StockPreprinted"))
                {
                    Set<string>("StockPreprinted", value);
                    return;
                }

                SetDefault<string>("StockPreprinted", value);
            }
        }

        public string StockDrilled
        {
            get
            {
                return Get<string>("StockDrilled");
            }

            set
            {
                if (Contains("StockDrilled"))
                {
                    Set<string>("StockDrilled", value);
                    return;
                }

                SetDefault<string>("StockDrilled", value);
            }
        }

        public string StockTabbed
        {
            get
            {
                return Get<string>("StockTabbed");
            }

            set
            {
                if (Contains("StockTabbed"))
                {
                    Set<string>("StockTabbed", value);
                    return;
                }

                SetDefault<string>("StockTabbed", value);
            }
        }

        public string StockCoatingMaterial
        {
            get
            {
                return Get<string>("StockCoatingMaterial");
            }

            set
            {
                if (Contains("StockCoatingMaterial"))
                {
                    Set<string>("StockCoatingMaterial", value);
                    return;
                }

                SetDefault<string>("StockCoatingMaterial", value);
            }
        }

        public int StockSequence
        {
            get
            {
                return Get<int>("StockSequence");
            }

            set
            {
                if (Contains("StockSequence"))
                {
                    Set<int>("StockSequence", value);
                    return;
                }

                SetDefault<int>("StockSequence", value);
            }
        }

        public string StockGlossFine
        {
            get
            {
                return this.Get<string>("StockGlossFine");
            }

            set
            {
                if (this.Contains("StockGlossFine"))
                {
                    this.Set<string>("StockGlossFine", value);
                    return;
                }

                this.SetDefault<string>("StockGlossFine", value);
            }
        }
        #endregion

        // Common Methods
        #region Load and save
        /// <summary>
        /// Load
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            // Never invokes completed: the derived model's Load calls this first and must invoke
            // completed itself once its own fields are set.
            if (origItem == null)
            {
                _isNew = true;

                // for Stock			
                TrayUI = 20;
                // Together with TrayUI above, every stock key gets a fixed starting value here, so
                // each key is assigned exactly once and later assignments go through Set. Numeric
                // attributes are held as ints, the others as string literals.
                StockName = "";
                StockPaperSizeType = 0;
                StockPaperSizeName = "";
                StockPaperSizeWidth = 168378;
                StockPaperSizeLength = 119055;
                StockPaperColor = "1";
                StockCustomPaperColor = "";
                StockPaperType = "0";
                StockCustomPaperType = "";
                StockCustomPaperNumber = 1;
                StockWeight = "0";
                StockWeightValue = 90;
                StockPreprinted = "0";
                StockDrilled = "0";
                StockTabbed = "0";
                StockCoatingMaterial = "0";
                StockSequence = 2;
                StockGlossFine = "0";
            }
            else
            {
                // copy info from origItem			
                this.Type = origItem.SpecialPageType;
                this.Setting = origItem.Setting;

                // for Stock
                this.TrayUI = origItem.TrayUI;
                // Every stock key assigned in the new-item branch is also assigned here, so the
                // store holds the same key set in both cases; adding an attribute means adding it
                // to both branches and to ApplyStockAttrs.
                this.StockName = origItem.StockName;
                this.StockPaperSizeType = origItem.StockPaperSizeType;
                this.StockPaperSizeName = origItem.StockPaperSizeName;
                this.StockPaperSizeWidth = origItem.StockPaperSizeWidth;
                this.StockPaperSizeLength = origItem.StockPaperSizeLength;
                this.StockPaperColor = origItem.StockPaperColor;
                this.StockCustomPaperColor = origItem.StockCustomPaperColor;
                this.StockPaperType = origItem.StockPaperType;
                this.StockCustomPaperType = origItem.StockCustomPaperType;
                this.StockCustomPaperNumber = origItem.StockCustomPaperNumber;
                this.StockWeight = origItem.StockWeight;
                this.StockWeightValue = origItem.StockWeightValue;
                this.StockPreprinted = origItem.StockPreprinted;
                this.StockDrilled = origItem.StockDrilled;
                this.StockTabbed = origItem.StockTabbed;
                this.StockCoatingMaterial = origItem.StockCoatingMaterial;
                this.StockSequence = origItem.StockSequence;
                this.StockGlossFine = origItem.StockGlossFine;
            }
        }
        #endregion

        /// <summary>
        /// Give current Info
        /// </summary>		
        protected void ApplyStockAttrs(SpecialPagesItemModel item)
        {
            // Reverse of the copy in Load: writes each stock value from the store onto the given
            // item, overwriting what it held. The key set must match Load's, or an attribute
            // edited in the dialog would not reach the saved item.
            item.TrayUI = this.TrayUI;
            item.StockName = this.StockName;
            item.StockPaperSizeType = this.StockPaperSizeType;
            item.StockPaperSizeName = this.StockPaperSizeName;
            item.StockPaperSizeWidth = this.StockPaperSizeWidth;
            item.StockPaperSizeLength = this.StockPaperSizeLength;
            item.StockPaperColor = this.StockPaperColor;
            item.StockCustomPaperColor = this.StockCustomPaperColor;

            item.StockPaperType = this.StockPaperType;
            item.StockCustomPaperType = this.StockCustomPaperType;
            item.StockCustomPaperNumber = this.StockCustomPaperNumber;
            item.StockWeight = this.StockWeight;
            item.StockWeightValue = this.StockWeightValue;
            item.StockPreprinted = this.StockPreprinted;
            item.StockDrilled = this.StockDrilled;
            item.StockTabbed = this.StockTabbed;
            item.StockCoatingMaterial = this.StockCoatingMaterial;
            item.StockSequence = this.StockSequence;
            item.StockGlossFine = this.StockGlossFine;
        }

        /// <summary>
        /// Sort The SpecialPageItems by StartPage and EndPage
        /// </summary>
        public void SortSpecialPages()
        {
            // The array is sized to the current count, so an empty list yields an empty array and
            // an empty result.
            SpecialPagesItemModel[] tempArray = new SpecialPagesItemModel[baseModel.SpecialPageItems.Count];
            baseModel.SpecialPageItems.CopyTo(tempArray, 0);
            // The old collection is emptied before the new one replaces it, so any code still
            // holding the old instance sees no items and must read SpecialPageItems again.
            baseModel.SpecialPageItems.Clear();

            // Array.Sort is not stable, so items that the comparer treats as equal may change
            // their relative order.
            Array.Sort(tempArray, new SpecialPagesComparer());

            // A new collection instance is assigned instead of refilling the old one.
            baseModel.SpecialPageItems = new ObservableCollection<SpecialPagesItemModel>(tempArray);


        }

    }
}
