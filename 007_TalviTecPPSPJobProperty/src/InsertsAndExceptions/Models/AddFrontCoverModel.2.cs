/*
 * Edits the front-cover special page of a print job. Load takes the cover side from the item being
 * edited, or "0" when there is none. The TrayUI and CoverSide setters guard against one
 * conflicting pair: tray 9 together with a cover side other than "0". When a change would create
 * that pair, the user is asked whether to also change the other setting, and declining raises
 * PropertyChanged so the bound control reverts. Apply validates the values and then builds a new
 * front-cover item that it passes to the shared job-properties model. The class also serves
 * ICustomStockModel through generic property access and the job's paper size list.
 */
using System;
using System.Collections.Generic;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.JobProperty.Models;

namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models
{
    /// <summary>
    /// AddFrontCoverModel
    /// </summary>
    public class AddFrontCoverModel : SpecialPagesCommonModel, ICustomStockModel
    {
        /// <summary>
        /// _paperSizeList
        /// </summary>
        public PaperSizeListModel _paperSizeList;

        /// <summary>
        /// AddFrontCoverFactory
        /// </summary>
        private AddFrontCoverFactory _factory;

        /// <summary>
        /// Constructor of AddFrontCoverModel
        /// </summary>
        /// <param name="item">Edit item</param>
        /// <param name="model">JobPropsBaseModel</param>
        /// <param name="factory">AddFrontCoverFactory</param>
        public AddFrontCoverModel(SpecialPagesItemModel item, JobPropsBaseModel model, AddFrontCoverFactory factory)
            : base(item, model)
        {
            // The job's paper size list is kept so that GetPaperSizeListModel can return it to
            // ICustomStockModel callers.
            _paperSizeList = model.PaperSizeCollection;
            _factory = factory;
        }

        /// <summary>
        /// Gets trayList
        /// </summary>
        public SpesialPageTrayListModel TrayList
        {
            get
            {
                // Reads the special-page tray list of the first device entry only.
                return DeviceInfo.Items[0].SpecialPageTray;
            }
        }

        /// <summary>
        /// Gets and sets a integer indicating _traySettings
        /// </summary>
        public override int TrayUI
        {
            get
            {
                return base.TrayUI;
            }

            set
            {
                // Exception check 
                if (value == 9 && this.Contains("CoverSide") && this.CoverSide != "0")
                {
                    // settingNow lists the current cover side and the requested tray, and changeTo
                    // proposes cover side "0". Each line has the form "[key label] : [value
                    // label]\n".
                    string settingNow = string.Format("[{0}] : [{1}]\n", this.baseModel.GetKeyString("PrintFrontCoverSide"), this.baseModel.GetKeyValueString("PrintFrontCoverSide", this.CoverSide));
                    settingNow += string.Format("[{0}] : [{1}]\n", this.baseModel.GetKeyString("TrayUI"), this.baseModel.GetKeyValueString("TrayUI", value));
                    string changeTo = string.Format("[{0}] : [{1}]\n", this.baseModel.GetKeyString("PrintFrontCoverSide"), this.baseModel.GetKeyValueString("PrintFrontCoverSide", "0"));

                    // Show message to user.
                    AsyncMessage.ShowMessageQuestion(
                    (sender, e) =>
                    {
                        AsyncMessageResult result = e.result;
                        if (result == AsyncMessageResult.YES)
                        {
                            // Setting "0" passes through the CoverSide setter's non-conflict
                            // branch. _traySettings then writes base.TrayUI directly, which skips
                            // this override, so no second prompt appears.
                            this.CoverSide = "0";             // Set paper side is none 
                            this._traySettings(value);                         // Then set paper tray
                        }
                        else if (result == AsyncMessageResult.NO)
                        {
                            // Raising the notification without a change makes bindings re-read the
                            // old tray, which undoes the user's selection. Any other answer does
                            // nothing.
                            this.OnPropertyChanged("TrayUI"); // Refresh return to old value
                        }
                    }, "jobProps_conflict_change_question", settingNow, changeTo);
                }
                else
                {
                    base.TrayUI = value;
                }
            }
        }

        /// <summary>
        /// Gets and sets front cover side info
        /// </summary>
        public string CoverSide
        {
            get
            {
                return this.Get<string>("CoverSide");
            }

            set
            {
                // This mirrors the TrayUI check. A non-"0" side while the tray is 9 prompts the
                // user to move the tray to 20 instead.
                if (value != "0" && this.Contains("TrayUI") && this.TrayUI == 9)
                {
                    string settingNow = string.Format("[{0}] : [{1}]\n", this.baseModel.GetKeyString("TrayUI"), this.baseModel.GetKeyValueString("TrayUI", this.TrayUI));
                    settingNow += string.Format("[{0}] : [{1}]\n", this.baseModel.GetKeyString("PrintFrontCoverSide"), this.baseModel.GetKeyValueString("PrintFrontCoverSide", value));
                    string changeTo = string.Format("[{0}] : [{1}]\n", this.baseModel.GetKeyString("TrayUI"), this.baseModel.GetKeyValueString("TrayUI", 20));

                    // Show message to user.
                    AsyncMessage.ShowMessageQuestion(
                        (sender, e) =>
                        {
                            AsyncMessageResult result = e.result;
                            if (result == AsyncMessageResult.YES)
                            {
                                // The tray is moved to 20 first, and then the side is stored with
                                // base.Set, which bypasses this setter. Both writes skip the
                                // conflict checks, so the prompt does not repeat.
                                this._traySettings(20);
                                base.Set<string>("CoverSide", value);
                            }
                            else if (result == AsyncMessageResult.NO)
                            {
                                this.OnPropertyChanged("CoverSide"); // Refresh return to old value
                            }
                        }, "jobProps_conflict_change_question", settingNow, changeTo);
                }
                else
                {
                    // An existing key is overwritten with Set. The first assignment, for example
                    // from Load, creates the key through SetDefault instead.
                    if (this.Contains("CoverSide"))
                    {
                        base.Set<string>("CoverSide", value);
                        return;
                    }

                    base.SetDefault("CoverSide", value);
                }
            }
        }

        /// <summary>
        /// Load
        /// </summary>
        /// <param name="completed">completed</param>
        public override void Load(Action<bool> completed)
        {
            base.Load(completed);
            // A null origItem means a new cover, so the side starts at "0". Otherwise the edited
            // item's side is copied. Both paths go through the CoverSide setter, so its tray-9
            // check also runs here.
            if (this.origItem == null)
            {
                this.CoverSide = 0.ToString();
            }
            else
            {
                this.CoverSide = this.origItem.CoverSide;
            }

            completed(true);
        }

        /// <summary>
        /// Apply
        /// </summary>
        /// <param name="completed">completed</param>
        public override void Apply(Action<bool> completed)
        {
            PropertyValidator validator = new PropertyValidator();
            // A stock name is required only when the tray is 25. If the validator reports Error,
            // Apply ends with completed(false) and nothing is saved.
            if (TrayUI.Equals(25) && String.IsNullOrEmpty(StockName))
                validator.ValidateMandatory(StockName, "JobProps_PaperTray_Stock_NoSelected");

            if (validator.ShowResult() == ValidationResult.Error)
            {
                completed(false);
                return;
            }

            // The loop stops at the first insert with index greater than 1, or at the first
            // index-1 insert at position 1. Only that insert combined with cover side 3 blocks the
            // apply. For example, index 1, position "1" and CoverSide "3" show a warning and call
            // completed(false).
            List<SpecialPagesItemModel> currentList = baseModel.GetSpecialPageTypedList(SpecialPageTypeEnum.TYPE_INSERTS);
            foreach (SpecialPagesItemModel item in currentList)
            {
                // A non-numeric InsertsPosition or CoverSide throws from int.Parse. The error is
                // logged and the loop continues with the next insert.
                try
                {
                    int index = item.InsertsIndex;
                    if (index > 1)
                    {
                        break;
                    }
                    else if (index == 1 && int.Parse(item.InsertsPosition) == 1)
                    {
                        if (int.Parse(CoverSide) == 3)
                        {
                            // Show messagebox telling user.
                            AsyncMessage.ShowWarningMessage(null, 1, 
                                "specialPages_frontCover_inserts__error");
                            completed(false);
                            return;
                        }

                        break;
                    }
                }
                catch (Exception e)
                {
                    Logger.Error(e.StackTrace);
                }
            }

            HandleData();
            completed(true);
        }

        /// <summary>
        /// Set the variables.
        /// </summary>
        private void HandleData()
        {
            // A fresh item is built on every apply instead of changing origItem. It is handed to
            // AddFrontCoverPage with _isNew, and the special pages are then re-sorted.
            newItem = new SpecialPagesItemModel(new PropDict());
            newItem.SpecialPageType = SpecialPageTypeEnum.TYPE_FRONTCOVER;
            newItem.CoverSide = this.CoverSide;
            // Stock attributes are copied onto the item before FormatAsFrontCoverItem runs on it.
            ApplyStockAttrs(this.newItem);
            newItem.FormatAsFrontCoverItem();

            this.OnPropertyChanged("CoverSide");
            baseModel.AddFrontCoverPage(newItem, _isNew);
            SortSpecialPages();
        }

        /// <summary>
        /// Gets PropertyParameter list.
        /// </summary>
        /// <param name="key">key</param>
        /// <returns>PropertyParameter list</returns>
        public T GetParameter<T>(string key)
        {
            // Any exception from Get is logged with the key and turned into default(T), such as
            // null for string or 0 for int.
            try
            {
                return this.Get<T>(key);
            }
            catch (Exception e)
            {
                Logger.Debug(e.StackTrace + "Key is :  " + key);
            }

            return default(T);
        }

        /// <summary>
        /// Sets PropertyParameter list.
        /// </summary>
        /// <param name="key">key</param>
        /// <param name="val">value</param>
        public void SetParameter<T>(string key, T val)
        {
            // This writes through the base Set, not through the overriding properties, so the tray
            // and cover-side conflict prompts do not run.
            this.Set<T>(key, val);
        }

        /// <summary>
        /// Gets PaperSizeListModel.
        /// </summary>
        /// <returns>PaperSizeListModel</returns>
        public PaperSizeListModel GetPaperSizeListModel()
        {
            return this._paperSizeList;
        }

        /// <summary>
        /// Gets IsTraySettings.
        /// </summary>
        private int IsTraySettings()
        {
            return base.TrayUI;
        }

        /// <summary>
        /// Set tray.
        /// </summary>
        /// <param name="tray">tray</param>
        private void _traySettings(int tray)
        {
            // This writes base.TrayUI directly, skipping the override's tray-9 check. The answer
            // callbacks rely on this to avoid prompting again.
            base.TrayUI = tray;
        }
    }
}
