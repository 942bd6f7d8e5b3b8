/*
 * Model for an editor that creates or edits "exception" special pages of a print job. Load fills
 * the properties with defaults for a new entry, or copies them from origItem when editing. Apply
 * then validates the page-range text and the stock choice. HandleData turns that text into
 * PageRangeItem entries, rejects any range that clashes with exceptions already in baseModel, and
 * builds one SpecialPagesItemModel per range. Expansion adds those items, or replaces the edited
 * one, and selects the result through the factory's view model. Load must run before Apply,
 * because Apply and the helpers int.Parse ExceptionsPageRangeMode, and a null mode string makes
 * that parse throw.
 */
using System;
using System.Collections.Generic;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.JobProperty.Comparer;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models
{
    /// <summary>
    /// SpecialPagesExceptionsModel.
    /// </summary>
    public class ExceptionsModel : SpecialPagesCommonModel, ICustomStockModel
    {
        #region Const
        /// <summary>
        /// Upper page bound for the range check. It is kept as a string so it can go straight into
        /// the error message through string.Format, and Apply parses it to 200000 for the numeric
        /// limit.
        /// </summary>
        private const string MAXVALUE = "200000";
        #endregion

        #region Variables
        /// <summary>
        /// Paper size collection captured from the job model at construction; GetPaperSizeListModel
        /// hands it out.
        /// </summary>
        public PaperSizeListModel _paperSizeList;
        /// <summary>
        /// Used only at the end of Expansion, to select the newly created or edited item in the job
        /// properties view model.
        /// </summary>
        private ExceptionsFactory _factory;
        #endregion

        #region Construct
        /// <summary>
        /// Passes the item and job model to the base class and keeps the paper size list and
        /// factory for later use.
        /// </summary>
        public ExceptionsModel(SpecialPagesItemModel item, JobPropsBaseModel model, ExceptionsFactory factory)
            : base(item, model)
        {
            _paperSizeList = model.PaperSizeCollection;
            _factory = factory;
        }
        #endregion

        #region ICustomStockModel Members
        /// <summary>
        /// PrinterTrayList.
        /// </summary>
        public ExceptionPageTrayListModel TrayList
        {
            // Uses the exception-page tray list of the first device entry, so DeviceInfo.Items
            // must hold at least one entry when this is read.
            get { return DeviceInfo.Items[0].ExceptionPageTray; }
        }
        #endregion

        #region Properties
        /// <summary>
        /// ExceptionsPageRangeMode.
        /// </summary>
        public string ExceptionsPageRangeMode
        {
            // Stored in the base class's keyed store under the MEMBERTYPE name, unlike the plain
            // auto-properties below. The value is the integer of a COMM_PAGE_RANGE member written
            // as a string, which is why the code parses it with int.Parse before every comparison.
            get { return Get<string>(MEMBERTYPE.ExceptionsPageRangeMode.ToString()); }
            set { Set<string>(MEMBERTYPE.ExceptionsPageRangeMode.ToString(), value); }
        }

        /// <summary>
        /// ExceptionsPageRange.
        /// </summary>
        public string ExceptionsPageRange { get; set; }

        /// <summary>
        /// ExceptionsBothSidedPrint.
        /// </summary>
        public string ExceptionsBothSidedPrint { get; set; }

        /// <summary>
        /// ExceptionsColorMode.
        /// </summary>
        public string ExceptionsColorMode { get; set; }


        /// <summary>
        /// ExceptionsSide1ShiftX
        /// </summary>
        public int ExceptionsSide1ShiftX { get; set; }

        /// <summary>
        /// ExceptionsSide1ShiftY
        /// </summary>
        public int ExceptionsSide1ShiftY { get; set; }

        /// <summary>
        /// ExceptionsSide2ShiftX
        /// </summary>
        public int ExceptionsSide2ShiftX { get; set; }

        /// <summary>
        /// ExceptionsSide2ShiftY
        /// </summary>
        public int ExceptionsSide2ShiftY { get; set; }

        /// <summary>
        /// PrintPositionFrontWidthMag
        /// </summary>
        public int PrintPositionFrontWidthMag { get; set; }

        /// <summary>
        /// PrintPositionFrontLengthMag
        /// </summary>
        public int PrintPositionFrontLengthMag { get; set; }
        /// <summary>
        /// PrintPositionBackWidthMag
        /// </summary>
        public int PrintPositionBackWidthMag { get; set; }

        /// <summary>
        /// PrintPositionBackLengthMag
        /// </summary>
        public int PrintPositionBackLengthMag { get; set; }

        /// <summary>
        /// Page bounds for the range. Load sets them to the SpecialPagesItemModel exception limits
        /// for a new entry, or copies them from the edited item.
        /// </summary>
        public int ExceptionsPageRangeMax
        {
            get;
            set;
        }

        public int ExceptionsPageRangeMin
        {
            get;
            set;
        }

        /// <summary>
        /// ExceptionsImageShift.
        /// </summary>
        public string ExceptionsImageShift
        {
            // Also kept in the keyed store; it holds the integer of a shift option as a string,
            // COMM_DONT_SHIFT for new entries.
            get { return Get<string>(MEMBERTYPE.ExceptionsImageShift.ToString()); }
            set { Set<string>(MEMBERTYPE.ExceptionsImageShift.ToString(), value); }
        }
        #endregion

        #region APIs

        /// <summary>
        /// Load
        /// </summary>
        /// <param name="completed">completed.</param>
        public override void Load(Action<bool> completed)
        {
            //do basic load at first
            base.Load(completed);

            // A new entry starts as an empty explicit page range, printed one-sided, mono, with no
            // shift, and with zero shift and magnification values.
            if (_isNew)
            {
                // Enum values are stored as their integer strings so later int.Parse calls
                // succeed.
                ExceptionsPageRangeMode = ((int)CommonInfoEnum.COMM_PAGE_RANGE.COMM_PAGE_RANGE_SET).ToString();
                ExceptionsPageRange = "";
                ExceptionsBothSidedPrint = ((int)CommonInfoEnum.COMM_ONE_SIDED).ToString();
                ExceptionsColorMode = ((int)CommonInfoEnum.COMM_MONO_COLOR).ToString();
                ExceptionsImageShift = ((int)CommonInfoEnum.COMM_DONT_SHIFT).ToString();
                // A new entry's bounds span the full exception limits until a range is entered.
                ExceptionsPageRangeMax = SpecialPagesItemModel.EXCEPTION_MAX_PAGERANGE;
                ExceptionsPageRangeMin = SpecialPagesItemModel.EXCEPTION_MIN_PAGERANGE;
                ExceptionsSide1ShiftX = 0;
                ExceptionsSide1ShiftY = 0;
                ExceptionsSide2ShiftY = 0;
                ExceptionsSide2ShiftX = 0;
                PrintPositionFrontWidthMag = 0;
                PrintPositionFrontLengthMag =0;
                PrintPositionBackWidthMag = 0;
                PrintPositionBackLengthMag=0;

            }
            else
            {
                // When editing, every value is copied from the original item, so Apply starts from
                // the existing entry's settings.
                ExceptionsPageRangeMode = origItem.ExceptionsPageRangeMode;
                ExceptionsPageRange = origItem.ExceptionsPageRange;
                ExceptionsBothSidedPrint = origItem.ExceptionsBothSidedPrint;
                ExceptionsColorMode = origItem.ExceptionsColorMode;
                ExceptionsImageShift = origItem.ExceptionsImageShift;
                ExceptionsPageRangeMax = origItem.ExceptionsPageRangeMax;
                ExceptionsPageRangeMin = origItem.ExceptionsPageRangeMin;
                ExceptionsSide1ShiftX = origItem.ExceptionsSide1ShiftX;
                ExceptionsSide1ShiftY = origItem.ExceptionsSide1ShiftY;
                ExceptionsSide2ShiftY = origItem.ExceptionsSide2ShiftY;
                ExceptionsSide2ShiftX = origItem.ExceptionsSide2ShiftX;
                PrintPositionFrontWidthMag = origItem.PrintPositionFrontWidthMag;
                PrintPositionFrontLengthMag = origItem.PrintPositionFrontLengthMag;
                PrintPositionBackWidthMag = origItem.PrintPositionBackWidthMag;
                PrintPositionBackLengthMag = origItem.PrintPositionBackLengthMag;

            }

            // Reports success unconditionally, after all properties above have been set.
            completed(true);
        }

        /// <summary>
        /// Apply
        /// </summary>
        /// <param name="completed">completed.</param>
        public override void Apply(Action<bool> completed)
        {
            // The validator gathers every failed check, and ShowResult later reports them
            // together.
            var validator = new PropertyValidator();

            // Range text is checked only in explicit-range mode; odd and even modes ignore the
            // text, because GetInputPageRangeList builds a single item for them.
            if (int.Parse(ExceptionsPageRangeMode) == (int)CommonInfoEnum.COMM_PAGE_RANGE.COMM_PAGE_RANGE_SET)
            {
                validator.ValidateMandatory(ExceptionsPageRange,   "specialPages_Exceptions_PageRangeEmpty_Error");
                // Builds the over-limit message with 200000 inserted into the localized format.
                string err = string.Format(ValidationStrings.specialPages_Exceptions_Page_max_range_err_msg, MAXVALUE);

                validator.ValidatePageRangeFormat(ExceptionsPageRange, "specialPages_Exceptions_PageRange_err_msg");
                // Rejects pages above 200000, reporting the message built above.
                validator.ValidatePageRange(ExceptionsPageRange, int.Parse(MAXVALUE), err);
            }

            // When the tray setting says to use stock settings, a stock must be chosen; this
            // mandatory check runs only when the name is empty, so it always records an error.
            if (TrayUI == (int)CommonInfoEnum.COMM_USE_STOCK_SETTINGS && string.IsNullOrEmpty(StockName))
            {
                validator.ValidateMandatory(StockName, "JobProps_PaperTray_Stock_NoSelected");
            }

            // On any validation error the special pages list is left untouched and the callback
            // gets false; otherwise it gets the result of HandleData.
            if (validator.ShowResult() == ValidationResult.Error)
            {
                completed(false);
                return; 
            }
            else
            {
                completed(HandleData());
            }
        }

        #endregion

        #region private methods

        /// <summary>
        /// HandleData
        /// </summary>
        /// <returns></returns>
        private bool HandleData()
        {
            // Collects the items to add. Nothing is committed until every parsed range has passed
            // its conflict check.
            var selItemList = new List<SpecialPagesItemModel>();

            // Parses the range text, or the odd/even mode, into sorted PageRangeItem entries.
            var iList = GetInputPageRangeList(ExceptionsPageRange);
            // Conflict checks run only for new entries; an edit takes the first parsed range as it
            // is.
            if (_isNew)
            {
                // Existing exceptions the new ranges are checked against.
                var sList = baseModel.GetSpecialPageTypedList(SpecialPageTypeEnum.TYPE_EXCEPTIONS);
                foreach (var item in iList)
                {
                    // Stays true unless an existing exception conflicts with this range.
                    bool isFinal = true;
                    // An odd-pages exception clashes with an existing odd-pages entry, or with an
                    // explicit entry that is not a single even page. For example, an existing page
                    // 4 is allowed, while page 3 or range 2-4 blocks it.
                    if (item.Mode == CommonInfoEnum.COMM_PAGE_RANGE.COMM_PAGE_RANGE_ODD)
                    {
                        foreach (var sitem in sList)
                        {
                            if (int.Parse(sitem.ExceptionsPageRangeMode) == (int)CommonInfoEnum.COMM_PAGE_RANGE.COMM_PAGE_RANGE_ODD)
                            {
                                isFinal = false;
                                break;
                            }

                            // Even-pages entries never share pages with odd pages, so they are
                            // skipped.
                            if (int.Parse(sitem.ExceptionsPageRangeMode) ==
                                (int)CommonInfoEnum.COMM_PAGE_RANGE.COMM_PAGE_RANGE_EVEN)
                            {
                                continue;
                            }
                            if (sitem.ExceptionsPageRangeMin != sitem.ExceptionsPageRangeMax || sitem.ExceptionsPageRangeMin % 2 == 1)
                            {
                                isFinal = false;
                                break;
                            }
                        }
                        if (isFinal)
                        {
                            // CreateExceptionItemBase also stores the item in the newItem field,
                            // which HandleData later passes to Expansion as the item to select.
                            newItem = CreateExceptionItemBase();
                            newItem.FormatAsExceptionItem(item);
                            selItemList.Add(newItem);
                        }
                        else
                        {
                            //Show message.
                            AsyncMessage.ShowWarningMessage(null, 1,
                                                            "specialPages_Exceptions_Create_Error",
                                                            item.Value);
                            // Any conflict aborts the whole operation, so ranges already collected
                            // in selItemList are discarded.
                            return false;

                        }
                    }
                    else if (item.Mode == CommonInfoEnum.COMM_PAGE_RANGE.COMM_PAGE_RANGE_EVEN)
                    {
                        // Mirror of the odd case: an even-pages exception clashes with an existing
                        // even entry, or with an explicit entry that is not a single odd page. For
                        // example, existing page 5 is allowed, while page 6 blocks it.
                        foreach (var sitem in sList)
                        {
                            if (int.Parse(sitem.ExceptionsPageRangeMode) == (int)CommonInfoEnum.COMM_PAGE_RANGE.COMM_PAGE_RANGE_EVEN)
                            {
                                isFinal = false;
                                break;
                            }

                            if (int.Parse(sitem.ExceptionsPageRangeMode) ==
                                (int)CommonInfoEnum.COMM_PAGE_RANGE.COMM_PAGE_RANGE_ODD)
                            {
                                continue;
                            }
                            if (sitem.ExceptionsPageRangeMin != sitem.ExceptionsPageRangeMax || sitem.ExceptionsPageRangeMin % 2 == 0)
                            {
                                isFinal = false;
                                break;
                            }
                        }
                        if (isFinal)
                        {
                            newItem = CreateExceptionItemBase();
                            newItem.FormatAsExceptionItem(item);
                            selItemList.Add(newItem);
                        }
                        else
                        {
                            //Show message.
                            AsyncMessage.ShowWarningMessage(null, 1,
                                                            "specialPages_Exceptions_Create_Error",
                                                            item.Value);
                            return false;

                        }
                    }
                    else
                    {
                        // An explicit range is compared with each existing exception in turn; the
                        // first clash stops the loop.
                        foreach (var sitem in sList)
                        {
                            // Beside an odd-pages exception, only a single even page may be added:
                            // "4" passes, while "3" or "2-4" fails.
                            if (int.Parse(sitem.ExceptionsPageRangeMode) == (int)CommonInfoEnum.COMM_PAGE_RANGE.COMM_PAGE_RANGE_ODD)
                            {
                                if (item.Min == item.Max && item.Min % 2 != 1)
                                {
                                    continue;
                                }
                                else
                                {
                                    isFinal = false;
                                    break;
                                }
                            }

                            // Beside an even-pages exception, only a single odd page may be added:
                            // "5" passes, while "6" or "5-7" fails.
                            if (int.Parse(sitem.ExceptionsPageRangeMode) == (int)CommonInfoEnum.COMM_PAGE_RANGE.COMM_PAGE_RANGE_EVEN)
                            {
                                if (item.Min == item.Max && item.Min % 2 != 0)
                                {
                                    continue;
                                }
                                else
                                {
                                    isFinal = false;
                                    break;
                                }
                            }


                            // An existing entry whose IndexPage equals the new range's start is a
                            // clash.
                            if (sitem.IndexPage == item.Min)
                            {
                                isFinal = false;
                                break;
                            }

                            // Existing range starts first: it clashes if it reaches the new start.
                            // For example, existing 1-5 against new 5-8 clashes, while existing
                            // 1-3 against new 5-8 passes.
                            if (sitem.ExceptionsPageRangeMin < item.Min)
                            {
                                if (sitem.ExceptionsPageRangeMax >= item.Min)
                                {
                                    isFinal = false;
                                    break;
                                }

                                if (sitem.ExceptionsPageRangeMax < item.Max)
                                {
                                    continue;
                                }
                                else
                                {
                                    isFinal = false;
                                    break;
                                }
                            }
                            // Existing range starts later: it clashes if it begins at or before
                            // the new end, or ends at or before it. For example, existing 7-9
                            // against new 5-8 clashes, while existing 10-12 passes.
                            if (sitem.ExceptionsPageRangeMin > item.Min)
                            {
                                if (sitem.ExceptionsPageRangeMin <= item.Max)
                                {
                                    isFinal = false;
                                    break;
                                }
                                if (sitem.ExceptionsPageRangeMax <= item.Max)
                                {
                                    isFinal = false;
                                    break;
                                }
                            }
                        }

                        if (isFinal)
                        {
                            newItem = CreateExceptionItemBase();
                            newItem.FormatAsExceptionItem(item);
                            selItemList.Add(newItem);
                        }
                        else
                        {
                            //Show message.
                            AsyncMessage.ShowWarningMessage(null, 1,
                                                                 "specialPages_Exceptions_Create_Error", item.Value);
                            // As in the odd and even cases, one clashing range cancels all ranges
                            // entered.
                            return false;

                        }
                    }

                }
            }
            else
            {
                //Not know what job support multiple item selection edit.
                if (iList.Count > 0)
                {
                    // Editing uses only the first range after sorting; extra comma-separated
                    // ranges are ignored. If nothing was parsed, the list is left unchanged and
                    // the result is true.
                    newItem = CreateExceptionItemBase();
                    newItem.FormatAsExceptionItem(iList[0]);
                    selItemList.Add(newItem);
                }
            }

            // With no items there is nothing to expand, and the call still counts as success.
            if (selItemList.Count > 0)
            {
                return Expansion(selItemList, newItem);
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// GetInputPageRangeList
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private List<PageRangeItem> GetInputPageRangeList(string str)
        {
            // Each comma-separated piece becomes one range; the text is split even when odd/even
            // mode returns early below.
            var strArr = str.Split(',');
            var pageRangeList = new List<PageRangeItem>();

            // Odd or even mode yields a single item labelled with the localized option name, which
            // is shown in conflict warnings. Its Min and Max are both 1, and the typed text is
            // ignored.
            if (int.Parse(ExceptionsPageRangeMode) != ((int)CommonInfoEnum.COMM_PAGE_RANGE.COMM_PAGE_RANGE_SET))
            {
                var item = new PageRangeItem();
                // The mode string is parsed as unsigned and cast to the enum.
                item.Mode = (CommonInfoEnum.COMM_PAGE_RANGE)uint.Parse(ExceptionsPageRangeMode);

                item.Value = item.Mode == CommonInfoEnum.COMM_PAGE_RANGE.COMM_PAGE_RANGE_ODD
                                 ? JobPropertyStrings.
                                       PrintPageRangeOptions_OddPages
                                 : JobPropertyStrings.
                                       PrintPageRangeOptions_EvenPages;

                item.Min = 1;
                item.Max = 1;
                pageRangeList.Add(item);
                return pageRangeList;
            }

            foreach (var itemStr in strArr)
            {
                var item = new PageRangeItem();
                item.Value = itemStr;
                int index = itemStr.IndexOf("-");
                // A piece without a dash is a single page: "7" gives Min 7 and Max 7. If it is not
                // a number, the loop stops, keeping only the pieces parsed before it.
                if (index < 0)
                {
                    try
                    {
                        item.Max = int.Parse(itemStr);
                    }
                    catch
                    {
                        break;
                    }
                    // This parse cannot fail, because the same string parsed just above.
                    item.Min = int.Parse(itemStr);
                }
                // A leading dash means "from the first page": "-5" gives Min
                // EXCEPTION_MIN_PAGERANGE and Max 5, and Value is rewritten to show both ends.
                if (index == 0)
                {
                    try
                    {
                        item.Max = int.Parse(itemStr.Substring(index + 1));
                    }
                    catch
                    {
                        break;
                    }
                    item.Min = SpecialPagesItemModel.EXCEPTION_MIN_PAGERANGE;
                    item.Value = item.Min + "-" + item.Max;
                }
                if (index > 0)
                {
                    // A trailing dash means "to the last page": "5-" gives Min 5 and Max
                    // EXCEPTION_MAX_PAGERANGE. The Min parse sits outside any try, so a
                    // non-numeric start makes the exception leave the method.
                    if (index == itemStr.Length - 1)
                    {
                        try
                        {
                            item.Max = SpecialPagesItemModel.EXCEPTION_MAX_PAGERANGE;
                        }
                        catch
                        {
                            break;
                        }
                        item.Min = int.Parse(itemStr.Substring(0, index));
                    }
                    else
                    {
                        // "3-9" gives Min 3 and Max 9, and Value keeps the typed text. Only a bad
                        // end stops the loop; a bad start throws.
                        item.Min = int.Parse(itemStr.Substring(0, index));
                        try
                        {
                            item.Max = int.Parse(itemStr.Substring(index + 1));
                        }
                        catch
                        {
                            break;
                        }
                    }
                }
                pageRangeList.Add(item);
            }
            // Sorting with PageRangeComparer fixes which range is iList[0] in edit mode, and which
            // item is created last and selected.
            pageRangeList.Sort(new PageRangeComparer());
            return pageRangeList;
        }

        /// <summary>
        /// Parses one piece with the same rules as GetInputPageRangeList, but returns null on any
        /// unparsable part instead of stopping a loop.
        /// </summary>
        public PageRangeItem CreatePageRangeItem(string str)
        {
            var item = new PageRangeItem();
            item.Value = str;
            int index = str.IndexOf("-");
            if (index < 0)
            {
                try
                {
                    item.Max = int.Parse(str);
                }
                catch
                {
                    return null;
                }
                item.Min = int.Parse(str);
            }
            if (index == 0)
            {
                try
                {
                    item.Max = int.Parse(str.Substring(index + 1));
                }
                catch
                {
                    return null;
                }
                item.Min = SpecialPagesItemModel.EXCEPTION_MIN_PAGERANGE;
                item.Value = item.Min + "-" + item.Max;
            }
            if (index > 0)
            {
                if (index == str.Length - 1)
                {
                    try
                    {
                        item.Max = SpecialPagesItemModel.EXCEPTION_MAX_PAGERANGE;
                        item.Min = int.Parse(str.Substring(0, index));
                    }
                    catch
                    {
                        return null;
                    }
                }
                else
                {
                    try
                    {
                        item.Min = int.Parse(str.Substring(0, index));
                        item.Max = int.Parse(str.Substring(index + 1));
                    }
                    catch
                    {
                        return null;
                    }

                    // Unlike the list parser, a dashed range with equal ends such as "4-4" gives
                    // null, while "4" still yields 4-4.
                    if (item.Max - item.Min == 0)
                    {
                        return null;
                    }
                }
            }
            return item;
        }

        /// <summary>
        /// CreateExceptionItemBase
        /// </summary>
        /// <returns></returns>
        public SpecialPagesItemModel CreateExceptionItemBase()
        {
            // Builds a fresh item on an empty property dictionary and also stores it in the
            // newItem field. Callers then set its page range with FormatAsExceptionItem.
            newItem = new SpecialPagesItemModel(new PropDict());

            newItem.ExceptionsPageRangeMode = ExceptionsPageRangeMode;
            newItem.SpecialPageType = SpecialPageTypeEnum.TYPE_EXCEPTIONS;
            newItem.ExceptionsBothSidedPrint = ExceptionsBothSidedPrint;
            newItem.ExceptionsColorMode = ExceptionsColorMode;
            newItem.ExceptionsImageShift=ExceptionsImageShift;
            newItem.ExceptionsSide1ShiftX = ExceptionsSide1ShiftX;
            newItem.ExceptionsSide1ShiftY = ExceptionsSide1ShiftY;
            newItem.ExceptionsSide2ShiftY = ExceptionsSide2ShiftY;
            newItem.ExceptionsSide2ShiftX = ExceptionsSide2ShiftX;
            newItem.PrintPositionFrontWidthMag = PrintPositionFrontWidthMag;
            newItem.PrintPositionFrontLengthMag = PrintPositionFrontLengthMag;
            newItem.PrintPositionBackWidthMag = PrintPositionBackWidthMag;
            newItem.PrintPositionBackLengthMag = PrintPositionBackLengthMag;

            // Adds this model's stock settings to the item before it is returned.
            ApplyStockAttrs(newItem);
            return newItem;
        }

        /// <summary>
        /// Expansion
        /// </summary>
        /// <param name="iList"></param>
        /// <param name="selItem"></param>
        /// <returns></returns>
        private bool Expansion(List<SpecialPagesItemModel> iList, SpecialPagesItemModel selItem)
        {
            // Items arrive in the sorted range order built by HandleData.
            foreach (var item in iList)
            {
                if (_isNew)
                {
                    // Adding stops once the list has reached the special page limit; items added
                    // earlier in this loop stay.
                    if (baseModel.SpecialPageItems.Count >= SPECIALPAGES_MAX)
                    {
                        //Show message.
                        AsyncMessage.ShowWarningMessage(null, 1, "specialPages_Over_Max_Error");
                        return false;
                    }

                    // The list is re-sorted after each addition, so it stays ordered even when the
                    // loop stops at the limit.
                    baseModel.AddSpecialPage(item);
                    SortSpecialPages();
                }
                else
                {
                    // For an edit, the exception at the original item's page is replaced at the
                    // same index, keeping list order; if none matches nothing is inserted.
                    int index = -1;
                    // The edited exception is found by the original item's Page value together
                    // with the exception type.
                    foreach (var spItem in baseModel.SpecialPageItems)
                    {
                        if (spItem.Page.Equals(origItem.Page) && spItem.SpecialPageType == SpecialPageTypeEnum.TYPE_EXCEPTIONS)
                        {
                            index = baseModel.SpecialPageItems.IndexOf(spItem);
                            baseModel.RemoveSpecialPage(spItem);
                            break;
                        }
                    }
                    if (index > -1)
                    {
                        baseModel.InsertSpecialPage(index, item);
                    }
                }
            }

            // Selects the last item created. This happens whenever the loop finishes, even if an
            // edit found no matching entry to replace.
            _factory.JobPropsVM.SelectedItem = selItem;

            return true;
        }

        #endregion

        #region local methods
        /// <summary>
        /// GetParameter
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="key"></param>
        /// <returns></returns>
        public T GetParameter<T>(string key)
        {
            // Any failure reading the keyed store is logged at debug level with the key, and the
            // default of T is returned instead, such as null or 0.
            try
            {
                return Get<T>(key);
            }
            catch (Exception ex)
            {
                Foundation.Logger.Debug(ex.StackTrace + "Key is :  " + key);
            }

            return default(T);
        }

        /// <summary>
        /// SetParameter
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="key"></param>
        /// <param name="val"></param>
        public void SetParameter<T>(string key, T val)
        {
            // Writes straight to the keyed store with no error handling, unlike GetParameter.
            Set<T>(key, val);
        }

        /// <summary>
        /// GetPaperSizeListModel
        /// </summary>
        /// <returns></returns>
        public PaperSizeListModel GetPaperSizeListModel()
        {
            // Returns the paper size collection captured from the job model in the constructor.
            return this._paperSizeList;
        }
        #endregion
    }
}
