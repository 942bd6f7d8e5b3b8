using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Windows;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Dialogs;
using TalviTec.PPSP.Controls.Helper.DependencyInjection;
using TalviTec.PPSP.JobProperty.Properties;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models;

namespace TalviTec.PPSP.JobProperty.Models
{
    /// <summary>
    /// Job properties base model.
    /// </summary>
    public abstract partial class JobPropsBaseModel : JobPropsFoundationModel, ICustomStockModel
    {
        /// <summary>
        /// Create exception page settings
        /// </summary>
        /// <returns></returns>
        protected PropArray CreateSpecialPagesPropArray()
        {
            PropArray propArray = new PropArray();
            foreach (SpecialPagesItemModel item in this.SpecialPageItems)
            {
                PropDict propDict;
                switch (item.SpecialPageType)
                {
                    case SpecialPageTypeEnum.TYPE_EXCEPTIONS:

                        // The int.Parse calls below read string-valued selections. A null or
                        // non-numeric value throws and aborts the whole build, so these item
                        // fields must hold numbers.
                        propDict = new PropDict();
                        propDict.Add("PageRangeMode", item.ExceptionsPageRangeMode);
                        propDict.Add("SpecialPageType", (int)item.SpecialPageType);
                        // A null or empty range is written as an empty string, so the PageRange
                        // key is present in every exception entry.
                        propDict.Add("PageRange", (string.IsNullOrEmpty(item.ExceptionsPageRange)) ? "" : item.ExceptionsPageRange);
                        propDict.Add("DuplexMode", int.Parse(item.ExceptionsBothSidedPrint));
                        propDict.Add("ColorMode", int.Parse(item.ExceptionsColorMode));
                        propDict.Add("PrintPosition", int.Parse(item.ExceptionsImageShift));
                        propDict.Add("PrintPositionFrontWidth", item.ExceptionsSide1ShiftX);
                        propDict.Add("PrintPositionFrontLength", item.ExceptionsSide1ShiftY);
                        propDict.Add("PrintPositionBackWidth", item.ExceptionsSide2ShiftX);
                        propDict.Add("PrintPositionBackLength", item.ExceptionsSide2ShiftY);
                        propDict.Add("PrintPositionFrontWidthMag", item.PrintPositionFrontWidthMag);
                        propDict.Add("PrintPositionFrontLengthMag", item.PrintPositionFrontLengthMag);
                        propDict.Add("PrintPositionBackWidthMag", item.PrintPositionBackWidthMag);
                        propDict.Add("PrintPositionBackLengthMag", item.PrintPositionBackLengthMag);
                        // Tray6 is written as Tray5 for both Tray and StockTray, but the StockType
                        // switch below tests the unmapped TrayUI. Example: TrayUI = Tray6 gives
                        // Tray = Tray5 and StockType = Roll, whereas a real Tray5 gives Tray =
                        // Tray5 and StockType = Sheet.
                        propDict.Add("Tray", item.TrayUI == (int)TrayEnum.Tray6 ? (int)TrayEnum.Tray5 : item.TrayUI);
                        propDict.Add("StockTray", item.TrayUI == (int)TrayEnum.Tray6 ? (int)TrayEnum.Tray5 : item.TrayUI);
                        switch (item.TrayUI)
                        {
                            case (int)TrayEnum.Tray5:
                                propDict.Add("StockType", (int)StockTypeEnum.Sheet);
                                break;
                            case (int)TrayEnum.Tray1:
                            case (int)TrayEnum.Tray6:
                                propDict.Add("StockType", (int)StockTypeEnum.Roll);
                                break;
                            default:
                                propDict.Add("StockType", (int)StockTypeEnum.Tray);
                                break;
                        } 
                        // Null stock strings become empty strings; numeric and flag stock values
                        // are copied as they are.
                        propDict.Add("StockName", (item.StockName == null) ? "" : item.StockName);
                        propDict.Add("StockPaperSizeType", item.StockPaperSizeType);
                        propDict.Add("StockPaperSizeName", (item.StockPaperSizeName == null) ? "" : item.StockPaperSizeName);
                        propDict.Add("StockPaperSizeWidth", item.StockPaperSizeWidth);
                        propDict.Add("StockPaperSizeLength", item.StockPaperSizeLength);
                        propDict.Add("StockPaperColor", item.StockPaperColor);
                        propDict.Add("StockCustomPaperColor", (item.StockCustomPaperColor == null) ? "" : item.StockCustomPaperColor);
                        propDict.Add("StockPaperType", item.StockPaperType);
                        propDict.Add("StockCustomPaperType", (item.StockCustomPaperType == null) ? "" : item.StockCustomPaperType);
                        propDict.Add("StockCustomPaperNumber", item.StockCustomPaperNumber);
                        propDict.Add("StockWeight", item.StockWeight);
                        propDict.Add("StockWeightValue", item.StockWeightValue);
                        propDict.Add("StockPreprinted", item.StockPreprinted);
                        propDict.Add("StockDrilled", item.StockDrilled);
                        propDict.Add("StockTabbed", item.StockTabbed);
                        propDict.Add("StockCoatingMaterial", item.StockCoatingMaterial);
                        propDict.Add("StockSequence", item.StockSequence);
                        propDict.Add("StockGlossFine", item.StockGlossFine);

                        propArray.Add(propDict);
                        break;

                    case SpecialPageTypeEnum.TYPE_INSERTS:
                        // Insert entries carry position mode, page and sheet count instead of
                        // range, duplex, color and image-shift settings, followed by the same tray
                        // and stock block as exceptions.
                        propDict = new PropDict();
                        propDict.Add("SpecialPageType", (int)item.SpecialPageType);
                        propDict.Add("InsertSheetPositionMode", int.Parse(item.InsertsPosition));
                        propDict.Add("InsertPosition", item.InsertsPage);
                        propDict.Add("NumberOfSheet", item.InsertsQuantity);
                        // This uses the same Tray6-to-Tray5 mapping and StockType choice as the
                        // exception branch and the cover methods, so a change to the tray rule has
                        // to be made in all of them.
                        propDict.Add("Tray", item.TrayUI == (int)TrayEnum.Tray6 ? (int)TrayEnum.Tray5 : item.TrayUI);
                        propDict.Add("StockTray", item.TrayUI == (int)TrayEnum.Tray6 ? (int)TrayEnum.Tray5 : item.TrayUI);
                        switch (item.TrayUI)
                        {
                            case (int)TrayEnum.Tray5:
                                propDict.Add("StockType", (int)StockTypeEnum.Sheet);
                                break;
                            case (int)TrayEnum.Tray1:
                            case (int)TrayEnum.Tray6:
                                propDict.Add("StockType", (int)StockTypeEnum.Roll);
                                break;
                            default:
                                propDict.Add("StockType", (int)StockTypeEnum.Tray);
                                break;
                        }
                        propDict.Add("StockName", (item.StockName == null) ? "" : item.StockName);
                        propDict.Add("StockPaperSizeType", item.StockPaperSizeType);
                        propDict.Add("StockPaperSizeName", (item.StockPaperSizeName == null) ? "" : item.StockPaperSizeName);
                        propDict.Add("StockPaperSizeWidth", item.StockPaperSizeWidth);
                        propDict.Add("StockPaperSizeLength", item.StockPaperSizeLength);
                        propDict.Add("StockPaperColor", item.StockPaperColor);
                        propDict.Add("StockCustomPaperColor", (item.StockCustomPaperColor == null) ? "" : item.StockCustomPaperColor);
                        propDict.Add("StockPaperType", item.StockPaperType);
                        propDict.Add("StockCustomPaperType", (item.StockCustomPaperType == null) ? "" : item.StockCustomPaperType);
                        propDict.Add("StockCustomPaperNumber", item.StockCustomPaperNumber);
                        propDict.Add("StockWeight", item.StockWeight);
                        propDict.Add("StockWeightValue", item.StockWeightValue);
                        propDict.Add("StockPreprinted", item.StockPreprinted);
                        propDict.Add("StockDrilled", item.StockDrilled);
                        propDict.Add("StockTabbed", item.StockTabbed);
                        propDict.Add("StockCoatingMaterial", item.StockCoatingMaterial);
                        propDict.Add("StockSequence", item.StockSequence);
                        propDict.Add("StockGlossFine", item.StockGlossFine);

                        propArray.Add(propDict);
                        break;
                    // Covers add no entry here, and neither does any other type that reaches the
                    // default case, such as TYPE_NONE.
                    case SpecialPageTypeEnum.TYPE_FRONTCOVER:
                        break;
                    case SpecialPageTypeEnum.TYPE_BACKCOVER:
                        break;
                    default:
                        break;
                }   
            }

            // ExceptionPage is true when at least one exception or insert entry was produced; a
            // list holding only covers records false.
            _modifiedDict.Set("ExceptionPage", propArray.Length > 0);


            return propArray;
        }

