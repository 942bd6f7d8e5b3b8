/*
 * Backs a dialog that edits imposition special pages (insert sheets or exception pages) for one
 * job, keeping one property dictionary per selected sheet or page range in _originalDictList. Load
 * fetches each item's current settings from the job service in index order, each request starting
 * from the previous callback, and then copies item 0 into the inherited _originalDict that the
 * dialog's properties read. Edits collect in the shared _modifiedDict, and GetModifyDict lays them
 * over every item's base dictionary, so one edit applies to all selected items. Apply validates
 * first, then either deletes the items one by one or sends them one by one through
 * SetImpositionSpecialPages. Static helpers wrap the job-wide get, set, delete and save service
 * calls.
 */
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.SoftwareOption;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.Models
{
    /// <summary>
    /// ImpositionEditSpecialPageModel class
    /// </summary>
    public class ImpositionEditSpecialPageModel : TalviTec.PPSP.Framework.Models.PropsDialogModel
    {
        /// <summary>
        /// The kind of special page being edited. The constructor uses it to take the item count
        /// from page ranges or from sheet numbers, TrayList uses it to choose which tray list to
        /// offer, and Apply uses it to choose the exception-page checks.
        /// </summary>
        public enum ImpositionSpecialPageType : uint

        {
            InsertSheet = 0,
            ExceptionPage = 1
        }

        /// <summary>
        /// In PageNo it picks the first or second bound of a range. In SelectedPageNo it decides
        /// how a duplex page number is shifted.
        /// </summary>
        public enum InsertPositionType : uint
        {
            Before = 0,
            After = 1
        }

        /// <summary>
        /// Outcome of the most recent set or delete service call. Result is true only on
        /// ServiceResult.OK, and Data holds the reply. Each call in a chain overwrites both, so
        /// after a chain they describe only the last request.
        /// </summary>
        public class ApplyResultInfo
        {
            public bool Result = false;
            public PropDict Data = new PropDict();
        }

        /// <summary>
        /// Values compared with Tray and with the stored modes. InputTrayStock makes Apply demand a
        /// StockName and makes GetPaperSizeType use StockPaperSizeType. InputTrayTray4, together
        /// with the three mode values, decides SpecialPageDeleteFlg and the early exit in Apply.
        /// </summary>
        private const int InputTrayStock = 25;
        private const int InputTrayTray4 = 20;
        private const uint PrintColorAuto = 20;
        private const uint PrintDuplexMode = 200;
        private const uint PrintPositionWholeBody = 200;

        /// <summary>
        /// Per-item base dictionaries, aligned by index with SheetNo and PageRange. _load replaces
        /// each entry with the request plus the service reply, and SetImpositionSpecialPageList
        /// sends the whole list as it stands.
        /// </summary>
        private List<PropDict> _originalDictList = new List<PropDict>();

        public ApplyResultInfo ApplyResult = new ApplyResultInfo();
        /// <summary>
        /// Sent as IsNew in load requests for insert sheets. When it is false, Apply sends insert
        /// sheets with Force set to true.
        /// </summary>
        public bool _isNew = false;

        private List<int> _sheetNo = null;
        /// <summary>
        /// Keyed by page number. Its enumeration order supplies the index that SelectedPageNo
        /// reads, so it must list items in the same order as SheetNo and PageRange. Only the first
        /// constructor assigns it.
        /// </summary>
        private Dictionary<int, PhysicalPagePreviewModel> _selectedItemInfo = null;
        private ObservableCollection<IPaperSource> _insertTrayList = null;
        private ObservableCollection<IPaperSource> _spesialPageTrayList = null;
        private List<string> _pageRange = null;

        /// <summary>
        /// ImpositionEditSpecialPageModel constructor
        /// </summary>
        /// <param name="type">type</param>
        /// <param name="jobId">job id</param>
        /// <param name="sheetNo">sheet no list</param>
        /// <param name="selectedItemInfo">selected item information</param>
        /// <param name="isDuplex">isDuplex</param>
        /// <param name="pageRange">page range list</param>
        /// <param name="isNew">isNew</param>
        public ImpositionEditSpecialPageModel(ImpositionSpecialPageType type, uint jobId, List<int> sheetNo, Dictionary<int, PhysicalPagePreviewModel> selectedItemInfo, bool isDuplex, List<string> pageRange ,bool isNew)
        {
            SpecialPageType = type;
            SheetNo = sheetNo;
            _selectedItemInfo = selectedItemInfo;
            JobId = jobId;
            IsDuplex = isDuplex;
            PageRange = pageRange;
            _isNew = isNew;

            // Exception pages are counted by page range and insert sheets by sheet number.
            // GetOriginalDict reads SheetNo[index] and PageRange[index] for every index below this
            // count, so the other list must be at least as long.
            if (type == ImpositionSpecialPageType.ExceptionPage)
            {
                SelectedItemCount = (uint)PageRange.Count();
            }
            else
            {
                SelectedItemCount = (uint)sheetNo.Count();
            }
            // init _originalDictList to make its length and index as same as SelectedItemCount
            _originalDictList = new List<PropDict>();
            // Empty placeholders let _load and GetOriginalDict address items by position before
            // any data is loaded.
            for (var i = 0; i < SelectedItemCount; i++)
            {
                _originalDictList.Add(new PropDict());
            }
            // Moves whatever _modifiedDict holds at this point into _originalDict and starts a
            // fresh _modifiedDict, so values present after construction count as the baseline
            // rather than as pending edits.
            _originalDict.Merge(_modifiedDict);
            _modifiedDict = new PropDict();
        }
         /// <summary>
         /// Page ranges the service returned for exception pages during Load, appended in load
         /// order. IsPageRangeComparizon checks the current ranges against them.
         /// </summary>
         private List<string> _previousPageRange = new List<string>();
        
        /// <summary>
        /// ImpositionEditSpecialPageModel constructor
        /// </summary>
        /// <param name="list">original dict</param>
        public ImpositionEditSpecialPageModel(List<PropDict> list)
        {
            // The item count equals the number of saved dictionaries. Nothing in this constructor
            // assigns the selected page map, the job id or the page type from arguments.
            SelectedItemCount = (uint)list.Count();
            _originalDictList = new List<PropDict>();

            PageRange = new List<string>();
            SheetNo = new List<int>();

            // Fills the slots first, so the loop below can assign by index.
            for (var i = 0; i < list.Count; i++)
            {
                _originalDictList.Add(new PropDict());
            }

            for (var i = 0; i < list.Count; i++)
            {
                // Each saved dictionary is merged into a new PropDict, so later merges into
                // _originalDictList do not change the caller's objects.
                PropDict dict2 = list[i];
                PropDict dict = new PropDict();
                dict.Merge(dict2);
                _originalDictList[i] = dict;

                PageRange.Add(dict2.Get<string>("PageRange"));
                // A missing SheetNo becomes 0, which keeps SheetNo the same length as PageRange
                // and as the dictionary list.
                if (dict2.Contains("SheetNo"))
                {
                    SheetNo.Add(dict2.Get<int>("SheetNo"));
                }
                else
                {
                    SheetNo.Add(0);
                }
            }

            // Item 0 seeds the shared _originalDict, in the same way that Load does after
            // fetching.
            _originalDict.Merge(_originalDictList[0]);
        }

        #region property

        public ImpositionSpecialPageType SpecialPageType
        {
            get
            {
                return Get<ImpositionSpecialPageType>("SpecialPageType");
            }
            set
            {
                Set<ImpositionSpecialPageType>("SpecialPageType", value);
            }
        }

        /// <summary>
        /// property JobId
        /// </summary>
        public uint JobId
        {
            get
            {
                return Get<uint>("JobId");
            }
            set
            {
                Set<uint>("JobId", value);
            }
        }

        /// <summary>
        /// property SheetNo
        /// </summary>
        public List<int> SheetNo
        {
            get
            {
                return _sheetNo;
            }
            set
            {
                _sheetNo = value;
            }
        }

        /// <summary>
        /// page number  
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public int PageNo(int index)
        {
            if (PageRange[index] == "")
            {
                return SheetNo[index];
            }
            string[] Range = PageRange[index].Split('-');
            if (Range.Length < 2)
            {
                return int.Parse(PageRange[index]);
            }

            if (InsertSheetPositionMode == InsertPositionType.Before)
            {
                return int.Parse(Range[0]);
            }

            return int.Parse(Range[1]);
        }

        /// <summary>
        /// get selected page number
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public int SelectedPageNo(int index)
        {
            // ElementAt walks the dictionary in enumeration order, so index means position, not
            // page number.
            var pageNo = _selectedItemInfo.Keys.ElementAt(index);
            PhysicalPagePreviewModel model = _selectedItemInfo.Values.ElementAt(index);
            if (model.Printing == PhysicalPagePrinting.DUPLEX && model.IsBlankSheet == false)
            {
                if (model.Side == PhysicalPagePreviewModel.PhysicalPageSide.FRONT)
                {
                    if (InsertSheetPositionMode == InsertPositionType.Before)
                    {
                        return pageNo;
                    }
                    else
                    {
                        return pageNo + 1;
                    }
                }
                else
                {
                    if (InsertSheetPositionMode == InsertPositionType.Before)
                    {
                        return pageNo - 1;
                    }
                    else
                    {
                        return pageNo;
                    }
                }
            }

            return pageNo;
        }

        /// <summary>
        /// property IsDuplex
        /// </summary>
        public bool IsDuplex
        {
            get
            {
                return Get<bool>("IsDuplex");
            }
            set
            {
                Set<bool>("IsDuplex", value);
            }
        }

        /// <summary>
        /// property AlreadyExist
        /// </summary>
        public bool AlreadyExist
        {
            get
            {
                return Get<bool>("AlreadyExist");
            }
            set
            {
                Set<bool>("AlreadyExist", value);
            }
        }

        /// <summary>
        /// property Tray
        /// </summary>
        public int Tray
        {
            get
            {
                return Get<int>("Tray");
            }
            set
            {
                Set<int>("Tray", value);
            }
        }

        /// <summary>
        /// A stock tray returns StockPaperSizeType. Any other tray returns the Size of the first
        /// FeederTrayItemModel in the first device's SpecialPageTray whose SourceType equals the
        /// tray number. When nothing matches, the result is size value 0.
        /// </summary>
        public CommonInfoEnum.COMM_MEDIA_SIZE GetPaperSizeType(int tray)
        {
            if (tray == InputTrayStock)
            {
                return StockPaperSizeType;
            }
            // The same SpecialPageTray list is searched for both page types, even though TrayList
            // offers ExceptionPageTray for exception pages.
            foreach (IPaperSource source in DeviceInfo.Items[0].SpecialPageTray)
            {
                FeederTrayItemModel model = source as FeederTrayItemModel;
                if ((int)source.SourceType == tray && model != null)
                {
                    return model.Size;
                }
            }
            return (CommonInfoEnum.COMM_MEDIA_SIZE)0;
        }

        public CommonInfoEnum.COMM_MEDIA_SIZE PaperSizeType
        {
            get
            {
                // Until a Tray value is stored, the paper size stays at 0 instead of being looked
                // up.
                if (Contains("Tray"))
                {
                    return GetPaperSizeType(Tray);
                }
                return (CommonInfoEnum.COMM_MEDIA_SIZE)0;
            }
        }

        public ObservableCollection<IPaperSource> TrayList
        {
            get
            {
                 // Exception pages choose from the device's ExceptionPageTray list, and insert
                 // sheets choose from its SpecialPageTray list.
                 if (SpecialPageType == ImpositionSpecialPageType.ExceptionPage)
                 {
                     return SpesialPageTrayList;
                }
                return InsertTrayList;
            }
        }

        public ObservableCollection<IPaperSource> InsertTrayList
        {
            get
            {
                // Every read builds a new collection from the first device's trays, so items added
                // to a returned collection are not kept for the next read.
                _insertTrayList = new ObservableCollection<IPaperSource>();
                foreach (IPaperSource tray in DeviceInfo.Items[0].SpecialPageTray)
                {
                    _insertTrayList.Add(tray);
                }
                return _insertTrayList;
            }
        }

        public ObservableCollection<IPaperSource> SpesialPageTrayList
        {
            get
            {
                // Like InsertTrayList, this rebuilds the collection on each read.
                _spesialPageTrayList = new ObservableCollection<IPaperSource>();
                foreach (IPaperSource tray in DeviceInfo.Items[0].ExceptionPageTray)
                {
                    _spesialPageTrayList.Add(tray);
                }
                return _spesialPageTrayList;
            }
        }

        /// <summary>
        /// property StockName
        /// </summary>
        public string StockName
        {
            get
            {
                return Get<string>("StockName");
            }
            set
            {
                Set<string>("StockName", value);
            }
        }

        /// <summary>
        /// property PageRange
        /// </summary>
        public List<string> PageRange
        {
            get
            {
                return _pageRange;
            }
            set
            {
                _pageRange = value;
            }
        }

        /// <summary>
        /// property SelectedItemCount
        /// </summary>
        public uint SelectedItemCount { get; set; }

        /// <summary>
        /// StockPaperSizeType
        /// </summary>
        public CommonInfoEnum.COMM_MEDIA_SIZE StockPaperSizeType { get; set; }

        /// <summary>
        /// property NumberOfSheet
        /// </summary>
        public int NumberOfSheet
        {
            get
            {
                return Get<int>("NumberOfSheet");
            }
            set
            {
                Set<int>("NumberOfSheet", value);
            }
        }

        /// <summary>
        /// property InsertSheetPosition
        /// </summary>
        public InsertPositionType InsertSheetPositionMode
        {
            get
            {
                // When the key is absent the mode defaults to Before, so PageNo and SelectedPageNo
                // behave as Before until a value is stored.
                if (Contains("InsertSheetPositionMode"))
                {
                    return Get<InsertPositionType>("InsertSheetPositionMode");
                }
                return InsertPositionType.Before;
            }
            set
            {
                Set<InsertPositionType>("InsertSheetPositionMode", value);
            }
        }
        #endregion
        #region Method

        /// <summary>
        /// convert original dict to list
        /// </summary>
        /// <returns></returns>
        public List<PropDict> GetModifyDictList()
        {
            // Builds one request dictionary per selected item, each holding that item's base
            // values with the shared edits laid over them.
            List<PropDict> list = new List<PropDict>();
            for (var i = 0; i < SelectedItemCount; i++)
            {
                list.Add(GetModifyDict(i));
            }
            return list;
        }

        public void SetOriginalDictList(List<PropDict> list)
        {
            // Merges into the existing entries instead of replacing them, and appends entries when
            // the list is longer. Keys not present in list[i] keep their old values, and
            // SelectedItemCount is not changed.
            for (var i = 0; i < list.Count; i++)
            {
                if (_originalDictList.Count <= i)
                {
                    _originalDictList.Add(new PropDict());
                }
                _originalDictList[i].Merge(list[i]);
            }
        }

        public List<PropDict> GetOriginalDictList()
        {
            // Returns the live list, so any change a caller makes to it alters later requests.
            return _originalDictList;
        }

        public PropDict GetModifyDict(int index)
        {
            PropDict dict = GetOriginalDict(index);
            // Identity keys that must stay per item. Shared edits for these keys are dropped so
            // that merging does not give every item the same JobId, SheetNo, PageNo, PageRange or
            // type.
            string[] childPropList = { "JobId", "ClientId", "SheetNo", "PageNo", "PageRange", "IsDuplex", "PaperSizeType", "SpecialPageType" };
            if (_modifiedDict.Length != 0)
            {
                foreach (PropKeyValue item in _modifiedDict.item)
                {
                    if (childPropList.Contains(item.key))
                    {
                        // Removes the key from _modifiedDict itself, so the edit is gone for every
                        // later call as well, not only for this index.
                        _modifiedDict.Remove(item.key);
                    }
                }
                dict.Merge(_modifiedDict);
            }
            return dict;
        }

        public PropDict GetOriginalDict(int index)
        {
            // Starts with identity defaults derived from the current properties. Any stored entry
            // for this index is then merged over them.
            PropDict dict = new PropDict();
            dict.Add<uint>("JobId", JobId);
            dict.Add<int>("ClientId", SystemConfiguration.Current.ClientUniqueID);
            dict.Add<int>("SheetNo", SheetNo[index]);
            dict.Add<int>("PageNo", SelectedPageNo(index));
            dict.Add<string>("PageRange", PageRange[index]);
            dict.Add<bool>("IsDuplex", IsDuplex);
            dict.Add<CommonInfoEnum.COMM_MEDIA_SIZE>("PaperSizeType", PaperSizeType);
            dict.Add<ImpositionSpecialPageType>("SpecialPageType", SpecialPageType);
            // Indexes beyond the stored list, or null entries, get the defaults alone.
            if ((index < _originalDictList.Count) && (_originalDictList[index] != null))
            {
                dict.Merge(_originalDictList[index]);
            }
            // PageNo is recomputed after the merge, so a stored PageNo never overrides the value
            // that the current InsertSheetPositionMode gives.
            dict.Set<int>("PageNo", SelectedPageNo(index));
            return dict;
        }

        /// <summary>
        /// Contains
        /// </summary>
        /// <param name="key">key</param>
        /// <returns>true:if dictionary contains the key work</returns>
        public bool HasValue(string key)
        {
            return Contains(key);
        }

        /// <summary>
        /// Check whether exception page should be deleted before saving
        /// </summary>
        public bool SpecialPageDeleteFlg
        {
            get
            {
                // Stored AlreadyExist and the three stored modes come from _originalDict, while
                // Tray is read through the property. All five conditions must hold for the flag to
                // be true.
                if (_originalDict.Get<bool>("AlreadyExist") && (Tray == InputTrayTray4)
                    && (_originalDict.Get<uint>("ColorMode") == PrintColorAuto)
                    && (_originalDict.Get<uint>("DuplexMode") == PrintDuplexMode)
                    && (_originalDict.Get<uint>("PrintPosition") == PrintPositionWholeBody))
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Load
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            // Starts the sequential fetch at index 0. Item 0 is merged into the shared dictionary
            // even when the chain reports failure, and the result is then passed on.
            _load(0, (ret) =>
            {
                _originalDict.Merge(_originalDictList[0]);
                completed(ret);
            });
        }

        public List<string> PreviousPageRange
        {
            get
            {
                return _previousPageRange;
            }
            set
            {
                _previousPageRange = value;
            }
        }

        /// <summary>
        /// Checks each current range against the ranges loaded from the service. For example,
        /// previous ["1-3","5"] and current ["1-3","6"] make "6" at position 1 fail, because
        /// previous[1] is non-empty and "6" is not among the previous ranges, so the method returns
        /// false with resultIndex 1. IndexOf returns the first match, so a duplicated range is
        /// always reported at its first position. PreviousPageRange must be at least as long as
        /// PageRange.
        /// </summary>
        public bool IsPageRangeComparizon(int index, out int resultIndex)
        {
            resultIndex = 0;
            foreach (string pageRange in PageRange)
            {
                if ((PreviousPageRange[PageRange.IndexOf(pageRange)] != "") && (!PreviousPageRange.Contains(pageRange)))
                {
                    resultIndex = PageRange.IndexOf(pageRange);
                    return false;
                }
            }


            return true;
        }

        
        /// <summary>
        ///  _load
        /// </summary>
        /// <param name="index">index</param>
        /// <param name="completed"></param>
        void _load(int index, Action<bool> completed)
        {
            // The slot is reset to the request before the call, so the service reply is merged on
            // top of the identity values that were sent.
            PropDict req = GetOriginalDict(index);

            _originalDictList[index] = new PropDict();
            // IsNew is sent only for insert sheets.
            if (req.Get<ImpositionSpecialPageType>("SpecialPageType") == ImpositionSpecialPageType.InsertSheet)
            {
                req.Set<bool>("IsNew", _isNew);
            }
            _originalDictList[index].Merge(req);
            
            ServiceLocator.Job.GetImpositionSpecialPages(req, (result, dict) =>
            {
                if (result == ServiceResult.OK)
                {
                    _originalDictList[index].Merge(dict);
                    if (dict.Contains("Tray"))
                    {
                        // The paper size is derived again from the tray the service returned,
                        // because the request carried the size computed before any tray was
                        // loaded.
                        _originalDictList[index].Set<CommonInfoEnum.COMM_MEDIA_SIZE>("PaperSizeType", GetPaperSizeType(dict.Get<int>("Tray")));
                    }

                    // For exception pages, the service's range is kept for IsPageRangeComparizon,
                    // PageRangeMode is set to 3, and PageRange is put back to the dialog's own
                    // range for this index.
                    if (_originalDictList[index].Get<ImpositionSpecialPageType>("SpecialPageType") == ImpositionSpecialPageType.ExceptionPage)
                    {
                        PreviousPageRange.Add(_originalDictList[index].Get<String>("PageRange"));
                        _originalDictList[index].Set<int>("PageRangeMode", 3);
                        _originalDictList[index].Set<String>("PageRange", PageRange[index]);
                    }
                    
                    // The next item is requested only from inside this callback, so the requests
                    // never overlap. A failure stops the chain, and later slots keep only their
                    // request values.
                    if (index + 1 < SelectedItemCount)
                    {
                        _load(++index, completed);
                        return;
                    }
                    
                    // A null property name raises change notification for all properties once,
                    // after the last item has loaded.
                    OnPropertyChanged((string)null);
                    completed(true);
                }
                else
                {
                    completed(false);
                }
            });
        }

        /// <summary>
        /// Apply
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // The steps run in order: stock validation, the zero-count guard, an early success for
            // an exception page that does not exist yet on InputTrayTray4, the range check, then
            // either delete or set.
            TalviTec.PPSP.Framework.PropertyValidator validator = new TalviTec.PPSP.Framework.PropertyValidator();

            if (Tray.Equals(InputTrayStock)
                && string.IsNullOrEmpty(StockName))
            {
                validator.ValidateMandatory(StockName, "JobProps_PaperTray_Stock_NoSelected");
            }
            // A validation result of Ignored ends Apply with false before any service call is
            // made.
            if (validator.ShowResult() == TalviTec.PPSP.Framework.ValidationResult.Ignored)
            {
                completed(false);
                return;
            }

            if (SelectedItemCount == 0)
            {
                completed(false);
                return;
            }

            // This case reports success without calling the service.
            if (SpecialPageType == ImpositionSpecialPageType.ExceptionPage && !_originalDict.Get<bool>("AlreadyExist") && Tray == InputTrayTray4)
            {
                completed(true);
                return;
            }

            int resultIndex = 0;

            // For exception pages, a changed range that clashes with a loaded one shows a warning
            // naming that range and stops.
            if ((SpecialPageType == ImpositionSpecialPageType.ExceptionPage) && (!IsPageRangeComparizon((int)SelectedItemCount,out resultIndex)))
            {
                AsyncMessage.ShowWarningMessage(null, 1, "specialPages_Exceptions_Create_Error", new object[] { PageRange[resultIndex] });
                completed(false);
                return;
            }
            Action<bool> deleteFinished = null;
            // When SpecialPageDeleteFlg holds for an exception page, the selected items are
            // deleted instead of saved, and the delete outcome becomes the Apply result.
            if (SpecialPageType == ImpositionSpecialPageType.ExceptionPage && SpecialPageDeleteFlg)
            {
                deleteFinished = delegate(bool b)
                {
                    completed(b);
                };

                DeleteImpositionSpecialPages(deleteFinished);
                return;
            }

            // Force is true only when editing insert sheets that are not new.
            bool force = (SpecialPageType == ImpositionSpecialPageType.InsertSheet) && (!_isNew );

            SetImpositionSpecialPages(0, force, completed);
        }

        /// <summary>
        /// Sends the whole base list in a single request, not the per-item dictionaries with shared
        /// edits applied, together with the current AlreadyExist value.
        /// </summary>
        public void SetImpositionSpecialPageList(Action<bool> completed)
        {
            PropDict req = new PropDict();
            PropArray array = new PropArray();
            array.item = _originalDictList.ToArray();
            
            req.Add<uint>("JobId", JobId);
            req.Add<int>("ClientId", SystemConfiguration.Current.ClientUniqueID);
            req.Add<bool>("AlreadyExist",AlreadyExist);
            req.Add<PropArray>("SpecialPageList", array);
            ServiceLocator.Job.SetImpositionSpecialPageList(req, (result, dict) =>
            {
                ApplyResult.Result = result == ServiceResult.OK;
                ApplyResult.Data = dict;
                if (result == ServiceResult.OK)
                {
                    completed(true);
                }
                else
                {
                    completed(false);
                }
            });
        }

        /// <summary>
        /// Insert Pages Settings
        /// </summary>
        public void SetImpositionSpecialPages(int index, bool force, Action<bool> completed)
        {
            if (index >= SelectedItemCount)
            {
                completed(true);
                return;
            }
            PropDict req = GetModifyDict(index);
            req.Add<bool>("Force", force);

            // Skips an item whose request matches an earlier item's. The match is checked with
            // CompareDict(earlier, current), so the extra Force key in req does not block it. For
            // example, two selections that resolve to the same sheet, page and range are sent only
            // once.
            for (int i = 0; i < index; i++)
            {
                PropDict dict = GetModifyDict(i);
                if (CompareDict(dict, req))
                {
                    SetImpositionSpecialPages(++index, force, completed);
                    return;
                }
            }

            ServiceLocator.Job.SetImpositionSpecialPages(req, (result, dict) =>
            {
                ApplyResult.Result = result == ServiceResult.OK;
                ApplyResult.Data = dict;
                if (result == ServiceResult.OK)
                {
                    SetImpositionSpecialPages(++index, force, completed);
                }
                else if (dict.Contains("ErrorCode") && dict.Get<int>("ErrorCode") == -1003)
                {
                    AsyncMessage.ShowWarningMessage(null, 1, "specialPages_Exceptions_Create_Error", new object[] { PageRange[index] });
                    completed(false);
                    return;
                }
                else if (dict.Get<bool>("ErrorAlreadyExist"))
                {
                    AsyncMessageViewBase.NotifyEventHandler asyncMessageBoxClosed = (sender, e) =>
                    {
                        if (e.result == AsyncMessageResult.YES)
                        {
                            req.Set<bool>("Force", true);
                            SetImpositionSpecialPages(index, true, completed);
                        }
                        else
                        {
                            completed(false);
                        }
                    };
                    AsyncMessage.ShowWarningMessage(asyncMessageBoxClosed, "imposition_blanksheet_overwrite_confirm");
                }
                else
                {
                    completed(false);
                }
            });
        }

        /// <summary>
        /// delete imposition special page
        /// </summary>
        /// <param name="jobId">job id</param>
        /// <param name="completed">complete callback</param>
        public static void DeleteImpositionAllSpecialPages(uint jobId, Action<bool, PropDict> completed)
        {
            PropDict req = new PropDict();
            req.Add<uint>("JobId", jobId);
            req.Add<int>("ClientId", SystemConfiguration.Current.ClientUniqueID);
            req.Add<bool>("DeleteAll", true);
            ServiceLocator.Job.DeleteImpositionSpecialPages(req, (result, res) =>
            {
                if (result == ServiceResult.OK)
                {
                    completed(true, res);
                }
                else
                {
                    completed(false, res);
                }
            });
        }

        /// <summary>
        /// delete imposition special page
        /// </summary>
        /// <param name="completed">complete callback</param>
        public void DeleteImpositionSpecialPages(Action<bool> completed)
        {
            // Apply has already returned when SelectedItemCount is zero, so the delete chain
            // always has at least index 0 to send.
            _deleteImpositionSpecialPages(0, completed);
        }

        /// <summary>
        /// delete imposition special page
        /// </summary>
        /// <param name="index">index</param>
        /// <param name="completed">complete callback</param>
        void _deleteImpositionSpecialPages(int index, Action<bool> completed)
        {
            // Builds the request from the base dictionary without the shared edits, so the
            // identity fields match what was loaded. DeleteAll is false so that only this item is
            // targeted.
            PropDict req = new PropDict();
            req.Merge(GetOriginalDict(index));
            req.Add<bool>("DeleteAll", false);
            ServiceLocator.Job.DeleteImpositionSpecialPages(req, (result, res) =>
            {
                ApplyResult.Data = res;
                ApplyResult.Result = result == ServiceResult.OK;
                if (result == ServiceResult.OK)
                {
                    // Like _load, the next delete starts only in this callback and the chain stops
                    // at the first failure. ApplyResult therefore holds the last reply.
                    if (index + 1 < SelectedItemCount)
                    {
                        _deleteImpositionSpecialPages(++index, completed);
                        return;
                    }
                    completed(true);
                }
                else
                {
                    completed(false);
                }
            });
        }
        /// <summary>
        /// save imposition special page
        /// </summary>
        /// <param name="jobId">job id</param>
        /// <param name="completed">complete callback</param>
        public static void SaveImpositionSpecialPages(uint jobId, Action<bool, bool> completed)
        {
            PropDict req = new PropDict();
            req.Add<uint>("JobId", jobId);
            req.Add<int>("ClientId", SystemConfiguration.Current.ClientUniqueID);
            ServiceLocator.Job.SaveImpositionSpecialPages(req, (result, res) =>
            {
                // The ExceptionPage flag is read from the reply before checking the result, so the
                // caller gets it on failure too. This relies on res being non-null.
                bool bException = res.Get<bool>("ExceptionPage");
                if (result == ServiceResult.OK)
                {
                    completed(true, bException);
                }
                else
                {
                    completed(false, bException);
                }
            });
        }

        /// <summary>
        /// get imposition special page list
        /// </summary>
        /// <param name="jobId">job id</param>
        /// <param name="completed">complete callback</param>
        public static void GetImpositionSpecialPageList(uint jobId, Action<bool, PropDict> completed)
        {
            // Fetches the job's special page list and passes the reply through with a success
            // flag.
            PropDict req = new PropDict();
            req.Add<uint>("JobId", jobId);
            req.Add<int>("ClientId", SystemConfiguration.Current.ClientUniqueID);
            ServiceLocator.Job.GetImpositionSpecialPageList(req, (result, res) =>
            {
                if (result == ServiceResult.OK)
                {
                    completed(true, res);
                }
                else
                {
                    completed(false, res);
                }
            });
        }

        /// <summary>
        /// set impositon special page list
        /// </summary>
        /// <param name="jobId">job id</param>
        /// <param name="ary">original dict list</param>
        /// <param name="completed">completed callback</param>
        public static void SetImpositionSpecialPageList(uint jobId, PropArray ary, Action<bool, PropDict> completed)
        {
            // Job-wide variant of the list save that takes a ready-made PropArray, with no
            // AlreadyExist key.
            PropDict req = new PropDict();
            req.Add<uint>("JobId", jobId);
            req.Add<int>("ClientId", SystemConfiguration.Current.ClientUniqueID);
            req.Add<PropArray>("SpecialPageList", ary);
            ServiceLocator.Job.SetImpositionSpecialPageList(req, (result, res) =>
            {
                if (result == ServiceResult.OK)
                {
                    completed(true, res);
                }
                else
                {
                    completed(false, res);
                }
            });
        }
        #region Private Method
        /// <summary>
        /// A one-way subset test. It returns true when every key of p1 exists in p2 with a value
        /// that Equals it, and p2 may carry extra keys. An empty p1 always matches.
        /// </summary>
        private static bool CompareDict(PropDict p1, PropDict p2)
        {
            foreach (PropKeyValue item in p1.item)
            {
                if (!p2.Contains(item.key))
                {
                    return false;
                }

                if (!item.val.Equals(p2.Get<object>(item.key)))
                {
                    return false;
                }
            }
            return true;
        }
        #endregion

        public void MergeModifiedDict(PropDict dict)
        {
            // Records user edits that are shared by all items and notifies every bound property.
            _modifiedDict.Merge(dict);
            OnPropertyChanged((string)null);
        }

        public void MergeOriginalDict(PropDict dict)
        {
            // Changes the baseline rather than the pending edits, and notifies every bound
            // property.
            _originalDict.Merge(dict);
            OnPropertyChanged((string)null);
        }

        public PropDict GetMergeDict()
        {
            // Combines the baseline and the edits into a new dictionary, merging _modifiedDict
            // after _originalDict in the same order that GetModifyDict uses, without touching
            // either one.
            PropDict dict = new PropDict();
            dict.Merge(_originalDict);
            dict.Merge(_modifiedDict);
            return dict;
        }
        #endregion
    }
}
