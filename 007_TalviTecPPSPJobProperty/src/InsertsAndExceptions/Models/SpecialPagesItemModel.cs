/*
 * Holds one special-page entry of a print job as a flat set of properties filled from a key/value
 * PropDict, then turns it into the display columns Page and Setting. Callers build the item
 * through the constructor and then call the FormatAs method that matches its SpecialPageType. Each
 * FormatAs method writes Page, Setting and IndexPage. CreatePageRangeItem parses a typed range
 * string into the PageRangeItem that FormatAsExceptionItem consumes. TypeToStringConverter serves
 * both the SpecialPageType setter and the cover formatters, so the type column and the cover page
 * column come from the same title strings.
 */
using System;
using System.Linq;
using System.Text;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.Tools;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.ViewModels;
using TalviTec.PPSP.Foundation.Resources;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;

namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models
{
    public class SpecialPagesItemModel : ItemModel
    {
        /// <summary>
        /// Separator placed before each optional part of the exception Setting text built in
        /// FormatAsExceptionItem.
        /// </summary>
        public const string SEMICOLON = ";";
        
        #region page type related items
        private SpecialPageTypeEnum _specialPageTypeEnum;
        /// <summary>
        /// Setting the type also refreshes TypeString through TypeToStringConverter, so the two
        /// stay in step; writing TypeString directly bypasses that link.
        /// </summary>
        public SpecialPageTypeEnum SpecialPageType { get {
            return _specialPageTypeEnum;
        } 
        set {
            _specialPageTypeEnum = value;
            TypeString = TypeToStringConverter(value);
        } 
        }
        public String TypeString { get; set; }
        public String Page { get; set; }
        public String Setting { get; set; }

        /// <summary>
        /// Position value assigned by each FormatAs method: 0 for a front cover or an insert before
        /// the job, the insert page or the first page of an exception range otherwise, and
        /// int.MaxValue for a back cover, so no other entry gets a larger value.
        /// </summary>
        public int IndexPage { get; set; }
        #endregion page type related items
        

        #region inserts item related items
        /// <summary>
        /// FormatAsInsertItem parses this as an int and also compares it as text against "0" and
        /// "1", so it must hold a number string.
        /// </summary>
        public string InsertsPosition { get; set; }
        /// <summary>
        /// page
        /// </summary>
        public int InsertsPage { get; set; }
        public int InsertsQuantity { get; set; }

        /// <summary>
        /// Set to 0 for position "0" and to InsertsPage for position "1".
        /// </summary>
        public int InsertsIndex { get; set; }
        #endregion inserts item related items
        

        #region exceptions item related items
        /// <summary>
        /// Range text as shown to the user; the Min and Max fields below hold its parsed ends.
        /// </summary>
        public string ExceptionsPageRange { get; set; }
        public int ExceptionsPageRangeMin { get; set; }
        public int ExceptionsPageRangeMax { get; set; }
        /// <summary>
        /// Page range mode of the exception, as a number string; SpecialPagesComparer sorts mode 1,
        /// then mode 2, first.
        /// </summary>
        public string ExceptionsPageRangeMode { get; set; }
        /// <summary>
        /// This and ExceptionsImageShift hold numeric strings that FormatAsExceptionItem parses and
        /// compares against CIUSAGE_NOTUSED.
        /// </summary>
        public string ExceptionsBothSidedPrint { get; set; }
        public string ExceptionsImageShift { get; set; }

        public int ExceptionsSide1ShiftX { get; set; }
        public int ExceptionsSide1ShiftY { get; set; }
        public int ExceptionsSide2ShiftX { get; set; }
        public int ExceptionsSide2ShiftY { get; set; }
        public int PrintPositionFrontWidthMag { get; set; }
        public int PrintPositionFrontLengthMag { get; set; }
        public int PrintPositionBackWidthMag { get; set; }
        public int PrintPositionBackLengthMag { get; set; }
        #endregion exceptions item related items


        #region cover item related items
        public string CoverSide { get; set; }
        
        #endregion cover item related items


        #region InsertsExceptionsCover common item related items
        /// <summary>
        /// TrayUI is the value turned into tray text for every Setting, while this class only reads
        /// Tray in from the dictionary.
        /// </summary>
        public int TrayUI { get; set; }
        public int Tray { get; set; }
        #endregion InsertsExceptionsCover common item related items

        #region stock item related items
        public int StockTray { get; set; }

        public int StockType { get; set; }

        public string StockName { get; set; }

        public int StockPaperSizeType { get; set; }
        public string StockPaperSizeName { get; set; }
        public int StockPaperSizeWidth { get; set; }
        public int StockPaperSizeLength { get; set; }

        public string StockPaperColor { get; set; }
        public string StockCustomPaperColor { get; set; }
        
        public string StockPaperType { get; set; }
        public string StockCustomPaperType { get; set; }
        public int StockCustomPaperNumber { get; set; }

        public string StockWeight { get; set; }
        public int StockWeightValue { get; set; }

        public string StockPreprinted { get; set; }

        public string StockDrilled { get; set; }

        public string StockTabbed { get; set; }

        public string StockCoatingMaterial { get; set; }
        public int StockSequence { get; set; }
        public string StockGlossFine { get; set; }
        #endregion stock item related items


        /// <summary>
        /// Bounds used by CreatePageRangeItem for open ranges: "-N" starts at the minimum and "N-"
        /// ends at the maximum.
        /// </summary>
        public static int EXCEPTION_MIN_PAGERANGE = 1;
        public static int EXCEPTION_MAX_PAGERANGE = 200000;

        /// <summary>
        /// Copies each known key of props.item into the property of the same name, casting val to
        /// that property's type. Unknown keys are skipped, and a repeated key leaves its last
        /// value. A null item list leaves every property at its default. A val of another type
        /// makes the cast throw.
        /// </summary>
        public SpecialPagesItemModel(PropDict props)
        {
            if (props.item == null)
            {
                return;
            }
            foreach (var dict in props.item)
            {
                switch (dict.key)
                {
                    case "SpecialPageType":
                        // Assigning through the property setter fills TypeString as well.
                        SpecialPageType = (SpecialPageTypeEnum)dict.val;
                        break;
                    case "Page":
                        Page = (string)dict.val;
                        break;
                    case "Setting":
                        Setting = (string)dict.val;
                        break;
                    case "InsertsPosition":
                        InsertsPosition = (string)dict.val;
                        break;
                    case "InsertsPage":
                        InsertsPage = (int)dict.val;
                        break;
                    case "InsertsQuantity":
                        InsertsQuantity = (int)dict.val;
                        break;
                    case "InsertsIndex":
                        InsertsIndex = (int)dict.val;
                        break;
                    case "ExceptionsPageRange":
                        ExceptionsPageRange = (string)dict.val;
                        break;
                    case "ExceptionsPageRangeMin":
                        ExceptionsPageRangeMin = (int)dict.val;
                        break;
                    case "ExceptionsPageRangeMax":
                        ExceptionsPageRangeMax = (int)dict.val;
                        break;
                    case "ExceptionsBothSidedPrint":
                        ExceptionsBothSidedPrint = (string)dict.val;
                        break;
                    case "ExceptionsImageShift":
                        ExceptionsImageShift = (string)dict.val;
                        break;
                    case "ExceptionsSide1ShiftX":
                        ExceptionsSide1ShiftX = (int)dict.val;
                        break;
                    case "ExceptionsSide1ShiftY":
                        ExceptionsSide1ShiftY = (int)dict.val;
                        break;
                    case "ExceptionsSide2ShiftX":
                        ExceptionsSide2ShiftX = (int)dict.val;
                        break;
                    case "ExceptionsSide2ShiftY":
                        ExceptionsSide2ShiftY = (int)dict.val;
                        break;
                    case "PrintPositionFrontWidthMag":
                        PrintPositionFrontWidthMag = (int)dict.val;
                        break;
                    case "PrintPositionFrontLengthMag":
                        PrintPositionFrontLengthMag = (int)dict.val;
                        break;
                    case "PrintPositionBackWidthMag":
                        PrintPositionBackWidthMag = (int)dict.val;
                        break;
                    case "PrintPositionBackLengthMag":
                        PrintPositionBackLengthMag = (int)dict.val;
                        break;
                    case "CoverSide":
                        CoverSide = (string)dict.val;
                        break;
                    case "TrayUI":
                        TrayUI = (int)dict.val;
                        break;
                    case "Tray":
                        Tray = (int)dict.val;
                        break;
                    case "StockType":
                        StockType = (int)dict.val;
                        break;
                    case "StockTray":
                        StockTray = (int)dict.val;
                        break;
                    case "StockName":
                        StockName = (string)dict.val;
                        break;
                    case "StockPaperSizeType":
                        StockPaperSizeType = (int)dict.val;
                        break;
                    case "StockPaperSizeName":
                        StockPaperSizeName = (string)dict.val;
                        break;
                    case "StockPaperSizeWidth":
                        StockPaperSizeWidth = (int)dict.val;
                        break;
                    case "StockPaperSizeLength":
                        StockPaperSizeLength = (int)dict.val;
                        break;
                    case "StockPaperColor":
                        StockPaperColor = (string)dict.val;
                        break;
                    case "StockCustomPaperColor":
                        StockCustomPaperColor = (string)dict.val;
                        break;
                    case "StockPaperType":
                        StockPaperType = (string)dict.val;
                        break;
                    case "StockCustomPaperType":
                        StockCustomPaperType = (string)dict.val;
                        break;
                    case "StockCustomPaperNumber":
                        StockCustomPaperNumber = (int)dict.val;
                        break;
                    case "StockWeight":
                        StockWeight = (string)dict.val;
                        break;
                    case "StockWeightValue":
                        StockWeightValue = (int)dict.val;
                        break;
                    case "StockPreprinted":
                        StockPreprinted = (string)dict.val;
                        break;
                    case "StockDrilled":
                        StockDrilled = (string)dict.val;
                        break;
                    case "StockTabbed":
                        StockTabbed = (string)dict.val;
                        break;
                    case "StockCoatingMaterial":
                        StockCoatingMaterial = (string)dict.val;
                        break;
                    case "StockSequence":
                        StockSequence = (int)dict.val;
                        break;
                    case "StockGlossFine":
                        StockGlossFine = (string)dict.val;
                        break;
                }
            }
        }

        /// <summary>
        /// Copies the parsed range into Page, ExceptionsPageRange and the Min and Max fields. It
        /// then builds Setting from the tray text plus optional parts. ExceptionsBothSidedPrint and
        /// ExceptionsImageShift must already hold numeric strings, because both are parsed here.
        /// The result is always true.
        /// </summary>
        public Boolean FormatAsExceptionItem(PageRangeItem pItem)
        {
           
            //start format
            Boolean result = false;

            Page = pItem.Value;
            ExceptionsPageRange = pItem.Value;
            ExceptionsPageRangeMax = pItem.Max;
            ExceptionsPageRangeMin = pItem.Min;
            // The range start becomes the position value, so an exception for 3-9 gets IndexPage
            // 3.
            IndexPage = pItem.Min;

            string bothSidedPrintStingValue = null;
            String imageShiftStingValue = null;
            // A part is added only when its usage code differs from CIUSAGE_NOTUSED. For image
            // shift only the fixed enable text is shown, not the shift amounts.
            if (Int32.Parse(ExceptionsBothSidedPrint) != (int)CommonType.CIUsage.CIUSAGE_NOTUSED)
            {
                bothSidedPrintStingValue = TalviTec.PPSP.JobProperty.InsertsAndExceptions.Tools.BothSidedPrintSelectTool.GetBothSidedPrint(ExceptionsBothSidedPrint);
            }
            if (Int32.Parse(ExceptionsImageShift) != (int)CommonType.CIUsage.CIUSAGE_NOTUSED)
            {
                imageShiftStingValue = JobPropertyStrings.ExceptionsImageShiftOptions_Enable;
            }

            // With both parts in use, Setting reads tray text, SEMICOLON, both-sided text,
            // SEMICOLON, enable text; with neither it is the tray text alone.
            var sb = new StringBuilder(
                TalviTec.PPSP.JobProperty.InsertsAndExceptions.Tools.PaperTraySelectTool.GetPaperTray(TrayUI));
            
            if (bothSidedPrintStingValue!= null)
            {
                sb.Append(SEMICOLON);
                sb.Append(bothSidedPrintStingValue);
            }

            if (imageShiftStingValue!=null)
            {
                sb.Append(SEMICOLON);
                sb.Append(imageShiftStingValue);
            }

            Setting = sb.ToString();
            result = true;
            return result;
        }

        /// <summary>
        /// Parses one typed range into a PageRangeItem, returning null when a guarded number fails
        /// to parse. The position of the first hyphen picks the shape: no hyphen, hyphen first,
        /// hyphen last, or hyphen in between.
        /// </summary>
        public PageRangeItem CreatePageRangeItem(String str)
        {
            PageRangeItem pItem = new PageRangeItem();
            pItem.Value = str;

            int index = str.IndexOf("-");
            // "5" has no hyphen, so Min and Max are both 5 and Value stays "5".
            if (index < 0)
            {
                //single number
                try
                {
                    pItem.Max = Int32.Parse(str);
                }
                catch
                {
                    return null;
                }
                pItem.Min = Int32.Parse(str);

            }
            // "-10" becomes Min 1 and Max 10, and Value is rewritten to "1-10".
            if (index == 0)
            {
                //birdge different length
                try
                {
                    pItem.Max = Int32.Parse(str.Substring(index + 1));
                }
                catch
                {
                    return null;
                }
                pItem.Min = EXCEPTION_MIN_PAGERANGE;
                pItem.Value = pItem.Min + "-" + pItem.Max;
                
            }
            if (index > 0)
            {
                // "7-" becomes Min 7 and Max 200000, while Value keeps the text "7-".
                if (index == str.Length - 1)
                {
                    //birdge same length
                    try
                    {
                        pItem.Max = EXCEPTION_MAX_PAGERANGE;
                        pItem.Min = Int32.Parse(str.Substring(0, index));
                    }
                    catch
                    {
                        return null;
                    }
                }
                else
                {
                    // "3-9" gives Min 3 and Max 9. Only the first hyphen splits, so the whole text
                    // after it must parse as one number.
                    try
                    {
                        pItem.Min = Int32.Parse(str.Substring(0, index));
                        pItem.Max = Int32.Parse(str.Substring(index + 1));
                    }
                    catch
                    {
                        return null;
                    }

                    // Equal ends such as "4-4" return null, while a reversed range such as "9-3"
                    // is returned as is.
                    if (pItem.Max - pItem.Min == 0)
                    {
                        return null;
                    }
                }
            }
            return pItem;
        }

        /// <summary>
        /// Fills the position value, page text and setting text for an insert. The first test
        /// compares the parsed position with the Before value, while the page text below is chosen
        /// by separate string comparisons.
        /// </summary>
        public void FormatAsInsertItem()
        {
            if (Int32.Parse(InsertsPosition) == (int)AddInsertsCoverViewModel.SequenceBeforeOrAfter.Before)
            {
                // An insert before the job always counts as page 1 with position value 0, whatever
                // page was entered.
                InsertsPage = 1;
                IndexPage = 0;
            }
            else
            {
                // For any other position the entered page becomes the position value.
                IndexPage = InsertsPage;
            }

            int beforePosition = (int)AddInsertsCoverViewModel.SequenceBeforeOrAfter.Before;
            // Page text is chosen by the literal strings "0" and "1"; a position that is neither
            // leaves Page and InsertsIndex unchanged.
            if (beforePosition.ToString().Equals(InsertsPosition))
            {
                InsertsIndex = 0;
                Page = EnumStrings.XYZ_SPECIAL_PAGE_BEFORE;
            }
            else
            {
                int afterPosition = (int)AddInsertsCoverViewModel.SequenceBeforeOrAfter.After;
                if (afterPosition.ToString().Equals(InsertsPosition))
                {
                    InsertsIndex = InsertsPage;
                    Page = String.Format(JobPropertyStrings.InsertPage_Page_After, InsertsPage.ToString());
                }
            }

            // The quantity and the tray text fill the format's two slots in that order, whichever
            // position was chosen.
            Setting = String.Format(JobPropertyStrings.InsertPage_Setting, InsertsQuantity, TalviTec.PPSP.JobProperty.InsertsAndExceptions.Tools.PaperTraySelectTool.GetPaperTray(TrayUI));
            
        }

        /// <summary>
        /// Gives position value 0, shows the front cover title as Page, and combines the
        /// printed-side text from CoverSide with the tray text as Setting.
        /// </summary>
        public void FormatAsFrontCoverItem()
        {
            IndexPage = 0;
            Page = TypeToStringConverter(SpecialPageTypeEnum.TYPE_FRONTCOVER);
            Setting = String.Format(JobPropertyStrings.CoverPage_Setting, TalviTec.PPSP.JobProperty.InsertsAndExceptions.Tools.PrintCoverSideSelectTool.GetPrintCoverSide(CoverSide), TalviTec.PPSP.JobProperty.InsertsAndExceptions.Tools.PaperTraySelectTool.GetPaperTray(TrayUI));
        }

        public void FormatAsBackCoverItem()
        {
            // int.MaxValue is the largest possible position value, so no other entry's IndexPage
            // can exceed the back cover's.
            IndexPage = int.MaxValue;
            Page = TypeToStringConverter(SpecialPageTypeEnum.TYPE_BACKCOVER);
            Setting = String.Format(JobPropertyStrings.CoverPage_Setting, TalviTec.PPSP.JobProperty.InsertsAndExceptions.Tools.PrintCoverSideSelectTool.GetPrintCoverSide(CoverSide), TalviTec.PPSP.JobProperty.InsertsAndExceptions.Tools.PaperTraySelectTool.GetPaperTray(TrayUI));
        }



        /// <summary>
        /// Maps a page type to its localized title. Any value outside the four cases returns the
        /// fixed text "Not defined.".
        /// </summary>
        public static String TypeToStringConverter(SpecialPageTypeEnum type)
        {
            String typeValue = "Not defined.";
            switch (type)
            {
                case SpecialPageTypeEnum.TYPE_FRONTCOVER:
                    typeValue = JobPropertyStrings.AddFrontCover_Title;
                    break;
                case SpecialPageTypeEnum.TYPE_BACKCOVER:
                    typeValue = JobPropertyStrings.AddBackCover_Title;
                    break;
                case SpecialPageTypeEnum.TYPE_INSERTS:
                    typeValue = JobPropertyStrings.Inserts_Title;
                    break;
                case SpecialPageTypeEnum.TYPE_EXCEPTIONS:
                    typeValue = JobPropertyStrings.Exceptions_Title;
                    break;
            }
            return typeValue;
        }
    }
}