        /// <summary>
        /// Delete all special pages list
        /// </summary>
        public void DeleteAllSpecialPagesList()
        {
            // The list is emptied first. The null calls that follow only clear the AddFrontCover
            // and AddBackCover flags and return without touching the list.
            if (_specialPageItems != null)
            {
                _specialPageItems.Clear();
            }

            AddFrontCoverPage(null);
            AddBackCoverPage(null);

            // This path bypasses RemoveSpecialPage, so ExceptionPageModified is not called and
            // _modifiedDict is not updated here. Both SpecialPageItems and IsSpecialPageSettings
            // are raised afterwards.
            this.InsertsAndExceptions = false;
            this.OnPropertyChanged("SpecialPageItems");

            this.OnPropertyChanged("IsSpecialPageSettings");
        }

        /// <summary>
        /// Remove specified type of special pages
        /// </summary>
        /// <param name="type">Target special page type</param>
        public void RemoveSpecifiedTypeSpecialPages(SpecialPageTypeEnum type)
        {
            // Walks backwards so that removing an entry does not shift the indices still to be
            // visited.
            for (int index = SpecialPageItems.Count - 1; index >= 0; index--)
            {
                if (SpecialPageItems[index].SpecialPageType == type)
                {
                    SpecialPageItems.Remove(SpecialPageItems[index]);
                }
            }

            // A cover type only clears its AddFrontCover or AddBackCover flag; any other type
            // turns InsertsAndExceptions off.
            if (type == SpecialPageTypeEnum.TYPE_FRONTCOVER)
            {
                AddFrontCoverPage(null);
            }
            else if (type == SpecialPageTypeEnum.TYPE_BACKCOVER)
            {
                AddBackCoverPage(null);
            }
            else
            {
                this.InsertsAndExceptions = false;
            }

            this.OnPropertyChanged("SpecialPageItems");
        }

