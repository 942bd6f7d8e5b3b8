/*
 * Edits one or more exception entries in a job's special page list. Load fills the editable fields
 * with defaults for a new entry or copies them from the item being edited. Apply validates the
 * page range text and the stock choice, and HandleData then turns the text into ranges. For a new
 * entry, each range is checked against the job's existing exceptions, and only if all pass does
 * Expansion add one item per range; an edit replaces the matching item in place. The last item
 * built becomes the selected item of the factory's job property view model, and GetParameter and
 * SetParameter expose the base keyed value store.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.Comparer;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Services;
namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models
{
    public class ExceptionsModel : SpecialPagesCommonModel, ICustomStockModel
    {
        /// <summary>
        /// Upper page limit for the range check in Apply, kept as text so it can be put into the
        /// error message and also parsed for ValidatePageRange.
        /// </summary>
        private const string MAXVALUE = "200000";

        /// <summary>
        /// Taken from the job model at construction; TrayList and GetPaperSizeListModel return
        /// these same instances.
        /// </summary>
        public SpesialPageTrayListModel _trayList;
        public PaperSizeListModel _paperSizeList;

        /// <summary>
        /// Supplies JobPropsVM, whose SelectedItem Expansion sets once items are added or replaced.
        /// </summary>
        private ExceptionsFactory _factory;

        public ExceptionsModel(SpecialPagesItemModel item, JobPropsBaseModel model, ExceptionsFactory factory)
            : base(item, model)
        {
            _trayList = model.SpecialPageTrayList;
            _paperSizeList = model.PaperSizeCollection;

            _factory = factory;
        }

        public SpesialPageTrayListModel TrayList
        {
            get { return this._trayList; }
        }

        public string ExceptionsPageRange { get; set; }

        public string ExceptionsBothSidedPrint { get; set; }

        public int ExceptionsSide1ShiftX { get; set; }

        public int ExceptionsSide1ShiftY { get; set; }

        public int ExceptionsSide2ShiftX { get; set; }

        public int ExceptionsSide2ShiftY { get; set; }

        public int PrintPositionFrontWidthMag { get; set; }

        public int PrintPositionFrontLengthMag { get; set; }

        public int PrintPositionBackWidthMag { get; set; }

        public int PrintPositionBackLengthMag { get; set; }

        public int ExceptionsPageRangeMax { get; set; }

        public int ExceptionsPageRangeMin { get; set; }

        /// <summary>
        /// Unlike the auto-properties around it, this value lives in the base keyed store under its
        /// own name, so GetParameter and SetParameter reach it too.
        /// </summary>
        public string ExceptionsImageShift
        {
            get
            {
                return Get<string>("ExceptionsImageShift");
            }
            set
            {
                Set<string>("ExceptionsImageShift", value);
            }
        }

        /// <summary>
        /// Runs the base load first and then fills the fields; completed is invoked with true once
        /// they are set.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            base.Load(completed);

            // A new entry starts with an empty range, the ONEWAY and NOSHIFT values stored as
            // their integer text, the model's default range bounds, and every shift and
            // magnification at zero.
            if (_isNew)
            {
                ExceptionsPageRange = "";
                ExceptionsBothSidedPrint = ((int)SpecialPageBothSideEnum.ONEWAY).ToString();
                ExceptionsImageShift = ((int)SpecialPageImageShiftEnum.NOSHIFT).ToString();
                ExceptionsPageRangeMax = SpecialPagesItemModel.EXCEPTION_MAX_PAGERANGE;
                ExceptionsPageRangeMin = SpecialPagesItemModel.EXCEPTION_MIN_PAGERANGE;
                ExceptionsSide1ShiftX = 0;
                ExceptionsSide1ShiftY = 0;
                ExceptionsSide2ShiftY = 0;
                ExceptionsSide2ShiftX = 0;

                PrintPositionFrontWidthMag = 0;
                PrintPositionFrontLengthMag = 0;
                PrintPositionBackWidthMag = 0;
                PrintPositionBackLengthMag = 0;


            }
            else
            {
                // Editing copies every field from the original item so that Apply can build a
                // replacement from them.
                ExceptionsPageRange = this.origItem.ExceptionsPageRange;
                ExceptionsBothSidedPrint = this.origItem.ExceptionsBothSidedPrint;
                ExceptionsImageShift = this.origItem.ExceptionsImageShift;

                ExceptionsPageRangeMax = this.origItem.ExceptionsPageRangeMax;
                ExceptionsPageRangeMin = this.origItem.ExceptionsPageRangeMin;

                ExceptionsSide1ShiftX = origItem.ExceptionsSide1ShiftX;
                ExceptionsSide1ShiftY = origItem.ExceptionsSide1ShiftY;
                ExceptionsSide2ShiftY = origItem.ExceptionsSide2ShiftY;
                ExceptionsSide2ShiftX = origItem.ExceptionsSide2ShiftX;
                PrintPositionFrontWidthMag = origItem.PrintPositionFrontWidthMag;
                PrintPositionFrontLengthMag = origItem.PrintPositionFrontLengthMag;
                PrintPositionBackWidthMag = origItem.PrintPositionBackWidthMag;
                PrintPositionBackLengthMag = origItem.PrintPositionBackLengthMag;

            }
            completed.Invoke(true);
        }

        /// <summary>
        /// All checks are collected in one validator and reported by a single ShowResult call;
        /// completed receives false on failure, otherwise the result of HandleData.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            PropertyValidator validator = new PropertyValidator();
            validator.ValidateMandatory(ExceptionsPageRange, "specialPages_Exceptions_PageRangeEmpty_Error");

            // The message is formatted with MAXVALUE, the same limit that is passed to
            // ValidatePageRange.
            string strError = string.Format(ValidationStrings.specialPages_Exceptions_Page_max_range_err_msg,MAXVALUE);
            validator.ValidatePageRangeFormat(ExceptionsPageRange, "specialPages_Exceptions_PageRange_err_msg");
            validator.ValidatePageRange(ExceptionsPageRange, int.Parse(MAXVALUE), strError);

            // A stock name is required only when the tray is STOCKLIB_BYPASS.
            if (TrayUI.Equals(CommonInfoEnum.COMM_TRAY.STOCKLIB_BYPASS) && string.IsNullOrEmpty(StockName))
            {
                validator.ValidateMandatory(StockName, "JobProps_PaperTray_Stock_NoSelected");
            }

            if (validator.ShowResult() == ValidationResult.Error)
            {
                completed.Invoke(false);
                return;
            }
            else
            {
                completed.Invoke(HandleData());
            }
        }

        /// <summary>
        /// Items are collected in iList and added by Expansion only after every range has passed,
        /// so a conflict on any range leaves the job's special pages unchanged.
        /// </summary>
        private bool HandleData()
        {
            List<SpecialPagesItemModel> iList = new List<SpecialPagesItemModel>();

            List<PageRangeItem> iRangeList = GetInputPageRangeList(ExceptionsPageRange);

            if (_isNew)
            {
                // Existing exceptions that each input range is checked against.
                List<SpecialPagesItemModel> list = baseModel.GetSpecialPageTypedList(SpecialPageTypeEnum.TYPE_EXCEPTIONS);

                foreach (PageRangeItem item in iRangeList)
                {
                    bool noRepeat = true;
                    // An existing item whose IndexPage equals the input start conflicts; one
                    // starting earlier conflicts if it reaches the input start; one starting later
                    // conflicts if it starts within the input. For example, with an existing 5-10,
                    // the input 3-6 fails because 5 <= 6, while 12-15 passes because 10 < 12 and
                    // 10 < 15.
                    foreach (SpecialPagesItemModel tmpItem in list)
                    {
                        if (tmpItem.IndexPage == item.Min)
                        {
                            noRepeat = false;
                            break;
                        }
                        else if (tmpItem.ExceptionsPageRangeMin < item.Min)
                        {
                            if (tmpItem.ExceptionsPageRangeMax >= item.Min)
                            {
                                noRepeat = false;
                                break;
                            }
                            if (tmpItem.ExceptionsPageRangeMax < item.Max)
                            {
                                continue;
                            }
                            else
                            {
                                noRepeat = false;
                                break;
                            }
                        }
                        else if (tmpItem.ExceptionsPageRangeMin > item.Min)
                        {
                            if (tmpItem.ExceptionsPageRangeMin <= item.Max)
                            {
                                noRepeat = false;
                                break;
                            }
                            if (tmpItem.ExceptionsPageRangeMax <= item.Max)
                            {
                                noRepeat = false;
                                break;
                            }
                        }
                    }
                    if (noRepeat)
                    {
                        newItem = CreateExceptionItemBase();
                        newItem.FormatAsExceptionItem(item);
                        iList.Add(newItem);
                    }
                    else
                    {
                        // The warning names the offending range text, and returning false stops
                        // Apply before any item is added.
                        AsyncMessage.ShowWarningMessage(null, (int)ASyncMessageButtons.OK, "specialPages_Exceptions_Create_Error", item.Value);                        
                        return false;
                    }
                }
            }
            else
            {
                // An edit uses only the first range after sorting; any further ranges in the text
                // are ignored.
                if (iRangeList.Count > 0)
                {
                    newItem = CreateExceptionItemBase();
                    newItem.FormatAsExceptionItem(iRangeList[0]);
                    iList.Add(newItem);
                }
            }
            // newItem holds the last item built, which Expansion selects.
            if (iList.Count > 0)
                return Expansion(iList, newItem);
            else
                return true;
        }

        /// <summary>
        /// Splits the text on commas into ranges: '7' gives 7-7, '-8' starts at
        /// EXCEPTION_MIN_PAGERANGE and rewrites Value to that start plus '-8', '5-' runs to
        /// EXCEPTION_MAX_PAGERANGE, and '5-9' gives 5 to 9. A part that fails to parse, or a dashed
        /// range with equal ends such as '4-4', stops the loop, so it and every later part are
        /// dropped. The list is sorted with PageRangeComparer before it is returned.
        /// </summary>
        private List<PageRangeItem> GetInputPageRangeList(string str)
        {
            string[] tempStr = str.Split(',');
            List<PageRangeItem> iList = new List<PageRangeItem>();
            foreach (string sRang in tempStr)
            {
                PageRangeItem item = new PageRangeItem();

                item.Value = sRang;

                int dashIndex = sRang.IndexOf("-");
                if (dashIndex < 0)
                {
                    try { item.Max = int.Parse(sRang); }
                    catch { break; }
                    item.Min = int.Parse(sRang);
                }
                if (dashIndex == 0)
                {
                    try { item.Max = int.Parse(sRang.Substring(dashIndex + 1)); }
                    catch { break; }
                    item.Min = SpecialPagesItemModel.EXCEPTION_MIN_PAGERANGE;
                    item.Value = item.Min + "-" + item.Max;
                }
                if (dashIndex > 0)
                {
                    if (dashIndex == (sRang.Length - 1))
                    {
                        try { item.Max = SpecialPagesItemModel.EXCEPTION_MAX_PAGERANGE; }
                        catch { break; }
                        item.Min = int.Parse(sRang.Substring(0, dashIndex));
                    }
                    else
                    {
                        item.Min = int.Parse(sRang.Substring(0, dashIndex));
                        try { item.Max = int.Parse(sRang.Substring(dashIndex + 1)); }
                        catch { break; }
                        if ((item.Max - item.Min) == 0)
                        {
                            break;
                        }
                    }
                }

                iList.Add(item);
            }
            iList.Sort(new PageRangeComparer());

            return iList;
        }

        /// <summary>
        /// Parses one range by the same rules as GetInputPageRangeList, but returns null wherever
        /// that method would stop its loop.
        /// </summary>
        public PageRangeItem CreatePageRangeItem(string str)
        {
            PageRangeItem item = new PageRangeItem();

            item.Value = str;

            int dashIndex = str.IndexOf("-");
            if (dashIndex < 0)
            {
                try { item.Max = int.Parse(str); }
                catch { return null; }
                item.Min = int.Parse(str);
            }
            if (dashIndex == 0)
            {
                try { item.Max = int.Parse(str.Substring(dashIndex + 1)); }
                catch { return null; }
                item.Min = SpecialPagesItemModel.EXCEPTION_MIN_PAGERANGE;
                item.Value = item.Min + "-" + item.Max;
            }
            if (dashIndex > 0)
            {
                if (dashIndex == (str.Length - 1))
                {
                    try { item.Max = SpecialPagesItemModel.EXCEPTION_MAX_PAGERANGE; item.Min = int.Parse(str.Substring(0, dashIndex)); }
                    catch { return null; }
                }
                else
                {
                    try { item.Min = int.Parse(str.Substring(0, dashIndex)); item.Max = int.Parse(str.Substring(dashIndex + 1)); }
                    catch { return null; }
                    if ((item.Max - item.Min) == 0)
                    {
                        return null;
                    }
                }
            }

            return item;
        }

        /// <summary>
        /// Builds an exception item with a fresh property dictionary from the current field values
        /// and stock attributes; the page range is set afterwards by FormatAsExceptionItem. The
        /// item is also stored in newItem.
        /// </summary>
        public SpecialPagesItemModel CreateExceptionItemBase()
        {
            newItem = new SpecialPagesItemModel(new PrintService.PropDict());

            newItem.SpecialPageType = SpecialPageTypeEnum.TYPE_EXCEPTIONS;

            newItem.ExceptionsBothSidedPrint = ExceptionsBothSidedPrint;
            newItem.ExceptionsImageShift = ExceptionsImageShift;

            newItem.ExceptionsSide1ShiftX = ExceptionsSide1ShiftX;
            newItem.ExceptionsSide1ShiftY = ExceptionsSide1ShiftY;
            newItem.ExceptionsSide2ShiftY = ExceptionsSide2ShiftY;
            newItem.ExceptionsSide2ShiftX = ExceptionsSide2ShiftX;
            newItem.PrintPositionFrontWidthMag = PrintPositionFrontWidthMag;
            newItem.PrintPositionFrontLengthMag = PrintPositionFrontLengthMag;
            newItem.PrintPositionBackWidthMag = PrintPositionBackWidthMag;
            newItem.PrintPositionBackLengthMag = PrintPositionBackLengthMag;

            ApplyStockAttrs(newItem);

            return newItem;
        }

        /// <summary>
        /// Adds or replaces each item, then selects selItem in the job property view model.
        /// </summary>
        private bool Expansion(List<SpecialPagesItemModel> iList, SpecialPagesItemModel selItem)
        {
            foreach (SpecialPagesItemModel model in iList)
            {
                if (_isNew)
                {
                    // The limit is checked before each add, so items added earlier in the same
                    // call stay in the list when a later one is rejected.
                    if (baseModel.SpecialPageItems.Count >= SPECIALPAGES_MAX)
                    {
                        AsyncMessage.ShowWarningMessage(null, (int)ASyncMessageButtons.OK, "specialPages_Over_Max_Error");
                        return false;
                    }
                    else
                    {
                        baseModel.AddSpecialPage(model);
                        SortSpecialPages();
                    }
                }
                else
                {
                    // Replaces the first exception item with the original item's IndexPage at its old
                    // position; if none matches, the edited item is not put back, though selItem
                    // is still selected.
                    int origIndex = -1;
                    foreach (SpecialPagesItemModel sItem in baseModel.SpecialPageItems)
                    {
                        if (sItem.IndexPage == this.origItem.IndexPage && sItem.SpecialPageType == SpecialPageTypeEnum.TYPE_EXCEPTIONS)
                        {
                            origIndex = baseModel.SpecialPageItems.IndexOf(sItem);
                            baseModel.RemoveSpecialPage(sItem);
                            break;
                        }                        
                    }
                    if (origIndex > -1)
                    {
                        baseModel.InsertSpecialPage(origIndex, model);
                    }
                }
            }
            _factory.JobPropsVM.SelectedItem = selItem;
            return true;
        }

        /// <summary>
        /// Reads a value from the base keyed store for ICustomStockModel callers; any exception is
        /// logged with the key, and default(T) is returned instead.
        /// </summary>
        public T GetParameter<T>(string key)
        {
            try
            {
                return Get<T>(key);
            }
            catch (Exception e)
            {
                TalviTec.PPSP.Foundation.Logger.Debug(e.StackTrace + "Key is :  " + key);
                return default(T);
            }
            
        }

        /// <summary>
        /// Writes straight to the same keyed store that GetParameter reads.
        /// </summary>
        public void SetParameter<T>(string key, T val)
        {
            Set<T>(key, val);
        }

        public PaperSizeListModel GetPaperSizeListModel()
        {
            return _paperSizeList;
        }
    }
}
