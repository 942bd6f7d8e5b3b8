/*
 * Holds the editing state for one insert special page and commits it into the job's special-page
 * list. Load seeds position, page and quantity, either with defaults or from the item being
 * edited. Apply checks the stock choice and a front-cover clash, then HandleData builds a fresh
 * item. Expansion then adds that item, offers to overwrite a matching insert, or puts it back in
 * the edited item's slot. Each path ends by calling the completion callback with the outcome,
 * sometimes only after the user dismisses a message. PageRangeItem is a small holder for a page
 * range whose mode starts at all pages.
 */
using System;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;

namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models
{
    /// <summary>
    /// A page-range entry: Mode starts as PAGE_RANGE_ALL, while Value, Min and Max stay null and
    /// zero until a caller sets them.
    /// </summary>
    public class PageRangeItem : ItemModel
    {
        public PageRangeItem()
        {
            this.Mode = CommonInfoEnum.COMM_PAGE_RANGE.PAGE_RANGE_ALL;
        }

        public string Value
        {
            get;
            set;
        }

        public int Max
        {
            get;
            set;
        }

        public int Min
        {
            get;
            set;
        }

        public CommonInfoEnum.COMM_PAGE_RANGE Mode
        {
            get;
            set;
        }
    }

    public class InsertsModel : SpecialPagesCommonModel, ICustomStockModel
    {
        /// <summary>
        /// Paper size list taken from the job model at construction and handed back unchanged by
        /// GetPaperSizeListModel.
        /// </summary>
        public PaperSizeListModel _paperSizeList;

        public InsertsModel(SpecialPagesItemModel item, JobPropsBaseModel model)
            : base(item, model)
        {
            this._paperSizeList = model.PaperSizeCollection;
        }

        /// <summary>
        /// Trays for special pages are always read from the first entry of DeviceInfo.Items, so at
        /// least one device entry must exist.
        /// </summary>
        public SpesialPageTrayListModel TrayList
        {
            get
            {
                return DeviceInfo.Items[0].SpecialPageTray;
            }
        }

        /// <summary>
        /// Page and quantity are plain auto-properties, unlike InsertsPosition, which goes through
        /// the model's Get/Set store.
        /// </summary>
        public int InsertsPage { get; set; }

        public int InsertsQuantity { get; set; }

        public String InsertsPosition
        {
            get
            {
                return Get<String>("InsertsPosition");
            }
            set
            {
                Set<String>("InsertsPosition", value);
            }
        }
        
        /// <summary>
        /// Runs the base load first, then fills the three insert fields. A new insert starts at
        /// position "0", page 1 and quantity 1, while an edited one copies them from origItem.
        /// Completion then reports true.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            base.Load(completed);

            if (_isNew)
            {
                this.InsertsPosition = "0";
                this.InsertsPage = 1;
                this.InsertsQuantity = 1;
            }
            else
            {
                this.InsertsPosition = this.origItem.InsertsPosition;
                this.InsertsPage = this.origItem.InsertsPage;
                this.InsertsQuantity = this.origItem.InsertsQuantity;
            }
            completed(true);
        }

        public override void Apply(Action<bool> completed)
        {
            PropertyValidator propertyValidator = new PropertyValidator();
            // The stock name is only required when TrayUI equals 25; otherwise the validator has
            // nothing to report here.
            if (TrayUI.Equals(25))
            {
                if (string.IsNullOrEmpty(this.StockName))
                {
                    propertyValidator.ValidateMandatory(this.StockName, "JobProps_PaperTray_Stock_NoSelected");
                }
            }

            // A validation error ends Apply before the front-cover check or any data handling.
            if (propertyValidator.ShowResult() == ValidationResult.Error)
            {
                completed(false);
                return;
            }
            try
            {
               
                // Rejects an insert on page 1 with position "1" when a front cover is on and
                // PrintFrontCoverSide parses to 3. If either string fails to parse, the exception
                // is only logged and Apply carries on to HandleData.
                if (baseModel.AddFrontCover && int.Parse(baseModel.PrintFrontCoverSide)==3 && this.InsertsPage == 1 && int.Parse(this.InsertsPosition)==1)
                {
                    AsyncMessage.ShowWarningMessage(null, 1, "specialPages_Inserts_frontCover_error");
                    completed(false);
                    return;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.StackTrace);
            }

            HandleData(delegate(bool res)
            {
                completed(res);
            });
        }

        /// <summary>
        /// Builds a new item from an empty property dictionary instead of changing origItem, so the
        /// edited entry stays as it was until Expansion swaps it in.
        /// </summary>
        private void HandleData(Action<bool> completed)
        {
            this.newItem = new SpecialPagesItemModel(new TalviTec.PPSP.PrintService.PropDict());
            this.newItem.SpecialPageType = SpecialPageTypeEnum.TYPE_INSERTS;
            this.newItem.InsertsPosition = this.InsertsPosition;
            this.newItem.InsertsPage = this.InsertsPage;
            this.newItem.InsertsQuantity = this.InsertsQuantity;
            ApplyStockAttrs(newItem);
            this.newItem.FormatAsInsertItem();

            Expansion(this.newItem, completed);
        }

        /// <summary>
        /// Scans existing inserts: one with the same page and position is an overwrite target for a
        /// new entry; otherwise a before/after clash on the same page stops the apply.
        /// </summary>
        private void Expansion(SpecialPagesItemModel Item, Action<bool> completed)
        {
            var orgIndex = -1;
            SpecialPagesItemModel existingItem = null;

            // Only insert-type items are compared. The first one with the same IndexPage and
            // position stops the scan, so items after it are not checked for a clash.
            foreach (SpecialPagesItemModel pageModel in this.baseModel.SpecialPageItems)
            {
                if (pageModel.SpecialPageType == SpecialPageTypeEnum.TYPE_INSERTS)
                {
                    if (pageModel.IndexPage == Item.IndexPage && pageModel.InsertsPosition.Equals(Item.InsertsPosition))
                    {
                        existingItem = pageModel;
                        orgIndex = this.baseModel.SpecialPageItems.IndexOf(pageModel);
                        break;
                    }
                    else
                    {
                        // Another insert on the same page with the opposite position is a clash.
                        // The warning's callback reports false, and nothing is added.
                        InsertsConflictInfo conflictInfo = IsInsertsConflict(pageModel, Item);
                        if (conflictInfo.ret)
                        {
                            AsyncMessage.ShowWarningMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                            {
                                completed(false);
                            }, 1, "jobProps_inserts_conflict_warning", conflictInfo.firstStr, conflictInfo.secondStr);
                            return;
                        }
                    }
                }
            }

            // Only new inserts take this branch. An edit falls through to the slot replacement
            // below, even when the scan found a match.
            if (_isNew)
            {
                // A new insert that matches an existing one asks for confirmation. On Ok the old
                // item is removed, the new one is added, the list is re-sorted and the new item is
                // selected.
                if (existingItem != null)
                {
                    AsyncMessage.ShowWarningMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                    {
                        AsyncMessageResult result = e.result;

                        if (result == AsyncMessageResult.Ok)
                        {
                            this.baseModel.RemoveSpecialPage(existingItem);
                            this.baseModel.AddSpecialPage(Item);
                            this.SortSpecialPages();
                            this.baseModel.SelectedItem = Item;
                            completed(true);
                        }
                        else
                        {
                            completed(false);
                        }
                    }, "specialPages_Inserts_Overwrite_Comfirm", null);
                    return;
                }

                // At the limit only an error is shown, the item is not added and completion
                // reports false.
                if (this.baseModel.SpecialPageItems.Count >= SPECIALPAGES_MAX)
                {
                    AsyncMessage.ShowErrorMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                    {
                    }, "specialPages_Over_Max_Error");
                    completed(false);
                    return;
                }
                else
                {
                    this.baseModel.AddSpecialPage(Item);
                    this.SortSpecialPages();
                    this.baseModel.SelectedItem = Item;
                }

                completed(true);
                return;
            }

            // In edit mode the item is put back at the original item's index; if that item is no
            // longer in the list, the list is left unchanged and completion reports false.
            orgIndex = this.baseModel.SpecialPageItems.IndexOf(this.origItem);
            if (orgIndex > -1)
            {
                this.baseModel.RemoveSpecialPageAt(orgIndex);
                this.baseModel.InsertSpecialPage(orgIndex, Item);
            }

            completed(orgIndex > -1);
        }

        /// <summary>
        /// Result of IsInsertsConflict: ret tells whether a clash was found, and the two strings
        /// fill in the warning text.
        /// </summary>
        public struct InsertsConflictInfo
        {
            public bool ret;
            public string firstStr;
            public string secondStr;
        }

        /// <summary>
        /// Compares two inserts by InsertsPage and by the numeric value of InsertsPosition. A clash
        /// needs the same page and positions 0 and 1 in either order; position 0 gets the Before
        /// text and position 1 the After text. Example: an existing insert on page 3 with position
        /// "1" and a new one on page 3 with position "0" give firstStr from InsertPage_Page_Before
        /// with 3 and secondStr from InsertPage_Page_After with 3. A position that does not parse
        /// as an unsigned integer counts as no clash.
        /// </summary>
        private InsertsConflictInfo IsInsertsConflict(SpecialPagesItemModel orgItem, SpecialPagesItemModel newItem)
        {
            InsertsConflictInfo ret = new InsertsConflictInfo();
            int first = orgItem.InsertsPage;
            uint firstAfter = 0;
            if (false == uint.TryParse(orgItem.InsertsPosition, out firstAfter))
            {
                ret.ret = false;
                ret.firstStr = string.Empty;
                ret.secondStr = string.Empty;
                return ret;
            }

            int second = newItem.InsertsPage;
            uint secondAfter = 0;
            if (false == uint.TryParse(newItem.InsertsPosition, out secondAfter))
            {
                ret.ret = false;
                ret.firstStr = string.Empty;
                ret.secondStr = string.Empty;
                return ret;
            }

            if (secondAfter == 0 && firstAfter == 1 && second == first)
            {
                ret.ret = true;
                ret.firstStr = string.Format(JobPropertyStrings.InsertPage_Page_Before, new object[] { second });
                ret.secondStr = string.Format(JobPropertyStrings.InsertPage_Page_After, new object[] { first });
            }
            else if (firstAfter == 0 && secondAfter == 1 && first == second)
            {
                ret.ret = true;
                ret.firstStr = string.Format(JobPropertyStrings.InsertPage_Page_Before, new object[] { first });
                ret.secondStr = string.Format(JobPropertyStrings.InsertPage_Page_After, new object[] { second });
            }
            else
            {
                ret.ret = false;
                ret.firstStr = string.Empty;
                ret.secondStr = string.Empty;
            }

            return ret;
        }

        /// <summary>
        /// Reads a value from the model's key store. If the read throws, the stack trace and key
        /// are logged at debug level and default(T) is returned.
        /// </summary>
        public T GetParameter<T>(string key)
        {
            try
            {
                return Get<T>(key);
            }
            catch (Exception ex)
            {
                Logger.Debug(ex.StackTrace+"Key is :  "+key);
            }

            return default(T);
        }

        public void SetParameter<T>(string key, T val)
        {
            Set(key, val);
        }

        public PaperSizeListModel GetPaperSizeListModel()
        {
            return this._paperSizeList;
        }
    }
}