        /// <summary>
        /// Add front cover
        /// </summary>
        /// <param name="coverData"></param>
        /// <param name="isNew"></param>
        public void AddFrontCoverPage(SpecialPagesItemModel coverData, bool isNew = true)
        {
            // Null clears AddFrontCover and returns, leaving the list and the stored FrontCover*
            // values as they were. DeleteAllSpecialPagesList and RemoveSpecifiedTypeSpecialPages
            // use this to switch the cover off.
            if (coverData == null)
            {
                this.AddFrontCover = false;
                return;
            }

            this.AddFrontCover = true;
            this.PrintFrontCoverSide = coverData.CoverSide;
            // Tray6 is stored as Tray5 in both tray fields, while FrontCoverStockType is chosen
            // from the unmapped TrayUI. This is the same rule as CreateSpecialPagesPropArray:
            // Tray6 gives Tray5 with Roll.
            this.FrontCoverTray = coverData.TrayUI == (int)TrayEnum.Tray6 ? (int)TrayEnum.Tray5 : coverData.TrayUI;
            this.FrontCoverStockTray = coverData.TrayUI == (int)TrayEnum.Tray6 ? (int)TrayEnum.Tray5 : coverData.TrayUI;
            switch (coverData.TrayUI)
            {
                case (int)TrayEnum.Tray5:
                    this.FrontCoverStockType = (int)StockTypeEnum.Sheet;
                    break;
                case (int)TrayEnum.Tray1:
                case (int)TrayEnum.Tray6:
                    this.FrontCoverStockType = (int)StockTypeEnum.Roll;
                    break;
                default:
                    this.FrontCoverStockType = (int)StockTypeEnum.Tray;
                    break;
            }
            this.FrontCoverStockName = (coverData.StockName == null) ? "" : coverData.StockName;
            this.FrontCoverStockPaperSizeType = coverData.StockPaperSizeType;
            this.FrontCoverStockPaperSizeName = (coverData.StockPaperSizeName == null) ? "" : coverData.StockPaperSizeName;
            this.FrontCoverStockPaperSizeWidth = coverData.StockPaperSizeWidth;
            this.FrontCoverStockPaperSizeLength = coverData.StockPaperSizeLength;
            this.FrontCoverStockPaperColor = coverData.StockPaperColor;
            this.FrontCoverStockCustomPaperColor = (coverData.StockCustomPaperColor == null) ? "" : coverData.StockCustomPaperColor;
            this.FrontCoverStockPaperType = coverData.StockPaperType;
            this.FrontCoverStockCustomPaperType = (coverData.StockCustomPaperType == null) ? "" : coverData.StockCustomPaperType;
            this.FrontCoverStockCustomPaperNumber = coverData.StockCustomPaperNumber;
            this.FrontCoverStockWeight = coverData.StockWeight;
            this.FrontCoverStockWeightValue = coverData.StockWeightValue;
            this.FrontCoverStockPreprinted = coverData.StockPreprinted;
            this.FrontCoverStockDrilled = coverData.StockDrilled;
            this.FrontCoverStockTabbed = coverData.StockTabbed;
            this.FrontCoverStockCoatingMaterial = coverData.StockCoatingMaterial;
            this.FrontCoverStockSequence = coverData.StockSequence;
            this.FrontCoverStockGlossFine = coverData.StockGlossFine;

            // With isNew false, an existing front-cover entry is required, because First throws
            // InvalidOperationException when none is in the list. The old entry is removed and the
            // new one appended at the end, so the cover's position in the list changes.
            if (isNew == true)
            {
                this.AddSpecialPage(coverData);
            }
            else
            {
                var coveritem = this.SpecialPageItems.First(item => item.SpecialPageType == SpecialPageTypeEnum.TYPE_FRONTCOVER);
                int index = this.SpecialPageItems.IndexOf(coveritem);
                // Removal goes through RemoveSpecialPageAt, which can turn InsertsAndExceptions
                // off if no exception or insert entries remain. It raises the list change before
                // the new cover is added.
                RemoveSpecialPageAt(index);
                this.AddSpecialPage(coverData);
            }
        }

