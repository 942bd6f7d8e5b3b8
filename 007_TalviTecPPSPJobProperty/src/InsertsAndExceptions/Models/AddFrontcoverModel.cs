/*
 * Backs the front cover dialog: it loads the cover side from the edited entry, or "0" for a new
 * cover, and validates stock and placement on Apply. It then builds a fresh front cover item and
 * hands it to JobPropsBaseModel. Through ICustomStockModel it also exposes the job's paper size
 * list and a key/value get and set pair for the custom stock dialog. Load must run before Apply so
 * that CoverSide is set. Apply calls completed(false) and leaves the job unchanged whenever a
 * check fails.
 */
namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models
{
    using TalviTec.PPSP.Framework.Printer.Models;
    using TalviTec.PPSP.JobProperty.Models;
    using System;
    using TalviTec.PPSP.Framework;
    using Foundation;

    /// <summary>
    /// AddFrontCoverModel class
    /// </summary>
    public class AddFrontCoverModel : SpecialPagesCommonModel, ICustomStockModel
    {
        public SpesialPageTrayListModel _trayList;
        public PaperSizeListModel _paperSizeList;
        private AddFrontCoverFactory _factory;

        public AddFrontCoverModel(SpecialPagesItemModel item, JobPropsBaseModel model, AddFrontCoverFactory factory)
            : base(item, model)
        {
            // Holds references to the job model's tray and paper size lists instead of building
            // its own.
            this._trayList = model.SpecialPageTrayList;
            this._paperSizeList = model.PaperSizeCollection;
            this._factory = factory;
        }

        public SpesialPageTrayListModel TrayList
        {
            get { return this._trayList; }
        }

        public string CoverSide
        {
            get { return this.Get<string>("CoverSide"); }
            set { this.Set("CoverSide", value); }
        }

        /// <summary>
        /// After the base load, CoverSide is taken from the edited entry, or set to "0" when there
        /// is none. completed(true) then reports success.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            base.Load(completed);

            if (this.origItem == null)
            {
                CoverSide = 0.ToString();
            }
            else
            {
                CoverSide = this.origItem.CoverSide;
            }

            completed(true);
        }

        public override void Apply(Action<bool> completed)
        {
            PropertyValidator validator = new PropertyValidator();
            // A stock name is required only for tray value 25, the same value for which the stock
            // library picker is offered.
            if (TrayUI.Equals(25) && string.IsNullOrEmpty(StockName))
            {
                validator.ValidateMandatory(StockName, "JobProps_PaperTray_Stock_NoSelected");
            }

            if (validator.ShowResult() == ValidationResult.Error)
            {
                completed(false);
                return;
            }

            // Walks the insert entries in list order and stops at the first entry whose
            // InsertsIndex is above 1. Only an entry with InsertsIndex 1 and InsertsPosition "1"
            // can block the cover. For example, such an insert combined with CoverSide "3" shows
            // the warning and fails, while with CoverSide "0" the loop stops and Apply continues.
            var list = this.baseModel.GetSpecialPageTypedList(SpecialPageTypeEnum.TYPE_INSERTS);
            foreach (SpecialPagesItemModel tem in list)
            {
                try
                {
                    int index = tem.InsertsIndex;
                    if (index > 1)
                    {
                        break;
                    }
                    else
                    {
                        if (index == 1 && int.Parse(tem.InsertsPosition) == 1)
                        {
                            if (int.Parse(CoverSide) == 3)
                            {
                                AsyncMessage.ShowWarningMessage(null, 1, "specialPages_frontCover_inserts__error");
                                completed(false);
                                return;
                            }
                            break;
                        }
                    }
                }
                catch (Exception e)
                {
                    // If one entry fails to parse, the error is logged and the scan moves on to
                    // the next entry.
                    Logger.Error(e.StackTrace);
                }
            }

            // Runs only after both checks pass.
            HandleData();
            completed(true);
        }

        /// <summary>
        /// Handel the input data.
        /// </summary>
        private void HandleData()
        {
            // Even when editing, a fresh item is built from an empty PropDict and given CoverSide,
            // the stock attributes and front cover formatting. It is then passed to
            // AddFrontCoverPage together with _isNew.
            this.newItem = new SpecialPagesItemModel(new PrintService.PropDict());
            this.newItem.SpecialPageType = SpecialPageTypeEnum.TYPE_FRONTCOVER;
            this.newItem.CoverSide = this.CoverSide;
            this.ApplyStockAttrs(this.newItem);
            this.newItem.FormatAsFrontCoverItem();

            this.OnPropertyChanged("CoverSide");
            this.baseModel.AddFrontCoverPage(this.newItem, this._isNew);
        }

        /// <summary>
        /// Returns default(T) instead of throwing when the key cannot be read as T, and logs the
        /// failure at debug level together with the key.
        /// </summary>
        public T GetParameter<T>(string key)
        {
            try
            {
                return Get<T>(key);
            }
            catch (Exception e)
            {
                Logger.Debug(e.StackTrace + "Key is :  " + key);
            }
            return default(T);
        }

        public void SetParameter<T>(string key, T val)
        {
            // Writes to the same property store that Get reads, so values set by the custom stock
            // dialog can be read back under the same key.
            Set<T>(key, val);
        }

        public PaperSizeListModel GetPaperSizeListModel()
        {
            return this._paperSizeList;
        }
    }
}
