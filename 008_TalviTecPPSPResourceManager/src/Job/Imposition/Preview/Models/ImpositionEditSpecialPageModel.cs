/*
 * Holds the properties of one imposition special page, either an inserted sheet or an exception
 * page, as keyed values and exchanges them with the job service through ServiceLocator.Job. Values
 * sit in two dictionaries: _originalDict is the baseline filled by the constructors and by Load,
 * and GetModifyDict lays _modifiedDict over it. GetOriginalDict rebuilds a request from the
 * current properties plus that baseline. Apply checks the paper choice and sends the modified
 * request, and a duplicate entry is settled by asking the user and resending with Force. Static
 * helpers list, replace, save or delete all special pages of a job, identified by JobId and
 * ClientId.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.Models
{
    public class ImpositionEditSpecialPageModel : PropsDialogModel
    {
        /// <summary>
        /// Stored under the SpecialPageType key; TrayList uses it to choose which trays are
        /// offered, and ExceptionPage gets the wider list.
        /// </summary>
        public enum ImpositionSpecialPageType : uint
        {
            InsertSheet = 0,
            ExceptionPage,
        }
        /// <summary>
        /// Decides which end of PageRange gives PageNo: Before takes the first number and After
        /// takes the second. A dictionary without this key reads as Before.
        /// </summary>
        public enum InsertPositionType : uint
        {
            Before = 0,
            After,
        }

        /// <summary>
        /// Tray value of the stock paper source.
        /// </summary>
        private const int StockTray = 25;

        /// <summary>
        /// Source type value of a tray that is not available.
        /// </summary>
        private const int UnavailableTraySource = 200;

        /// <summary>
        /// Source type value of a tray that cannot be used for inserted sheets.
        /// </summary>
        private const int ExcludedInsertTraySource = 20;

        /// <summary>
        /// Sets the identifying values through the property setters, then merges _modifiedDict into
        /// _originalDict and replaces it with an empty PropDict. Whatever _modifiedDict held at
        /// that point becomes part of the baseline, and later edits are layered on an empty
        /// dictionary.
        /// </summary>
        public ImpositionEditSpecialPageModel(ImpositionSpecialPageType type, uint jobId, int sheetNo, bool isDuplex, string pageRange)
        {
            SpecialPageType = type;
            SheetNo = sheetNo;
            JobId = jobId;
            IsDuplex = isDuplex;
            PageRange = pageRange;
            _originalDict.Merge(_modifiedDict);
            _modifiedDict = new PropDict();
        }

        /// <summary>
        /// Builds the model straight from an existing dictionary by merging it into _originalDict,
        /// without calling the property setters that the other constructor uses.
        /// </summary>
        public ImpositionEditSpecialPageModel(PropDict dict)
            : base()
        {
            _originalDict.Merge(dict);
        }

        public ImpositionSpecialPageType SpecialPageType
        {
            get { return Get<ImpositionSpecialPageType>("SpecialPageType"); }
            set { Set<ImpositionSpecialPageType>("SpecialPageType", value); }
        }

        public uint JobId
        {
            get { return Get<uint>("JobId"); }
            set { Set<uint>("JobId", value); }
        }

        public int SheetNo
        {
            get { return Get<int>("SheetNo"); }
            set { Set<int>("SheetNo", value); }
        }

        /// <summary>
        /// Derived from PageRange, which must be set and hold either one integer or two integers
        /// joined by a hyphen, or Int32.Parse throws. For example "7" gives 7 in either mode, while
        /// "3-5" gives 3 when InsertSheetPositionMode is Before and 5 when it is After; parts after
        /// the second are ignored.
        /// </summary>
        public int PageNo
        {
            get
            {
                string[] values = PageRange.Split('-');
                if (values.Length < 2) return Int32.Parse(PageRange);
                if (InsertSheetPositionMode == InsertPositionType.Before)
                {
                    return Int32.Parse(values[0]);
                }
                else
                {
                    return Int32.Parse(values[1]);
                }
            }
        }

        public bool IsDuplex
        {
            get { return Get<bool>("IsDuplex"); }
            set { Set<bool>("IsDuplex", value); }
        }

        public bool AlreadyExist
        {
            get { return Get<bool>("AlreadyExist"); }
            set { Set<bool>("AlreadyExist", value); }
        }

        public int Tray
        {
            get { return Get<int>("Tray"); }
            set { Set<int>("Tray", value); }
        }

        /// <summary>
        /// Paper size for the chosen tray, or 0 when Tray has not been set. The stock tray reports
        /// StockPaperSizeType, and any other tray value is matched against SourceType in the first
        /// DeviceInfo entry's SpecialPageTray. Only a FeederTrayItemModel supplies a size, so a
        /// match of another kind, or no match at all, also gives 0.
        /// </summary>
        public CommonInfoEnum.COMM_MEDIA_SIZE PaperSizeType
        {
            get
            {
                if (this.Contains("Tray")) 
                {
                    if (Tray == StockTray)
                    {
                        return StockPaperSizeType;
                    }
                   
                    foreach (var tray in DeviceInfo.Items[0].SpecialPageTray)
                    {
                        if ((int)tray.SourceType == Tray && tray is FeederTrayItemModel)
                        {
                            return (tray as FeederTrayItemModel).Size;
                        }
                    }
                }
                return 0;
            }
        }
		
		/// <summary>
		/// Keeps only the collection built by the latest read of InsertTrayList.
		/// </summary>
		private ObservableCollection<IPaperSource> _insertTrayList;
		 /// <summary>
		 /// Inserted sheets get InsertTrayList and exception pages get SpesialPageTrayList; any
		 /// other SpecialPageType value also falls through to InsertTrayList.
		 /// </summary>
		 public ObservableCollection<IPaperSource> TrayList
        {
			
            get
            {
            if(SpecialPageType == ImpositionSpecialPageType.ExceptionPage)
				{
					return SpesialPageTrayList;
				}
				else
				{
					return InsertTrayList;
				}
			}
		}
		// Set tray list based on Special page .
        public ObservableCollection<IPaperSource> InsertTrayList
        {
            get
            {

				// A new collection is built on every read, so a binding sees the device trays as
				// they are at that moment. Trays that are unavailable or excluded for inserted
				// sheets are dropped, and the rest keep device order.
				_insertTrayList =new ObservableCollection<IPaperSource>();
				
				foreach (var tray in DeviceInfo.Items[0].SpecialPageTray)
				{
					if((int)tray.SourceType != UnavailableTraySource 
					&& (int)tray.SourceType != ExcludedInsertTraySource)
					{
						_insertTrayList.Add(tray);
					}
				}
				return _insertTrayList;
            }
        }

		/// <summary>
		/// Like _insertTrayList, this holds only the result of the latest read.
		/// </summary>
		private ObservableCollection<IPaperSource> _spesialPageTrayList;

		// Set tray list based on Special page .
        public ObservableCollection<IPaperSource> SpesialPageTrayList
        {
            get
            {
				// Rebuilt on every read. Exception pages accept every tray except an unavailable
				// one, so this list can include the tray that is excluded for inserted sheets.
				_spesialPageTrayList =new ObservableCollection<IPaperSource>();
				foreach (var tray in DeviceInfo.Items[0].SpecialPageTray)
				{
					if((int)tray.SourceType != UnavailableTraySource) 
					{
						_spesialPageTrayList.Add(tray);
					}
				}
				return _spesialPageTrayList;
            }
        }

        public string StockName
        {
            get { return Get<string>("StockName"); }
            set { Set<string>("StockName", value); }
        }

        public string PageRange
        {
            get { return Get<string>("PageRange"); }
            set { Set<string>("PageRange", value); }
        }

        /// <summary>
        /// A plain property kept outside the dictionary, so no request carries it directly;
        /// PaperSizeType returns it when Tray is the stock tray.
        /// </summary>
        public CommonInfoEnum.COMM_MEDIA_SIZE StockPaperSizeType
        {
            get;
            set;
        }

        public int NumberOfSheet
        {
            get { return Get<int>("NumberOfSheet"); }
            set { Set<int>("NumberOfSheet", value); }
        }

        public InsertPositionType InsertSheetPositionMode
        {
            get 
            {
                // A missing key defaults to Before, so PageNo takes the first page of a range
                // until the mode is set.
                if (!Contains("InsertSheetPositionMode"))
                {
                    return InsertPositionType.Before;
                }
                return Get<InsertPositionType>("InsertSheetPositionMode"); 
            }
            set { Set<InsertPositionType>("InsertSheetPositionMode", value); }
        }
        
        /// <summary>
        /// Gets the modified dictionary.
        /// </summary>
        /// <returns>
        /// The modified dictionary.
        /// </returns>
        public PropDict GetModifyDict()
        {
            // Starts from GetOriginalDict and merges _modifiedDict over it, so edited keys are
            // layered onto the baseline in the request that Apply sends.
            PropDict dict = GetOriginalDict();
            dict.Merge(_modifiedDict);
            return dict;
        }

        /// <summary>
        /// Gets the original dictionary.
        /// </summary>
        /// <returns>
        /// The original dictionary.
        /// </returns>
        public PropDict GetOriginalDict()
        {
            // The computed entries go in first. PageNo is parsed from PageRange, so a missing or
            // malformed range throws here, before any request is built.
            PropDict dict = new PropDict();
            dict.Add<uint>("JobId", JobId);
            dict.Add<int>("ClientId", SystemConfiguration.Current.ClientUniqueID);
            dict.Add<int>("SheetNo", SheetNo);
            dict.Add<int>("PageNo", PageNo);
            dict.Add<string>("PageRange", PageRange);
            dict.Add<bool>("IsDuplex", IsDuplex);
            dict.Add<CommonInfoEnum.COMM_MEDIA_SIZE>("PaperSizeType", PaperSizeType);
            dict.Add<ImpositionSpecialPageType>("SpecialPageType", SpecialPageType);
            // The baseline from the constructors and from Load is merged over the computed
            // entries.
            dict.Merge(_originalDict);

            // This value can be changed in dialog,
            // so we overwrite it here to consider the changed values.
            dict.Set<int>("PageNo", PageNo);
            return dict;
        }

        /// <summary>
        /// Determines whether the specified key has value.
        /// </summary>
        /// <param name="key">
        /// The key.
        /// </param>
        /// <returns>
        ///   <c>true</c> if the specified key has value; otherwise, <c>false</c>.
        /// </returns>
        public bool HasValue(string key)
        {
            return Contains(key);
        }

        /// <summary>
        /// Loads the specified completed.
        /// </summary>
        /// <param name="completed">
        /// The completed.
        /// </param>
        public override void Load(Action<bool> completed)
        {
            // The request identifies the page by job, client, sheet, page and type. On success the
            // reply is merged into the baseline, and OnPropertyChanged(null) tells bindings that
            // every property may have changed.
            // 複数選択（リスト）で作られた場合は選択ごとに読み込む
            if (SheetNoList != null)
            {
                _load(0, (ret) =>
                {
                    _originalDict.Merge(_originalDictList[0]);
                    completed(ret);
                });
                return;
            }

            PropDict dict = GetOriginalDict();

            ServiceLocator.Job.GetImpositionSpecialPages(dict, (result, res) =>
            {
                if (result == ServiceResult.OK)
                {
                    _originalDict.Merge(res);
                    OnPropertyChanged(null);
                    completed(true);
                    return;
                }
                completed(false);
            });
        }

        /// <summary>
        /// Applies the specified completed.
        /// </summary>
        /// <param name="completed">
        /// The completed.
        /// </param>
        public override void Apply(Action<bool> completed)
        {
            // Only the stock tray needs a stock name; any other tray passes without checks. For
            // example, Tray equal to StockTray with an empty StockName reports the mandatory
            // message and completes with false, and the service is never called.
            PropertyValidator validator = new PropertyValidator();

            // Validate Paper is set
            if (Tray.Equals(StockTray) && string.IsNullOrEmpty(StockName))
            {
                validator.ValidateMandatory(StockName, "JobProps_PaperTray_Stock_NoSelected");
            }
            if (validator.ShowResult() == TalviTec.PPSP.Framework.ValidationResult.Error)
            {
                completed(false);
                return;
            }

            // 複数選択（リスト）で作られた場合は選択ごとに登録する
            if (SheetNoList != null)
            {
                ApplyList(completed);
                return;
            }

            PropDict dict = GetModifyDict();
            // The first attempt never forces. SetImpositionSpecialPages sets Force to true only
            // after the user confirms overwriting an existing entry.
            dict.Add<bool>("Force", false);

            SetImpositionSpecialPages(dict, completed);
        }

        /// <summary>
        /// Sets the imposition special pages.
        /// </summary>
        /// <param name="req">The req.</param>
        /// <param name="completed">
        /// The completed.
        /// </param>
        public void SetImpositionSpecialPages(PropDict req, Action<bool> completed)
        {
            // On failure, the reply flag ErrorAlreadyExist splits the cases. An existing entry
            // with nothing modified counts as success, an existing entry with edits asks for
            // confirmation, and any other failure completes with false.
            ServiceLocator.Job.SetImpositionSpecialPages(req, (result, dict) =>
            {
                if (result == ServiceResult.OK)
                {
                    completed(true);
                    return;
                }
                if (dict.Get<bool>("ErrorAlreadyExist"))
                {
                    // No modified => OK
                    if (!this.Modified)
                    {
                        completed(true);
                        return;
                    }

                    // Yes resends the same request object with Force set to true, going through
                    // this method again with the same completed callback; any other answer
                    // completes with false.
                    AsyncMessageViewBase.NotifyEventHandler handler = (sender, e) =>
                    {
                        if (e.result != AsyncMessageResult.Yes)
                        {
                            completed(false);
                            return;
                        }

                        req.Set<bool>("Force", true);
                        SetImpositionSpecialPages(req, completed);
                    };
                    AsyncMessage.ShowWarningMessage(handler, "imposition_blanksheet_overwrite_confirm");
                    return;
                }
                else
                {
                    completed(false);
                    return;
                }
            });
        }

        /// <summary>
        /// Deletes the imposition all special pages.
        /// </summary>
        /// <param name="jobId">The job identifier.</param>
        /// <param name="completed">
        /// The completed.
        /// </param>
        public static void DeleteImpositionAllSpecialPages(uint jobId, Action<bool> completed)
        {
            // Identifies only the job and client, and DeleteAll true marks the request as covering
            // every special page of the job.
            PropDict req = new PropDict();
            req.Add<uint>("JobId", jobId);
            req.Add<int>("ClientId", SystemConfiguration.Current.ClientUniqueID);
            req.Add<bool>("DeleteAll", true);
            _deleteImpositionSpecialPages(req, completed);
        }

        /// <summary>
        /// Deletes the imposition special pages.
        /// </summary>
        /// <param name="completed">
        /// The completed.
        /// </param>
        public void DeleteImpositionSpecialPages(Action<bool> completed)
        {
            // Uses the full identity from GetOriginalDict, so PageRange must parse here. DeleteAll
            // false marks the request as covering this page only.
            PropDict req = new PropDict();
            req.Merge(GetOriginalDict());
            req.Add<bool>("DeleteAll", false);
            _deleteImpositionSpecialPages(req, completed);
        }

        /// <summary>
        /// Deletes the imposition special pages.
        /// </summary>
        /// <param name="req">
        /// The req.
        /// </param>
        /// <param name="completed">
        /// The completed.
        /// </param>
        private static void _deleteImpositionSpecialPages(PropDict req, Action<bool> completed)
        {
            // Shared by both delete paths; it reports only success or failure and ignores the
            // reply contents.
            ServiceLocator.Job.DeleteImpositionSpecialPages(req, (result, res) =>
            {
                if (result == ServiceResult.OK)
                {
                    completed(true);
                    return;
                }
                completed(false);
            });
        }

        /// <summary>
        /// completed receives the success flag and the ImpositionExceptionPage value from the
        /// reply. That value is read before the result is checked, so the caller gets it on failure
        /// too.
        /// </summary>
        public static void SaveImpositionSpecialPages(uint jobId, Action<bool, bool> completed)
        {
            PropDict req = new PropDict();
            req.Add<uint>("JobId", jobId);
            req.Add<int>("ClientId", SystemConfiguration.Current.ClientUniqueID);
            ServiceLocator.Job.SaveImpositionSpecialPages(req, (result, res) =>
            {
                bool imposition = res.Get<bool>("ImpositionExceptionPage");
                if (result == ServiceResult.OK)
                {
                    completed(true, imposition);
                    return;
                }
                completed(false, imposition);
            });
        }

        /// <summary>
        /// The reply dictionary is passed to completed whether or not the call succeeded.
        /// </summary>
        public static void GetImpositionSpecialPageList(uint jobId, Action<bool, PropDict> completed)
        {
            PropDict req = new PropDict();
            req.Add<uint>("JobId", jobId);
            req.Add<int>("ClientId", SystemConfiguration.Current.ClientUniqueID);
            ServiceLocator.Job.GetImpositionSpecialPageList(req, (result, res) =>
            {
                if (result == ServiceResult.OK)
                {
                    completed(true, res);
                    return;
                }
                completed(false, res);
            });
        }

        /// <summary>
        /// Sends the whole list in one request under SpecialPageList, together with the job and
        /// client.
        /// </summary>
        public static void SetImpositionSpecialPageList(uint jobId, PropArray ary, Action<bool> completed)
        {
            PropDict req = new PropDict();
            req.Add<uint>("JobId", jobId);
            req.Add<int>("ClientId", SystemConfiguration.Current.ClientUniqueID);
            req.Add<PropArray>("SpecialPageList", ary);
            ServiceLocator.Job.SetImpositionSpecialPageList(req, (result, res) =>
            {
                if (result == ServiceResult.OK)
                {
                    completed(true);
                    return;
                }
                completed(false);
            });
        }

        public class ApplyResultInfo
        {
            public bool Result = false;
            public PropDict Data = new PropDict();
        }

        private const int InputTrayStock = 25;
        private const int InputTrayTray4 = 20;
        private const uint PrintColorAuto = 20;
        private const uint PrintDuplexMode = 200;
        private const uint PrintPositionWholeBody = 200;

        private List<PropDict> _originalDictList = new List<PropDict>();

        public ApplyResultInfo ApplyResult = new ApplyResultInfo();
        public bool _isNew = false;

        private List<int> _sheetNo = null;
        private Dictionary<int, PhysicalPagePreviewModel> _selectedItemInfo = null;
        private List<string> _pageRange = null;

        /// <summary>
        /// 複数選択時のシート番号リスト
        /// </summary>
        public List<int> SheetNoList
        {
            get { return _sheetNo; }
            set { _sheetNo = value; }
        }

        /// <summary>
        /// 複数選択時のページ範囲リスト
        /// </summary>
        public List<string> PageRangeList
        {
            get { return _pageRange; }
            set { _pageRange = value; }
        }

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
            SheetNoList = sheetNo;
            _selectedItemInfo = selectedItemInfo;
            JobId = jobId;
            IsDuplex = isDuplex;
            PageRangeList = pageRange;
            _isNew = isNew;

            if (type == ImpositionSpecialPageType.ExceptionPage)
            {
                SelectedItemCount = (uint)PageRangeList.Count();
            }
            else
            {
                SelectedItemCount = (uint)sheetNo.Count();
            }
            // init _originalDictList to make its length and index as same as SelectedItemCount
            _originalDictList = new List<PropDict>();
            for (var i = 0; i < SelectedItemCount; i++)
            {
                _originalDictList.Add(new PropDict());
            }
            _originalDict.Merge(_modifiedDict);
            _modifiedDict = new PropDict();
        }
         private List<string> _previousPageRange = new List<string>();
        
        /// <summary>
        /// ImpositionEditSpecialPageModel constructor
        /// </summary>
        /// <param name="list">original dict</param>
        public ImpositionEditSpecialPageModel(List<PropDict> list)
        {
            SelectedItemCount = (uint)list.Count();
            _originalDictList = new List<PropDict>();

            PageRangeList = new List<string>();
            SheetNoList = new List<int>();

            for (var i = 0; i < list.Count; i++)
            {
                _originalDictList.Add(new PropDict());
            }

            for (var i = 0; i < list.Count; i++)
            {
                PropDict sourceDict = list[i];
                PropDict dict = new PropDict();
                dict.Merge(sourceDict);
                _originalDictList[i] = dict;

                PageRangeList.Add(sourceDict.Get<string>("PageRange"));
                if (sourceDict.Contains("SheetNo"))
                {
                    SheetNoList.Add(sourceDict.Get<int>("SheetNo"));
                }
                else
                {
                    SheetNoList.Add(0);
                }
            }

            _originalDict.Merge(_originalDictList[0]);
        }

        /// <summary>
        /// get selected page number
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public int SelectedPageNo(int index)
        {
            var pageNo = _selectedItemInfo.Keys.ElementAt(index);
            PhysicalPagePreviewModel model = _selectedItemInfo.Values.ElementAt(index);
            if (model.Printing == PhysicalPagePrinting.DUPLEX && model.IsBlankSheet == false)
            {
                if (model.Side == PhysicalPageSide.FRONT)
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

        public CommonInfoEnum.COMM_MEDIA_SIZE GetPaperSizeType(int tray)
        {
            if (tray == InputTrayStock)
            {
                return StockPaperSizeType;
            }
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

        /// <summary>
        /// property SelectedItemCount
        /// </summary>
        public uint SelectedItemCount { get; set; }

        /// <summary>
        /// convert original dict to list
        /// </summary>
        /// <returns></returns>
        public List<PropDict> GetModifyDictList()
        {
            List<PropDict> list = new List<PropDict>();
            for (var i = 0; i < SelectedItemCount; i++)
            {
                list.Add(GetModifyDict(i));
            }
            return list;
        }

        public void SetOriginalDictList(List<PropDict> list)
        {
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
            return _originalDictList;
        }

        public PropDict GetModifyDict(int index)
        {
            PropDict dict = GetOriginalDict(index);
            string[] childPropList = { "JobId", "ClientId", "SheetNo", "PageNo", "PageRange", "IsDuplex", "PaperSizeType", "SpecialPageType" };
            if (_modifiedDict.Length != 0)
            {
                foreach (PropKeyValue item in _modifiedDict.item)
                {
                    if (childPropList.Contains(item.key))
                    {
                        _modifiedDict.Remove(item.key);
                    }
                }
                dict.Merge(_modifiedDict);
            }
            return dict;
        }

        public PropDict GetOriginalDict(int index)
        {
            PropDict dict = new PropDict();
            dict.Add<uint>("JobId", JobId);
            dict.Add<int>("ClientId", SystemConfiguration.Current.ClientUniqueID);
            dict.Add<int>("SheetNo", SheetNoList[index]);
            dict.Add<int>("PageNo", SelectedPageNo(index));
            dict.Add<string>("PageRange", PageRangeList[index]);
            dict.Add<bool>("IsDuplex", IsDuplex);
            dict.Add<CommonInfoEnum.COMM_MEDIA_SIZE>("PaperSizeType", PaperSizeType);
            dict.Add<ImpositionSpecialPageType>("SpecialPageType", SpecialPageType);
            if ((index < _originalDictList.Count) && (_originalDictList[index] != null))
            {
                dict.Merge(_originalDictList[index]);
            }
            dict.Set<int>("PageNo", SelectedPageNo(index));
            return dict;
        }

        /// <summary>
        /// Check whether exception page should be deleted before saving
        /// </summary>
        public bool SpecialPageDeleteFlg
        {
            get
            {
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

        public bool IsPageRangeComparizon(int index, out int resultIndex)
        {
            resultIndex = 0;
            foreach (string pageRange in PageRangeList)
            {
                if ((PreviousPageRange[PageRangeList.IndexOf(pageRange)] != "") && (!PreviousPageRange.Contains(pageRange)))
                {
                    resultIndex = PageRangeList.IndexOf(pageRange);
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
            PropDict req = GetOriginalDict(index);

            _originalDictList[index] = new PropDict();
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
                        _originalDictList[index].Set<CommonInfoEnum.COMM_MEDIA_SIZE>("PaperSizeType", GetPaperSizeType(dict.Get<int>("Tray")));
                    }

                    if (_originalDictList[index].Get<ImpositionSpecialPageType>("SpecialPageType") == ImpositionSpecialPageType.ExceptionPage)
                    {
                        PreviousPageRange.Add(_originalDictList[index].Get<String>("PageRange"));
                        _originalDictList[index].Set<int>("PageRangeMode", 3);
                        _originalDictList[index].Set<String>("PageRange", PageRangeList[index]);
                    }
                    
                    if (index + 1 < SelectedItemCount)
                    {
                        _load(++index, completed);
                        return;
                    }
                    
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
        /// 複数選択（リスト）の適用
        /// </summary>
        private void ApplyList(Action<bool> completed)
        {
            if (SelectedItemCount == 0)
            {
                completed(false);
                return;
            }

            if (SpecialPageType == ImpositionSpecialPageType.ExceptionPage && !_originalDict.Get<bool>("AlreadyExist") && Tray == InputTrayTray4)
            {
                completed(true);
                return;
            }

            int resultIndex = 0;

            if ((SpecialPageType == ImpositionSpecialPageType.ExceptionPage) && (!IsPageRangeComparizon((int)SelectedItemCount, out resultIndex)))
            {
                AsyncMessage.ShowWarningMessage(null, 1, "specialPages_Exceptions_Create_Error", new object[] { PageRangeList[resultIndex] });
                completed(false);
                return;
            }

            if (SpecialPageType == ImpositionSpecialPageType.ExceptionPage && SpecialPageDeleteFlg)
            {
                _deleteImpositionSpecialPages(0, completed);
                return;
            }

            bool force = (SpecialPageType == ImpositionSpecialPageType.InsertSheet) && (!_isNew);

            SetImpositionSpecialPages(0, force, completed);
        }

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
                    AsyncMessage.ShowWarningMessage(null, 1, "specialPages_Exceptions_Create_Error", new object[] { PageRangeList[index] });
                    completed(false);
                    return;
                }
                else if (dict.Get<bool>("ErrorAlreadyExist"))
                {
                    AsyncMessageViewBase.NotifyEventHandler asyncMessageBoxClosed = (sender, e) =>
                    {
                        if (e.result == AsyncMessageResult.Yes)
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
        /// <param name="index">index</param>
        /// <param name="completed">complete callback</param>
        void _deleteImpositionSpecialPages(int index, Action<bool> completed)
        {
            PropDict req = new PropDict();
            req.Merge(GetOriginalDict(index));
            req.Add<bool>("DeleteAll", false);
            ServiceLocator.Job.DeleteImpositionSpecialPages(req, (result, res) =>
            {
                ApplyResult.Data = res;
                ApplyResult.Result = result == ServiceResult.OK;
                if (result == ServiceResult.OK)
                {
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
        /// set impositon special page list
        /// </summary>
        /// <param name="jobId">job id</param>
        /// <param name="ary">original dict list</param>
        /// <param name="completed">completed callback</param>
        public static void SetImpositionSpecialPageList(uint jobId, PropArray ary, Action<bool, PropDict> completed)
        {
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

        public void MergeModifiedDict(PropDict dict)
        {
            _modifiedDict.Merge(dict);
            OnPropertyChanged((string)null);
        }

        public void MergeOriginalDict(PropDict dict)
        {
            _originalDict.Merge(dict);
            OnPropertyChanged((string)null);
        }

        public PropDict GetMergeDict()
        {
            PropDict dict = new PropDict();
            dict.Merge(_originalDict);
            dict.Merge(_modifiedDict);
            return dict;
        }
    }
}