        /// <summary>
        /// Add back cover
        /// </summary>
        /// <param name="coverData"></param>
        /// <param name="isNew"></param>
        public void AddBackCoverPage(SpecialPagesItemModel coverData, bool isNew = true)
        {
            // Mirrors AddFrontCoverPage for the BackCover* properties; null only clears
            // AddBackCover.
            if (coverData == null)
            {
                this.AddBackCover = false;
                return;
            }

            this.AddBackCover = true;
            this.PrintBackCoverSide = coverData.CoverSide;
            // Tray6 is stored as Tray5 here while BackCoverStockType follows the unmapped TrayUI,
            // so Tray6 yields Roll.
            this.BackCoverTray = coverData.TrayUI == (int)TrayEnum.Tray6 ? (int)TrayEnum.Tray5 : coverData.TrayUI;
            this.BackCoverStockTray = coverData.TrayUI == (int)TrayEnum.Tray6 ? (int)TrayEnum.Tray5 : coverData.TrayUI;
            switch (coverData.TrayUI)
            {
                case (int)TrayEnum.Tray5:
                    this.BackCoverStockType = (int)StockTypeEnum.Sheet;
                    break;
                case (int)TrayEnum.Tray1:
                case (int)TrayEnum.Tray6:
                    this.BackCoverStockType = (int)StockTypeEnum.Roll;
                    break;
                default:
                    this.BackCoverStockType = (int)StockTypeEnum.Tray;
                    break;
            }
            this.BackCoverStockName = (coverData.StockName == null) ? "" : coverData.StockName;
            this.BackCoverStockPaperSizeType = coverData.StockPaperSizeType;
            this.BackCoverStockPaperSizeName = (coverData.StockPaperSizeName == null) ? "" : coverData.StockPaperSizeName;
            this.BackCoverStockPaperSizeWidth = coverData.StockPaperSizeWidth;
            this.BackCoverStockPaperSizeLength = coverData.StockPaperSizeLength;
            this.BackCoverStockPaperColor = coverData.StockPaperColor;
            this.BackCoverStockCustomPaperColor = (coverData.StockCustomPaperColor == null) ? "" : coverData.StockCustomPaperColor;
            this.BackCoverStockPaperType = coverData.StockPaperType;
            this.BackCoverStockCustomPaperType = (coverData.StockCustomPaperType == null) ? "" : coverData.StockCustomPaperType;
            this.BackCoverStockCustomPaperNumber = coverData.StockCustomPaperNumber;
            this.BackCoverStockWeight = coverData.StockWeight;
            this.BackCoverStockWeightValue = coverData.StockWeightValue;
            this.BackCoverStockPreprinted = coverData.StockPreprinted;
            this.BackCoverStockDrilled = coverData.StockDrilled;
            this.BackCoverStockTabbed = coverData.StockTabbed;
            this.BackCoverStockCoatingMaterial = coverData.StockCoatingMaterial;
            this.BackCoverStockSequence = coverData.StockSequence;
            this.BackCoverStockGlossFine = coverData.StockGlossFine;

            // With isNew false, First throws InvalidOperationException if the list holds no
            // back-cover entry.
            if (isNew == true)
            {
                this.AddSpecialPage(coverData);
            }
            else
            {
                // Replacing a back cover removes the existing back cover entry and appends the
                // new one at the end of the list.
                var coveritem = this.SpecialPageItems.First(item => item.SpecialPageType == SpecialPageTypeEnum.TYPE_BACKCOVER);
                this.RemoveSpecialPageAt(this.SpecialPageItems.IndexOf(coveritem));
                this.AddSpecialPage(coverData);
            }
        }

        /// <summary>
        /// Remove special page for specified index
        /// </summary>
        /// <param name="index"></param>
        public void RemoveSpecialPageAt(int index)
        {
            // Exception and TYPE_NONE entries record a special-page change before removal. The
            // type has to be read here, because the entry is gone after RemoveAt.
            if (SpecialPageItems != null && SpecialPageItems[index] != null)
            {
                if (SpecialPageItems[index].SpecialPageType == SpecialPageTypeEnum.TYPE_EXCEPTIONS
                    || SpecialPageItems[index].SpecialPageType == SpecialPageTypeEnum.TYPE_NONE)
                {
                    ExceptionPageModified();
                }
            }
            // RemoveAt throws ArgumentOutOfRangeException for an index outside the list.
            SpecialPageItems.RemoveAt(index);

            // InsertsAndExceptions stays on while any exception or insert entry remains; covers
            // and TYPE_NONE entries alone do not keep it on.
            var nextItem = SpecialPageItems.FirstOrDefault(item => (item.SpecialPageType == SpecialPageTypeEnum.TYPE_EXCEPTIONS
                                                                   || item.SpecialPageType == SpecialPageTypeEnum.TYPE_INSERTS));
            if (nextItem == null)
            {
                this.InsertsAndExceptions = false;
            }

            // ExceptionPage is written only when the key is absent, so a value already recorded,
            // for example by CreateSpecialPagesPropArray, is kept.
            if (_modifiedDict.Contains("ExceptionPage") == false)
            {
                _modifiedDict.Set("ExceptionPage", this.InsertsAndExceptions);
            }

            this.OnPropertyChanged("SpecialPageItems");
        }

        /// <summary>
        /// Add special page
        /// </summary>
        /// <param name="item"></param>
        public void AddSpecialPage(SpecialPagesItemModel item)
        {
            // Append first, then update the flags. The first exception or TYPE_NONE entry switches
            // InsertsAndExceptions on, and later ones record a change through
            // ExceptionPageModified instead. Insert and cover entries leave the flag as it is.
            this.SpecialPageItems.Add(item);
            if (item.SpecialPageType == SpecialPageTypeEnum.TYPE_EXCEPTIONS
                || item.SpecialPageType == SpecialPageTypeEnum.TYPE_NONE)
            {
                if (this.InsertsAndExceptions == false)
                {
                    this.InsertsAndExceptions = true;
                }
                else
                {
                    ExceptionPageModified();
                }
            }

            // Seeds ExceptionPage from the current InsertsAndExceptions only when the key is not
            // yet present.
            if (_modifiedDict.Contains("ExceptionPage") == false)
            {
                _modifiedDict.Set("ExceptionPage", this.InsertsAndExceptions);
            }

            this.OnPropertyChanged("SpecialPageItems");
        }

        /// <summary>
        /// Insert special page
        /// </summary>
        /// <param name="index"></param>
        /// <param name="item"></param>
        public void InsertSpecialPage(int index, SpecialPagesItemModel item)
        {
            // Same flag handling as AddSpecialPage, but at a given position. Insert throws
            // ArgumentOutOfRangeException when index is below zero or above the item count.
            SpecialPageItems.Insert(index, item);
            if (item.SpecialPageType == SpecialPageTypeEnum.TYPE_EXCEPTIONS
                || item.SpecialPageType == SpecialPageTypeEnum.TYPE_NONE)
            {
                if (this.InsertsAndExceptions == false)
                {
                    this.InsertsAndExceptions = true;
                }
                else
                {
                    ExceptionPageModified();
                }
            }

            if (_modifiedDict.Contains("ExceptionPage") == false)
            {
                _modifiedDict.Set("ExceptionPage", this.InsertsAndExceptions);
            }

            this.OnPropertyChanged("SpecialPageItems");

            // The new entry becomes the selection only after the list change has been raised.
            SelectedItem = item;
        }

        /// <summary>
        /// Remove special page
        /// </summary>
        /// <param name="item">Selected special page item as the target of deletion</param>
        public void RemoveSpecialPage(SpecialPagesItemModel item)
        {
            // A null item skips the change check, and the flag recomputation below still runs.
            if (item != null)
            {
                if (item.SpecialPageType == SpecialPageTypeEnum.TYPE_EXCEPTIONS
                    || item.SpecialPageType == SpecialPageTypeEnum.TYPE_NONE)
                {
                    ExceptionPageModified();
                }
            }

            SpecialPageItems.Remove(item);

            // As in RemoveSpecialPageAt, only exception and insert entries keep
            // InsertsAndExceptions on.
            var nextItem = SpecialPageItems.FirstOrDefault(i => (i.SpecialPageType == SpecialPageTypeEnum.TYPE_EXCEPTIONS
                                                                || i.SpecialPageType == SpecialPageTypeEnum.TYPE_INSERTS));
            if (nextItem == null)
            {
                this.InsertsAndExceptions = false;
            }

            if (_modifiedDict.Contains("ExceptionPage") == false)
            {
                _modifiedDict.Set("ExceptionPage", this.InsertsAndExceptions);
            }

            this.OnPropertyChanged("SpecialPageItems");
        }

        /// <summary>
        /// Special page information has been modified.
        /// </summary>
        public void ExceptionPageModified()
        {
            // AddSpecialPage and InsertSpecialPage call this when InsertsAndExceptions was already
            // on. RemoveSpecialPageAt and RemoveSpecialPage call it on every exception or
            // TYPE_NONE removal. RemoveSpecifiedTypeSpecialPages and DeleteAllSpecialPagesList
            // bypass it. The value written is a fixed string.
            this.Set("SpecialPagesModified", "dummy");
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is modified.
        /// </summary>
        /// <value>
        /// <c>true</c> if modified; otherwise, <c>false</c>.
        /// </value>
        public override bool Modified
        {
            get
            {
                // Template and BuildJob count both ordinary changes and any recorded pre-icon
                // overwrite change. MultiSelection counts only _multiEditDict entries and ignores
                // base.Modified, and every other kind uses base.Modified alone. Because PreIconSet
                // removes cleared multi-edit keys, unticking every pre-icon in MultiSelection
                // brings Modified back to false.
                if (this.OptionKind == PrintOptionKind.Template || this.OptionKind == PrintOptionKind.BuildJob)
                {
                    return base.Modified || _overwriteModifiedDict.Length > 0;
                }
                else if (this.OptionKind == PrintOptionKind.MultiSelection)
                {
                    return _multiEditDict.Length > 0;
                }
                else
                {
                    return base.Modified;
                }
            }
        }

        /// <summary>
        /// 単位系コンポーネントユニットEnable判定

        /// </summary>
        /// <returns></returns>
        private bool UnitEnabledGet(string key)
        {
            // In MemberJob mode, units that follow the parent or are fixed are locked. A
            // selectable unit is enabled unless the overwrite flag of its first Item's Mainkey in
            // _originalDict is true. If that read throws, the error is logged and the loops
            // continue, so the method normally falls through to true.
            if (OptionKind == PrintOptionKind.MemberJob)
            {
                // _unitRoot is loaded from the JobPropertyUnitConstituents settings on first use
                // and then reused by every unit method here while it is non-null.
                if (_unitRoot == null)
                {
                    ItemsReader itemsReader = new ItemsReader();
                    _unitRoot = itemsReader.GetItemsSettingsRoot("JobPropertyUnitConstituents");
                }
                foreach (XElement unit in _unitRoot.Elements("Unit"))
                {
                    string unitname = unit.Attribute("Name").Value;
                    if (unitname == key)
                    {
                        string buildJobType = unit.Attribute("BuildJobType").Value;
                        if (buildJobType == "Parent" || buildJobType == "Fixed" || buildJobType == "FixedWithParent")
                        {
                            return false;
                        }
                        else if (buildJobType == "Select" || buildJobType == "AlwaysSelect" || buildJobType == "FixedWithSelect")
                        {
                            foreach (XElement item in unit.Elements("Item"))
                            {
                                string mainKey = item.Attribute("Mainkey").Value;
                                try
                                {
                                    // Only the first Item element is consulted: its result is
                                    // returned, and a failure breaks out of the item loop.
                                    return !(_originalDict.Get<bool>(mainKey + OVERWRITE));
                                }
                                catch (Exception ex)
                                {
                                    Logger.Error(ex.Message);
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            // In BuildJob mode, Parent units are always editable, Select and AlwaysSelect follow
            // their pre-icon, and Fixed and Children are locked. FixedWithParent is editable only
            // while imposition is off, and FixedWithSelect is locked while imposition is on and
            // otherwise follows its pre-icon. Example: a FixedWithSelect unit with
            // BuildJobImposition false and a stored pre-icon of true returns true.
            if (OptionKind == PrintOptionKind.BuildJob)
            {
                if (_unitRoot == null)
                {
                    ItemsReader itemsReader = new ItemsReader();
                    _unitRoot = itemsReader.GetItemsSettingsRoot("JobPropertyUnitConstituents");
                }
                foreach (XElement unit in _unitRoot.Elements("Unit"))
                {
                    string unitname = unit.Attribute("Name").Value;
                    if (unitname == key)
                    {
                        string buildJobType = unit.Attribute("BuildJobType").Value;
                        if (buildJobType == "Parent")
                        {
                            return true;
                        }
                        else if (buildJobType == "Select" || buildJobType == "AlwaysSelect")
                        {
                            // プリアイコンで判別
                            return PreIconGet(unitname + PREICON);
                        }
                        else if (buildJobType == "Fixed" || buildJobType == "Children")//Unit単体でのかつ固定表示
                        {
                            //Unit系は編集不可
                            return false;
                        }
                        else if (buildJobType == "FixedWithParent")
                        {
                            return !BuildJobImposition;
                        }
                        else if (buildJobType == "FixedWithSelect")
                        {
                            // プリアイコンで判別
                            if (BuildJobImposition)
                            {
                                return false;
                            }
                            else
                            {
                                return PreIconGet(unitname + PREICON);
                            }
                        }
                    }
                }
            }
            // Unknown keys, unlisted BuildJobType values and any OptionKind other than MemberJob
            // and BuildJob leave the unit enabled.
            return true;
        }

        /// <summary>
        /// 単位系接続コンポーネントユニットEnable判定

        /// </summary>
        private bool PreIconEnabledGet(string key)
        {//プリアイコンの編集可不可判定
            // Only a FixedWithSelect unit in BuildJob mode can have its pre-icon locked, and only
            // while BuildJobImposition is on; every other case returns true.
            if (OptionKind == PrintOptionKind.BuildJob)
            {
                if (_unitRoot == null)
                {
                    ItemsReader itemsReader = new ItemsReader();
                    _unitRoot = itemsReader.GetItemsSettingsRoot("JobPropertyUnitConstituents");
                }
                foreach (XElement unit in _unitRoot.Elements("Unit"))
                {
                    string unitname = unit.Attribute("Name").Value;
                    if (unitname == key)
                    {
                        string buildJobType = unit.Attribute("BuildJobType").Value;
                        if (buildJobType == "FixedWithSelect")
                        {
                            return !BuildJobImposition;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Assigning this directly changes the value without writing pre-icon values or raising
        /// notifications; SetBuildJobImposition does both.
        /// </summary>
        public bool BuildJobImposition { get; set; }

        protected void SetBuildJobImposition(bool useImposition)
        {
            // The value is set first, because the notifications raised below make the
            // Is...UnitEnabled and Is...PreIconEnabled values be re-read against it.
            BuildJobImposition = useImposition;
            if (_unitRoot == null)
            {
                ItemsReader itemsReader = new ItemsReader();
                _unitRoot = itemsReader.GetItemsSettingsRoot("JobPropertyUnitConstituents");
            }
            foreach (XElement unit in _unitRoot.Elements("Unit"))
            {
                // A unit missing its Name or BuildJobType attribute throws inside the try, is
                // logged, and the loop moves on to the next unit.
                try
                {
                    string unitname = unit.Attribute("Name").Value;
                    string buildJobType = unit.Attribute("BuildJobType").Value;
                    if (buildJobType == "Select" || buildJobType == "AlwaysSelect" || buildJobType == "FixedWithSelect")
                    {
                        // Turning imposition on writes true into each selectable unit's pre-icon
                        // through PreIconSet. Turning it off only raises notifications and keeps
                        // the stored pre-icon values.
                        if (useImposition)
                        {
                            PreIconSet(unitname + PREICON, true);
                        }
                        else
                        {
                            OnPreIconPropertyChanged(unitname + PREICON);
                        }
                    }
                    else if (buildJobType == "FixedWithParent")
                    {
                        OnPreIconPropertyChanged(unitname + PREICON);
                    }
                }
                catch (Exception ex)
                {
                    Logger.Error(ex.Message);
                }
            }
        }

        private int PreIconTypeGet(string key)
        {
            // The result depends only on OptionKind and, for BuildJob, on the unit's type:
            // Template gives 1, MultiSelection 2, a selectable BuildJob unit 3, and every other
            // case 0.
            switch (OptionKind)
            {
                case PrintOptionKind.Template:
                    return 1;
                case PrintOptionKind.MultiSelection:
                    return 2;
                case PrintOptionKind.BuildJob:
                    if (_unitRoot == null)
                    {
                        ItemsReader itemsReader = new ItemsReader();
                        _unitRoot = itemsReader.GetItemsSettingsRoot("JobPropertyUnitConstituents");
                    }
                    foreach (XElement unit in _unitRoot.Elements("Unit"))
                    {
                        string unitname = unit.Attribute("Name").Value;
                        // Here the key is the unit name followed by "PreIconType", not the
                        // PREICON-suffixed key the other methods use.
                        if (unitname + "PreIconType" == key)
                        {
                            string buildJobType = unit.Attribute("BuildJobType").Value;
                            if (buildJobType == "Select" || buildJobType == "AlwaysSelect" || buildJobType == "FixedWithSelect")
                            {
                                return 3;
                            }
                            return 0;
                        }
                    }
                    // A BuildJob key that matches no unit also gives 0.
                    return 0;
                default:
                    return 0;
            }
        }

        private bool PreIconGet(string key)
        {
            if (this.OptionKind == PrintOptionKind.MultiSelection)
            {
                // A missing key reads as false; Contains is checked first so Get is called only
                // for a key that is present.
                return _multiEditDict.Contains(key) && _multiEditDict.Get<bool>(key);
            }
            else if (this.OptionKind == PrintOptionKind.Template || this.OptionKind == PrintOptionKind.BuildJob)
            {
                // For Template and BuildJob, an edited value in _overwriteModifiedDict wins over
                // the starting value seeded by InitializeOverwriteProperty. With neither present
                // the pre-icon is off, and a failed read of the starting value is logged and also
                // reads as off.
                if (_overwriteModifiedDict.Contains(key))
                {
                    return _overwriteModifiedDict.Get<bool>(key);
                }
                else
                {
                    if (_overwriteOriginalDict.Contains(key))
                    {
                        try
                        {
                            return _overwriteOriginalDict.Get<bool>(key);
                        }
                        catch (Exception ex)
                        {
                            Logger.Error(ex.Message);
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            else
            {
                return false;
            }
        }

        private void PreIconSet(string key, bool value)
        {
            if (this.OptionKind == PrintOptionKind.MultiSelection)
            {
                // In MultiSelection only true values are stored and clearing removes the key, so
                // _multiEditDict.Length counts only ticked pre-icons, which is what Modified
                // reports.
                if (value == true)
                {
                    _multiEditDict.Set(key, true);
                }
                else
                {
                    if (_multiEditDict.Contains(key))
                    {
                        _multiEditDict.Remove(key);
                    }
                }
            }
            else if (this.OptionKind == PrintOptionKind.Template)
            {
                // Template mode stores every value, true or false, as an overwrite change.
                _overwriteModifiedDict.Set(key, value);
            }
            else if (this.OptionKind == PrintOptionKind.BuildJob)
            {
                //レイアウトを優先する場合は、unitのプリアイコンの設定ができないように制御
                if (BuildJobImposition && !value)
                {
                    // While imposition is on, clearing a pre-icon is allowed only for an
                    // AlwaysSelect unit; for any other unit the value stays and a warning is
                    // shown. Setting true, or any change with imposition off, is stored directly.
                    bool notOverwrite = false;
                    if (_unitRoot == null)
                    {
                        ItemsReader itemsReader = new ItemsReader();
                        _unitRoot = itemsReader.GetItemsSettingsRoot("JobPropertyUnitConstituents");
                    }
                    // The loop checks every unit even after a match, and any matching AlwaysSelect
                    // unit allows the change.
                    foreach (XElement unit in _unitRoot.Elements("Unit"))
                    {
                        string unitname = unit.Attribute("Name").Value;
                        if (unitname + PREICON == key)
                        {
                            string buildJobType = unit.Attribute("BuildJobType").Value;
                            if (buildJobType == "AlwaysSelect")
                            {
                                notOverwrite = true;
                            }
                        }
                    }

                    if (notOverwrite)
                    {
                        _overwriteModifiedDict.Set(key, value);
                    }
                    else
                    {
                        AsyncMessage.ShowWarningMessage(null, 1, "BuildJobImposition_check_msg");
                    }
                }
                else
                {
                    _overwriteModifiedDict.Set(key, value);
                }
            }

            // Notifications are raised even when the change was refused, so listeners re-read the
            // stored, unchanged value.
            OnPreIconPropertyChanged(key);
        }

        protected void OnPreIconPropertyChanged(string key)
        {
            // key must end with PREICON, because the unit name is recovered by cutting that many
            // characters from the end; a key shorter than PREICON makes Remove throw
            // ArgumentOutOfRangeException. Example: the key "Fold" + PREICON raises that key, key
            // + "Type", "IsFoldUnitEnabled" and "IsFoldPreIconEnabled".
            OnPropertyChanged(key);
            OnPropertyChanged(key + "Type");
            OnPropertyChanged("Is" + key.Remove(key.Length - PREICON.Length) + "UnitEnabled");
            OnPropertyChanged("Is" + key.Remove(key.Length - PREICON.Length) + "PreIconEnabled");
        }

        public void InitializeOverwriteProperty()
        {
            // Seeds _overwriteOriginalDict with one pre-icon value per unit, taken from the
            // overwrite flag of the unit's first Item Mainkey. A value already in _modifiedDict
            // takes priority over _originalDict. With neither present the unit gets no entry,
            // which PreIconGet reads as false.
            if (_unitRoot == null)
            {
                ItemsReader itemsReader = new ItemsReader();
                _unitRoot = itemsReader.GetItemsSettingsRoot("JobPropertyUnitConstituents");
            }
            foreach (XElement unit in _unitRoot.Elements("Unit"))
            {
                string unitname = unit.Attribute("Name").Value;
                foreach (XElement item in unit.Elements("Item"))
                {
                    string mainKey = item.Attribute("Mainkey").Value;
                    try
                    {
                        if (_modifiedDict.Contains(mainKey + OVERWRITE))
                        {
                            _overwriteOriginalDict.Add(unitname + PREICON, _modifiedDict.Get<bool>(mainKey + OVERWRITE));
                        }
                        else if (_originalDict.Contains(mainKey + OVERWRITE))
                        {
                            _overwriteOriginalDict.Add(unitname + PREICON, _originalDict.Get<bool>(mainKey + OVERWRITE));
                        }
                        // Only the first Item of each unit is read, whether or not a value was
                        // found; a failure is logged and the next unit is tried.
                        break;
                    }
                    catch (Exception ex)
                    {
                        Logger.Error(ex.Message);
                        break;
                    }
                }
            }
        }
    }
}
