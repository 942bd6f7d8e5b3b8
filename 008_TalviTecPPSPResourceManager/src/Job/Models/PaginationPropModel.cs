/*
 * Keeps every page-numbering value in two stores at once: the base property dictionary, which the
 * bound getters read, and a PaginationItemModel working copy, which every setter updates too. Each
 * constructor seeds both stores, from defaults, from a caller's dictionary or from an existing
 * saved entry, and chooses the visible panels from the parent model's JobRecListCall. Load
 * rebuilds the dictionary when no factory was given and turns a stored end page of 0 into an empty
 * text box. Apply validates and writes the end page back. It then either adds or edits a named
 * entry through the job service, retrying with a force flag after a duplicate or in-use warning,
 * or hands the modified dictionary to a factory; the completed callback reports the outcome.
 */
using System;
using System.Windows;
using Telerik.Windows.Controls;
using System.Collections.ObjectModel;
using System.Text.RegularExpressions;

using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Platform;
using TalviTec.PPSP.Framework.Platform.Models;

using TalviTec.PPSP.ResourceManager.Job.Pagination;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.Controls;
using CEP = TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// Apply picks its save path from _pageModel.JobRecListCall alone. Zero stores a named entry
    /// through the job service. Any other value sends the modified properties to the factory that
    /// matches the pointing device, so a constructor that set that factory must have been used.
    /// Whether Apply adds or edits is decided by _bNewFlag, which only the item constructor clears.
    /// </summary>
    public class PaginationPropModel : PropsDialogModel
    {
        /// <summary>
        /// Upper bound for the end page. It is kept as text because it is both formatted into the
        /// range error message and parsed to an int for ValidatePageRange, so changing it updates
        /// both at once.
        /// </summary>
        private const String MAXVALUE = "200000";             // 最大値        // 0x13:19:ユーザー定義ページオーダー

        /// <summary>
        /// Parent model shared with the resource list. It supplies JobRecListCall, the selected
        /// record set and the name and comment check. It receives the saved item through orgSelItem
        /// just before its list is refreshed.
        /// </summary>
        private PaginationModel _pageModel;
        /// <summary>
        /// Baseline item. In edit mode it is the entry as loaded and is sent as the old entry to
        /// EditJobResourceList, so the setters must leave it alone. After PaginationItemInit it is
        /// the same object as _pageNewItem, which is harmless because add mode never sends it.
        /// </summary>
        private PaginationItemModel _pageItem = new PaginationItemModel(new PropDict());
        /// <summary>
        /// Working item that every property setter writes to alongside the base dictionary. Apply
        /// sends it to the job service, and ValidateProperty and ValidateEndPage read the start
        /// page, colours and background flag from it.
        /// </summary>
        private PaginationItemModel _pageNewItem;
        /// <summary>
        /// True makes Apply add a new entry with SetJobResourceList; false makes it replace an
        /// existing one with EditJobResourceList. Only the item constructor, given a non-null item,
        /// clears it.
        /// </summary>
        private bool _bNewFlag = true;
        /// <summary>
        /// Mouse-UI factory. In the dock path of Apply it receives "OK" together with the modified
        /// dictionary. Only the first constructor sets it.
        /// </summary>
        private PaginationSettingFactory _factory;
        /// <summary>
        /// Touch factory set only by its own constructor. Apply never calls it, but Load still
        /// counts it when deciding whether a factory was given.
        /// </summary>
        public PaginationTouchSettingFactory factory_touch;
        /// <summary>
        /// Touch job-property factory. Apply uses it in the dock path when the configured pointing
        /// device is touch.
        /// </summary>
        public PaginationTouchJobPropSettingFactory factory_jobprop_touch;
        /// <summary>
        /// Point-size labels for the size combo box. The initializer leaves it null, so every
        /// constructor builds it through CreateFontSizeList.
        /// </summary>
        private ObservableCollection<string> _FontSizeList = null;
        /// <summary>
        /// The default value of the Visibility enum is Visible, so a constructor that never assigns
        /// this field shows the job resource panel.
        /// </summary>
        private Visibility _IsVisibleJobResource;
        /// <summary>
        /// Starts Collapsed and becomes Visible only when a constructor that checks JobRecListCall
        /// finds it nonzero.
        /// </summary>
        private Visibility _IsVisibleJobProp = Visibility.Collapsed;
        /// <summary>
        /// Text behind the end-page box. An empty box means numbering runs to the last page and
        /// stands for a stored 0. The text stays out of both stores until Apply validates and
        /// parses it.
        /// </summary>
        private string _endPage = string.Empty;

        /// <summary>
        /// Backing value for IsBackColorCheck, true while a background colour is chosen. It is set
        /// from the background value or the item at construction, and again by the IsBackTrans and
        /// IsBackColor setters.
        /// </summary>
        private bool _IsBackColorCheck;

        // ダイアログコンストラクタ　SubSettingFactory
        public PaginationPropModel(PropDict props, PaginationSettingFactory factory, PaginationModel model) : base(props)
        {
            // The other constructors leave _factory null. Load treats the absence of all three
            // factories as the case where no caller dictionary exists and rebuilds one.
            _factory = factory;
            _pageModel = model;
            // A JobRecListCall of 0 shows the entry name and comment fields and hides the job
            // property panel. Any other value marks the call from the dock, which swaps the two.
            if( _pageModel.JobRecListCall == 0)
            {
                _IsVisibleJobResource = Visibility.Visible;
                _IsVisibleJobProp = Visibility.Collapsed;
            }
            else
            {
                //ドックからの呼出はジョブレコを隠す
                _IsVisibleJobResource = Visibility.Collapsed;
                _IsVisibleJobProp = Visibility.Visible;
            }
            // The caller's dictionary becomes the original values. The two items keep their
            // defaults, and only the setters copy edited values into the working item afterwards.
            PaginationItemInit(props);
            // The field initializer leaves the list null, so this test always passes and the list
            // is built here.
            if (_FontSizeList == null)
            {
                CreateFontSizeList();
            }
        }

        // ダイアログコンストラクタ　PaginationTouchSettingFactory
        public PaginationPropModel(PropDict props, PaginationTouchSettingFactory factory, PaginationModel model) : base(props)
        {
            // No panel visibility is chosen in this constructor. The job resource panel therefore
            // stays visible and the job property panel collapsed, whatever JobRecListCall holds.
            factory_touch = factory;
            _pageModel = model;
            PaginationItemInit(props);
            if (_FontSizeList == null)
            {
                CreateFontSizeList();
            }
        }

        // ダイアログコンストラクタ　PaginationTouchJobPropSettingFactory
        public PaginationPropModel(PropDict props, PaginationTouchJobPropSettingFactory factory, PaginationModel model) : base(props)
        {
            // Same visibility rule as the mouse constructor; only the stored factory differs.
            // Apply uses that factory in the dock path when the pointing device is touch.
            factory_jobprop_touch = factory;
            _pageModel = model;
            if( _pageModel.JobRecListCall == 0)
            {
                _IsVisibleJobResource = Visibility.Visible;
                _IsVisibleJobProp = Visibility.Collapsed;
            }
            else
            {
                //ドックからの呼出はジョブレコを隠す
                _IsVisibleJobResource = Visibility.Collapsed;
                _IsVisibleJobProp = Visibility.Visible;
            }
            PaginationItemInit(props);
            if (_FontSizeList == null)
            {
                CreateFontSizeList();
            }
        }

        // ジョブレコ設定用コンストラクタ（どこからでも参照）
        public PaginationPropModel(PaginationItemModel item, PaginationModel model)
        {
            // No dictionary comes from the caller here. The original values are built further down
            // from the item, or by PaginationItemInit when the item is null.
            _pageItem = item;
            _pageModel = model;

            if(_pageModel.JobRecListCall == 0)
            {
                _IsVisibleJobResource = Visibility.Visible;
                _IsVisibleJobProp = Visibility.Collapsed;
            }
            else
            {
                //ドックからの呼出はジョブレコを隠す
                _IsVisibleJobResource = Visibility.Collapsed;
                _IsVisibleJobProp = Visibility.Visible;
            }

            if (_FontSizeList == null)
            {
                CreateFontSizeList();
            }

            // A null item means a new entry: defaults are loaded and Apply will add rather than
            // edit. The early return skips the field copy below, which would dereference the null
            // item.
            if (_pageItem == null)
            {
                PaginationItemInit(null);
                _bNewFlag = true;
                return;
            }

            // The working item is a separate field-by-field copy, so edits leave _pageItem intact
            // as the old entry for EditJobResourceList. A property added to PaginationItemModel
            // has to be copied here as well as in ChangeListItem and in the dictionary blocks.
            _pageNewItem = new PaginationItemModel(new PropDict());

            _pageNewItem.JobRecListName = _pageItem.JobRecListName;
            _pageNewItem.JobRecListComment = _pageItem.JobRecListComment;
            _pageNewItem.JobRecListDateTime = _pageItem.JobRecListDateTime;

            _pageNewItem.StartPage = _pageItem.StartPage;
            _pageNewItem.EndPage = _pageItem.EndPage;
            _pageNewItem.StartNumber = _pageItem.StartNumber;
            _pageNewItem.IsAllPage = _pageItem.IsAllPage;
            _pageNewItem.PresetString = _pageItem.PresetString;
            _pageNewItem.PostsetString = _pageItem.PostsetString;
            _pageNewItem.FontName = _pageItem.FontName;
            _pageNewItem.FontSizeId = _pageItem.FontSizeId;
            _pageNewItem.FontColorId = _pageItem.FontColorId;
            _pageNewItem.FontColor_C = _pageItem.FontColor_C;
            _pageNewItem.FontColor_M = _pageItem.FontColor_M;
            _pageNewItem.FontColor_Y = _pageItem.FontColor_Y;
            _pageNewItem.FontColor_K = _pageItem.FontColor_K;
            _pageNewItem.BackTransId = _pageItem.BackTransId;
            _pageNewItem.IsBackTrans = _pageItem.IsBackTrans;
            _pageNewItem.IsBackColor = _pageItem.IsBackColor;
            _pageNewItem.BackColorId = _pageItem.BackColorId;
            _pageNewItem.BackColor_C = _pageItem.BackColor_C;
            _pageNewItem.BackColor_M = _pageItem.BackColor_M;
            _pageNewItem.BackColor_Y = _pageItem.BackColor_Y;
            _pageNewItem.BackColor_K = _pageItem.BackColor_K;
            _pageNewItem.PrintPos_Side1 = _pageItem.PrintPos_Side1;
            _pageNewItem.PrintPos_Side2 = _pageItem.PrintPos_Side2;
            _pageNewItem.PageOffset_X = _pageItem.PageOffset_X;
            _pageNewItem.PageOffset_Y = _pageItem.PageOffset_Y;

            // The dialog dictionary uses its own Pagination key names. Size, colours, background
            // and print positions are stored as uint, which is why the matching getters cast them
            // back to int.
            PropDict dict = new PropDict();
            dict.Add<int>("PaginationStartPage", _pageNewItem.StartPage);
            dict.Add<int>("PaginationEndPage", _pageNewItem.EndPage);
            // An end page of 0 means numbering continues to the last page and shows as an empty
            // box. Any other value shows as its digits, for example 12 becomes "12".
            if(_pageNewItem.EndPage == 0)                           // 0 の場合は最後まで               0x13:19:ユーザー定義ページオーダー
                _endPage = string.Empty;
            else
                _endPage = _pageNewItem.EndPage.ToString();
            dict.Add<int>("PaginationStartNumber", _pageNewItem.StartNumber);
            dict.Add<bool>("PaginationTotalPagePrint", _pageNewItem.IsAllPage);
            dict.Add<string>("PaginationPreString", _pageNewItem.PresetString);
            dict.Add<string>("PaginationPostString", _pageNewItem.PostsetString);
            // PageString previews the number layout: "#/##" when the total page count is printed
            // as well, otherwise just "#".
            if (_pageNewItem.IsAllPage) _PageString = "#/##";
            else _PageString = "#";
            dict.Add<string>("PaginationFontName", _pageNewItem.FontName);
            dict.Add<uint>("PaginationFontSize", (uint)_pageNewItem.FontSizeId);
            dict.Add<uint>("PaginationFontColor", (uint)_pageNewItem.FontColorId);
            dict.Add<uint>("PaginationBackGround", (uint)_pageNewItem.BackTransId);
            dict.Add<uint>("PaginationBackGroundColor", (uint)_pageNewItem.BackColorId);
            dict.Add<uint>("PaginationFrontPosition", (uint)_pageNewItem.PrintPos_Side1);
            dict.Add<uint>("PaginationBackPosition", (uint)_pageNewItem.PrintPos_Side2);
            dict.Add<int>("PaginationDistanceX", _pageNewItem.PageOffset_X);
            dict.Add<int>("PaginationDistanceY", _pageNewItem.PageOffset_Y);

            // The copied values become the original store, and no modifications are recorded yet.
            _originalDict = dict;
            _modifiedDict = new PropDict();

            // Here the colour check follows the item's IsBackColor flag, whereas
            // PaginationItemInit and the IsBackColor getter derive it from the
            // PaginationBackGround value.
            if (_pageNewItem.IsBackColor)
                _IsBackColorCheck = true;
            else
                _IsBackColorCheck = false;

            // Marks edit mode, so Apply calls EditJobResourceList with _pageItem as the old entry
            // and the working copy as the new one.
            _bNewFlag = false;
        }

        //  ジョブレコ登録用(再読込)
        public PaginationPropModel(PaginationModel model)
        {
            // Reload constructor: it always starts from defaults and stays in add mode, because
            // _bNewFlag keeps its initial true.
            _pageModel = model;

            // Only the resource panel's visibility is chosen here; _IsVisibleJobProp keeps its
            // Collapsed initializer in both cases.
            if (_pageModel.JobRecListCall == 0)
            {
                _IsVisibleJobResource = Visibility.Visible;
            }
            else
            {
                _IsVisibleJobResource = Visibility.Collapsed;
            }

            if (_FontSizeList == null)
            {
                CreateFontSizeList();
            }

            // Builds default items and an original dictionary from them. No factory is set, so
            // Load later rebuilds an equal dictionary from _pageItem.
            PaginationItemInit(null);

            // The defaults set IsBackColor to false, so the check always starts off on this path.
            if (_pageItem.IsBackColor)
            {
                _IsBackColorCheck = true;
            }
            else
            {
                _IsBackColorCheck = false;
            }
        }

        /// <summary>
        /// Resets both items to defaults and builds the original dictionary, either from those
        /// defaults or, when props is given, by taking props itself. It also derives the colour
        /// check and the PageString preview from whichever dictionary results.
        /// </summary>
        private void PaginationItemInit( PropDict props )
        {
            _pageItem = new PaginationItemModel(new PropDict());

            // The default entry name is the dated string that the current international
            // preferences return, so a new entry never starts with an empty name.
            _pageItem.JobRecListName = InternationalPreference.Current.getCurrentDatedString();
            _pageItem.JobRecListComment = "";
            _pageItem.JobRecListDateTime = "";

            // Defaults: numbering runs from page 1 to the last page (EndPage 0), starting at
            // number 1, with no total page count and no text before or after the number.
            _pageItem.StartPage = 1;
            _pageItem.EndPage = 0;
            _pageItem.StartNumber = 1;
            _pageItem.IsAllPage = false;
            _pageItem.PresetString = "";
            _pageItem.PostsetString = "";
            _pageItem.FontName = "GothicBBB-Medium-83pv-RKSJ-H";
            _pageItem.FontSizeId = 10;
            _pageItem.FontColorId = 0;
            _pageItem.FontColor_C = 0;
            _pageItem.FontColor_M = 0;
            _pageItem.FontColor_Y = 0;
            _pageItem.FontColor_K = 1;
            _pageItem.BackTransId = 0;
            // The background defaults to transparent: BackTransId 0 and IsBackTrans true, with
            // IsBackColor false, which the IsBackTrans and IsBackColor getters also read from the
            // 0.
            _pageItem.IsBackTrans = true;
            _pageItem.IsBackColor = false;
            _pageItem.BackColorId = 1;
            _pageItem.BackColor_C = 0;
            _pageItem.BackColor_M = 0;
            _pageItem.BackColor_Y = 0;
            _pageItem.BackColor_K = 0;
            _pageItem.PrintPos_Side1 = 1;
            _pageItem.PrintPos_Side2 = 1;
            // Both offsets default to 2834 in the stored unit, which PageOffset_X and PageOffset_Y
            // convert for display.
            _pageItem.PageOffset_X = 2834;
            _pageItem.PageOffset_Y = 2834;

            _pageNewItem = new PaginationItemModel(new PropDict());
            // From here on both fields refer to the same object, so setter edits also show through
            // _pageItem. Add mode never sends _pageItem as an old entry, so the shared object does
            // no harm there.
            _pageNewItem = _pageItem;

            PropDict dict = new PropDict();
            //from job dock pop-up.
            if (props == null)
            {
                // A null props also arrives from the reload constructor and from the item
                // constructor when its item is null. The defaults are written under the dialog's
                // key names with the same uint casts as elsewhere.
                dict.Add<int>("PaginationStartPage", _pageItem.StartPage);
                dict.Add<int>("PaginationEndPage", _pageItem.EndPage);
                dict.Add<int>("PaginationStartNumber", _pageItem.StartNumber);
                dict.Add<bool>("PaginationTotalPagePrint", _pageItem.IsAllPage);
                dict.Add<string>("PaginationPreString", _pageItem.PresetString);
                dict.Add<string>("PaginationPostString", _pageItem.PostsetString);
                dict.Add<string>("PaginationFontName", _pageItem.FontName);
                dict.Add<uint>("PaginationFontSize", (uint)_pageItem.FontSizeId);
                dict.Add<uint>("PaginationFontColor", (uint)_pageItem.FontColorId);
                dict.Add<uint>("PaginationBackGround", (uint)_pageItem.BackTransId);
                dict.Add<uint>("PaginationBackGroundColor", (uint)_pageItem.BackColorId);
                dict.Add<uint>("PaginationFrontPosition", (uint)_pageItem.PrintPos_Side1);
                dict.Add<uint>("PaginationBackPosition", (uint)_pageItem.PrintPos_Side2);
                dict.Add<int>("PaginationDistanceX", _pageItem.PageOffset_X);
                dict.Add<int>("PaginationDistanceY", _pageItem.PageOffset_Y);
            }
            else
            {
                // The caller's dictionary object itself becomes the original values. The items
                // keep the defaults above until setters change them.
                dict = props;
            }

            // A background value of 0 means transparent, so the colour check starts off; any other
            // value turns it on.
            if (dict.Get<uint>("PaginationBackGround") == 0)
            {
                _IsBackColorCheck = false;
            }
            else
            {
                _IsBackColorCheck = true;
            }

            // Resetting _modifiedDict discards modifications from any earlier initialisation of
            // the same model.
            _originalDict = dict;
            _modifiedDict = new PropDict();

            // 一括ページ番号をつける状態にする
            if (_originalDict.Get<bool>("PaginationTotalPagePrint"))
            {
                _PageString = "#/##";
            }
            else
            {
                _PageString = "#";
            }
        }

        /// <summary>
        /// Prepares the dialog before it shows and always reports success. Without any factory the
        /// original dictionary is rebuilt from _pageItem. For an edited entry, _pageItem holds the
        /// same values that were copied into _pageNewItem.
        /// </summary>
        public override void Load( Action<bool> completed )
        {
            // All three factories being null means the item or the reload constructor was used.
            // The dictionary built there is replaced by one with the same keys and values taken
            // from _pageItem.
            if (_factory == null && factory_touch == null && factory_jobprop_touch == null)
            {
                PropDict dict = new PropDict();
                dict.Add<int>("PaginationStartPage", _pageItem.StartPage);
                dict.Add<int>("PaginationEndPage", _pageItem.EndPage);
                dict.Add<int>("PaginationStartNumber", _pageItem.StartNumber);
                dict.Add<bool>("PaginationTotalPagePrint", _pageItem.IsAllPage);
                dict.Add<string>("PaginationPreString", _pageItem.PresetString);
                dict.Add<string>("PaginationPostString", _pageItem.PostsetString);
                dict.Add<string>("PaginationFontName", _pageItem.FontName);
                dict.Add<uint>("PaginationFontSize", (uint)_pageItem.FontSizeId);
                dict.Add<uint>("PaginationFontColor", (uint)_pageItem.FontColorId);
                dict.Add<uint>("PaginationBackGround", (uint)_pageItem.BackTransId);
                dict.Add<uint>("PaginationBackGroundColor", (uint)_pageItem.BackColorId);
                dict.Add<uint>("PaginationFrontPosition", (uint)_pageItem.PrintPos_Side1);
                dict.Add<uint>("PaginationBackPosition", (uint)_pageItem.PrintPos_Side2);
                dict.Add<int>("PaginationDistanceX", _pageItem.PageOffset_X);
                dict.Add<int>("PaginationDistanceY", _pageItem.PageOffset_Y);

                _originalDict = dict;
                _modifiedDict = new PropDict();
            }

            // 0 の場合で空白表示                0x13:19:ユーザー定義ページオーダー
            if (base.Get<int>("PaginationEndPage") == 0)
                EndPage = string.Empty;
            else
                EndPage = base.Get<int>("PaginationEndPage").ToString();

            // By this point EndPage has been filled from the stored value: 0 gives an empty box
            // and 25 gives "25". The callback always receives true.
            completed.Invoke(true);
        }

        /// <summary>
        /// Validates, parses the end page, checks the entry name and comment through the parent
        /// model, then saves. completed receives true on success and false on failure. In the error
        /// branches it runs only once the message box closes with OK, or with Yes for the in-use
        /// warning.
        /// </summary>
        public override void Apply( Action<bool> completed )
        {
            // Failed validation has already shown its message, so Apply only reports false and
            // touches neither store.
            if (!ValidateProperty())
            {
                completed.Invoke(false);
                return;
            }

            // ページRange項目 設定
            int iEndPage = 0;
            // ValidateProperty has accepted any non-empty text, so Int32.Parse sees a whole
            // number. For example "" gives 0, "-1" gives -1 and "30" gives 30.
            if (!string.IsNullOrEmpty(EndPage))
            {
                iEndPage = Int32.Parse(EndPage);
            }
            else
            {
                // 空白の場合は、最後のページという意味で 0 を設定
                iEndPage = 0;
            }

            // The parsed value goes into both stores, so the item sent to the service and the base
            // dictionary agree on the end page.
            _pageNewItem.EndPage = iEndPage;
            base.Set<int>("PaginationEndPage", _pageNewItem.EndPage);

            // bRet and nRet are captured by every nested callback below and overwritten by each
            // service reply, so completed reports the latest reply. The dock path leaves bRet at
            // its initial true.
            bool bRet = true;
            int nRet = 0;
            // Resource type code passed unchanged to every SetJobResourceList and
            // EditJobResourceList call in this method.
            int type = 14;

            //ジョブレコーダカウンタ名とコメントの入力チェック(設定共通)
            _pageModel.ValidateJobResource(_pageNewItem.JobRecListName, _pageNewItem.JobRecListComment, _pageModel.JobRecListCall, result_data =>
            {
                // The name and comment check runs in every mode, the dock path included; a save
                // follows only when it succeeds.
                if (result_data)
                {
                    // Flattened copy of the working item keyed by the item's property names. Its
                    // JobRecListName also supplies the entry name shown in the add messages.
                    PropDict list = this.ChangeListItem(_pageNewItem);

                    // JobRecListCall 0 saves to the record set selected in the parent model. Any
                    // other value takes the dock branch further down, which stores nothing and
                    // passes _modifiedDict to factory_jobprop_touch for touch input or to _factory
                    // otherwise.
                    if (_pageModel.JobRecListCall == 0)
                    {
                        // New entry: the first call passes false as the force flag, so an existing
                        // entry with the same name is reported rather than replaced.
                        if (this._bNewFlag)
                        {
                            //新規登録
                            ServiceLocator.Job.SetJobResourceList(type
                                                                , _pageModel.JobRecSetSelect.JobRecSetName
                                                                , list
                                                                , false
                                                                , SystemConfiguration.Current.ClientUniqueID
                                                                , result =>
                                                                {
                                                                    // The reply carries bResult for success and nDetail
                                                                    // for the error code that chooses the message.
                                                                    bRet = result.Get<bool>("bResult");
                                                                    nRet = result.Get<int>("nDetail");

                                                                    if (!bRet)
                                                                    {
                                                                        switch (nRet)
                                                                        {

                                                                            // The selected record set is gone. The message names
                                                                            // both the set and the entry, and no retry is
                                                                            // offered.
                                                                            case (int)SettingCommonModel.JOB_RESOURCE_ERROR.RSCSET_NOT_EXIST:
                                                                                {
                                                                                    // 0x13:21 ジョブレコーダ内にデータなし
                                                                                    AsyncMessage.ShowErrorMessage(
                                                                                     (sender, e) =>
                                                                                     {
                                                                                         // completed runs only when the message closes with
                                                                                         // OK. Every error message in this method follows the
                                                                                         // same rule.
                                                                                         if (e.result == AsyncMessageResult.OK)
                                                                                         {
                                                                                             completed.Invoke(bRet);
                                                                                         }
                                                                                     },
                                                                                     "jobRes_ResourceList_Recset_NotExist_Add_Error",
                                                                                     _pageModel.JobRecSetSelect.JobRecSetName, list.Get<string>("JobRecListName"));
                                                                                    break;
                                                                                }
                                                                            // Same name already stored: a warning asks whether
                                                                            // to overwrite, and OK repeats the add with the
                                                                            // force flag set to true.
                                                                            case (int)SettingCommonModel.JOB_RESOURCE_ERROR.RSC_EXIST:
                                                                                //0x13:3 設定重複
                                                                                AsyncMessage.ShowWarningMessage(
                                                                                (sender, e) =>
                                                                                {
                                                                                    if (e.result == AsyncMessageResult.OK)
                                                                                    {
                                                                                        // Forced add with the same record set and list as
                                                                                        // before, now passing true so the existing entry is
                                                                                        // replaced.
                                                                                        ServiceLocator.Job.SetJobResourceList(type
                                                                                            , _pageModel.JobRecSetSelect.JobRecSetName
                                                                                            , list
                                                                                            , true
                                                                                            , SystemConfiguration.Current.ClientUniqueID
                                                                                            , force_result =>
                                                                                            {
                                                                                                // The forced reply replaces bRet and nRet, so
                                                                                                // completed reports the forced outcome, not the
                                                                                                // first one.
                                                                                                bRet = force_result.Get<bool>("bResult");
                                                                                                nRet = force_result.Get<int>("nDetail");

                                                                                                if (!bRet)
                                                                                                {
                                                                                                    switch (nRet)
                                                                                                    {
                                                                                                        // Even a forced add can find the record set gone;
                                                                                                        // the edit variant of the message is shown.
                                                                                                        case (int)SettingCommonModel.JOB_RESOURCE_ERROR.RSCSET_NOT_EXIST:
                                                                                                            {
                                                                                                                // 0x13:21 ジョブレコーダ内にデータなし
                                                                                                                AsyncMessage.ShowErrorMessage(
                                                                                                                 (sender_force, e_force) =>
                                                                                                                 {
                                                                                                                     if (e_force.result == AsyncMessageResult.OK)
                                                                                                                     {
                                                                                                                         completed.Invoke(bRet);
                                                                                                                     }
                                                                                                                 },
                                                                                                                 "jobRes_ResourceList_Recset_NotExist_Edit_Error",
                                                                                                                 _pageModel.JobRecSetSelect.JobRecSetName, list.Get<string>("JobRecListName"));
                                                                                                                break;
                                                                                                            }
                                                                                                        // A forced add can also fail with codes from the
                                                                                                        // common error set. Each case shows an edit message
                                                                                                        // naming the entry.
                                                                                                        case (int)SettingCommonModel.JOB_RESOURCE_ERROR.RSC_MODIFY_NG:
                                                                                                            {
                                                                                                                //0x11:19 操作不可
                                                                                                                AsyncMessage.ShowErrorMessage(
                                                                                                                (sender_force, e_force) =>
                                                                                                                {
                                                                                                                    if (e_force.result == AsyncMessageResult.OK)
                                                                                                                    {
                                                                                                                        completed.Invoke(bRet);
                                                                                                                    }
                                                                                                                },
                                                                                                                "jobRes_ResourceList_Modify_NG_Edit_Error",
                                                                                                                list.Get<string>("JobRecListName"));
                                                                                                                break;
                                                                                                            }
                                                                                                        // Shows the in-use message for the entry and reports
                                                                                                        // false after OK, with no further retry.
                                                                                                        case (int)SettingCommonModel.JOB_RESOURCE_ERROR.RSC_USING:
                                                                                                            {
                                                                                                                //0x11:8 別端末でアクセス中
                                                                                                                AsyncMessage.ShowErrorMessage(
                                                                                                                (sender_force, e_force) =>
                                                                                                                {
                                                                                                                    if (e_force.result == AsyncMessageResult.OK)
                                                                                                                    {
                                                                                                                        completed.Invoke(bRet);
                                                                                                                    }
                                                                                                                },
                                                                                                                "jobRes_ResourceList_RscUsing_Edit_Error",
                                                                                                                list.Get<string>("JobRecListName"));
                                                                                                                break;
                                                                                                            }

                                                                                                        // Any other code after a forced add shows the
                                                                                                        // general edit error.
                                                                                                        default:
                                                                                                            {
                                                                                                                AsyncMessage.ShowErrorMessage(
                                                                                                                 (sender_force, e_force) =>
                                                                                                                 {
                                                                                                                     if (e_force.result == AsyncMessageResult.OK)
                                                                                                                     {
                                                                                                                         completed.Invoke(bRet);
                                                                                                                     }
                                                                                                                 },
                                                                                                                 "jobRes_ResourceList_Edit_Error",
                                                                                                                 list.Get<string>("JobRecListName"));
                                                                                                                break;
                                                                                                            }
                                                                                                    }
                                                                                                }
                                                                                                else
                                                                                                {
                                                                                                    // On success the parent model takes the saved item
                                                                                                    // as its selection and reloads its list before
                                                                                                    // completed(true). The same three steps end every
                                                                                                    // successful branch in this method.
                                                                                                    _pageModel.orgSelItem = _pageNewItem;
                                                                                                    _pageModel.JobResourceListRefresh();
                                                                                                    completed.Invoke(bRet);
                                                                                                }
                                                                                            });
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        // Declining the overwrite ends Apply with false and
                                                                                        // makes no second service call.
                                                                                        bRet = false;
                                                                                        completed.Invoke(bRet);
                                                                                    }
                                                                                }, "jobRes_ResourceList_Already", list.Get<string>("JobRecListName"));
                                                                                break;
                                                                            // The record set has reached its entry limit; the
                                                                            // error is shown and no retry is offered.
                                                                            case (int)SettingCommonModel.JOB_RESOURCE_ERROR.RSC_MAXENTRY:
                                                                                {
                                                                                    //0x13:4 登録数最大エラー
                                                                                    AsyncMessage.ShowErrorMessage(
                                                                                        (sender, e) =>
                                                                                        {
                                                                                            if (e.result == AsyncMessageResult.OK)
                                                                                            {
                                                                                                completed.Invoke(bRet);
                                                                                            }
                                                                                        },
                                                                                        "jobRes_ResourceList_MaxEntry_Add_Error",
                                                                                        list.Get<string>("JobRecListName"));
                                                                                    break;
                                                                                }
                                                                            // Storage capacity is exhausted; the error is shown
                                                                            // and no retry is offered.
                                                                            case (int)SettingCommonModel.JOB_RESOURCE_ERROR.DISKFULL:
                                                                                {
                                                                                    // 0x13:18 登録容量オーバー
                                                                                    AsyncMessage.ShowErrorMessage(
                                                                                     (sender, e) =>
                                                                                     {
                                                                                         if (e.result == AsyncMessageResult.OK)
                                                                                         {
                                                                                             completed.Invoke(bRet);
                                                                                         }
                                                                                     },
                                                                                     "jobRes_ResourceList_DiskFull_Add_Error",
                                                                                     list.Get<string>("JobRecListName"));
                                                                                    break;
                                                                                }
                                                                            // Any other code is reported as a failed add for the
                                                                            // entry name.
                                                                            default:
                                                                                {
                                                                                    //0x12:2 登録失敗
                                                                                    AsyncMessage.ShowErrorMessage(
                                                                                        (sender, e) =>
                                                                                        {
                                                                                            if (e.result == AsyncMessageResult.OK)
                                                                                            {
                                                                                                completed.Invoke(bRet);
                                                                                            }
                                                                                        },
                                                                                        "jobRes_ResourceList_Add_Error",
                                                                                        list.Get<string>("JobRecListName"));
                                                                                    break;
                                                                                }
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        _pageModel.orgSelItem = _pageNewItem;
                                                                        _pageModel.JobResourceListRefresh();
                                                                        completed.Invoke(bRet);
                                                                    }
                                                                });
                        }
                        else
                        {
                            //編集
                            PropDict list_dist = this.ChangeListItem(_pageNewItem);
                            // list_src is built from _pageItem, the entry as loaded, and tells the
                            // service which entry to replace; list_dist holds the edited values.
                            PropDict list_src = this.ChangeListItem(_pageItem);

                            bool bSameName = false;
                            // bSameName tells the service whether the entry keeps its name. For
                            // example, editing entry "A" without renaming gives true, while
                            // renaming it to "B" gives false.
                            if (list_src.Get<string>("JobRecListName").Equals(list_dist.Get<string>("JobRecListName")))
                            {
                                bSameName = true;
                            }

                            // The first edit passes bSameName as its flag; every retry below
                            // passes true instead.
                            ServiceLocator.Job.EditJobResourceList(type
                                                                    , _pageModel.JobRecSetSelect.JobRecSetName
                                                                    , list_src       //old item
                                                                    , list_dist      //new item
                                                                    , bSameName    //Flag for the same name item between old and new.
                                                                    , SystemConfiguration.Current.ClientUniqueID
                                                                    , result =>
                                                                    {
                                                                        // The edit reply is read the same way as the add
                                                                        // reply: bResult for success, nDetail for the
                                                                        // reason.
                                                                        bRet = result.Get<bool>("bResult");
                                                                        nRet = result.Get<int>("nDetail");

                                                                        if (!bRet)
                                                                        {
                                                                            switch (nRet)
                                                                            {
                                                                                // The new name clashes with another entry. After OK
                                                                                // on the warning the edit is repeated with the flag
                                                                                // set to true; any other answer ends with false.
                                                                                case (int)SettingCommonModel.JOB_RESOURCE_ERROR.RSC_EXIST:
                                                                                    {
                                                                                        //0x13:1 名称重複
                                                                                        AsyncMessage.ShowWarningMessage(
                                                                                        (sender, e) =>
                                                                                        {
                                                                                            if (e.result == AsyncMessageResult.OK)
                                                                                            {
                                                                                                // Forced edit with the same old and new
                                                                                                // dictionaries, so the clashing entry is replaced.
                                                                                                ServiceLocator.Job.EditJobResourceList(type,
                                                                                                    _pageModel.JobRecSetSelect.JobRecSetName,
                                                                                                     list_src
                                                                                                    , list_dist
                                                                                                    , true
                                                                                                    , SystemConfiguration.Current.ClientUniqueID
                                                                                                    , force_result =>
                                                                                                    {
                                                                                                        // The forced reply decides what completed reports.
                                                                                                        bRet = force_result.Get<bool>("bResult");
                                                                                                        nRet = force_result.Get<int>("nDetail");

                                                                                                        if (!bRet)
                                                                                                        {
                                                                                                            switch (nRet)
                                                                                                            {
                                                                                                                // The forced edit is refused because the entry
                                                                                                                // cannot be selected; the message uses the new name.
                                                                                                                case (int)SettingCommonModel.JOB_RESOURCE_ERROR.RSC_MODIFY_NG:
                                                                                                                    {
                                                                                                                        //0x11:19 操作不可
                                                                                                                        AsyncMessage.ShowErrorMessage(
                                                                                                                        (sender_force, e_force) =>
                                                                                                                        {
                                                                                                                            if (e_force.result == AsyncMessageResult.OK)
                                                                                                                            {
                                                                                                                                completed.Invoke(bRet);
                                                                                                                            }
                                                                                                                        },
                                                                                                                        "jobRes_ResourceList_Modify_NG_Edit_Error",
                                                                                                                        list_dist.Get<string>("JobRecListName"));
                                                                                                                        break;
                                                                                                                    }
                                                                                                                // The forced edit is refused because the entry is
                                                                                                                // being edited elsewhere; the message uses the old
                                                                                                                // name.
                                                                                                                case (int)SettingCommonModel.JOB_RESOURCE_ERROR.RSC_LOCKED:
                                                                                                                    {
                                                                                                                        //0x11:8 別端末でアクセス中（編集中）
                                                                                                                        AsyncMessage.ShowErrorMessage(
                                                                                                                        (sender_force, e_force) =>
                                                                                                                        {
                                                                                                                            if (e_force.result == AsyncMessageResult.OK)
                                                                                                                            {
                                                                                                                                completed.Invoke(bRet);
                                                                                                                            }
                                                                                                                        },
                                                                                                                        "jobRes_ResourceList_Locked_Edit_Error",
                                                                                                                        list_src.Get<string>("JobRecListName"));
                                                                                                                        break;
                                                                                                                    }

                                                                                                                // Any other code after the forced edit shows the
                                                                                                                // general edit error with the old name.
                                                                                                                default:
                                                                                                                    {
                                                                                                                        AsyncMessage.ShowErrorMessage(
                                                                                                                         (sender_force, e_force) =>
                                                                                                                         {
                                                                                                                             if (e_force.result == AsyncMessageResult.OK)
                                                                                                                             {
                                                                                                                                 completed.Invoke(bRet);
                                                                                                                             }
                                                                                                                         },
                                                                                                                         "jobRes_ResourceList_Edit_Error",
                                                                                                                         list_src.Get<string>("JobRecListName"));
                                                                                                                        break;
                                                                                                                    }
                                                                                                            }
                                                                                                        }
                                                                                                        else
                                                                                                        {
                                                                                                            // Success after the forced rename ends like every
                                                                                                            // other successful save.
                                                                                                            _pageModel.orgSelItem = _pageNewItem;
                                                                                                            _pageModel.JobResourceListRefresh();
                                                                                                            completed.Invoke(bRet);
                                                                                                        }
                                                                                                    });

                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                // Declining the overwrite ends Apply with false and
                                                                                                // makes no second service call.
                                                                                                bRet = false;
                                                                                                completed.Invoke(bRet);
                                                                                            }
                                                                                        }, "jobRes_ResourceList_Already", list_dist.Get<string>("JobRecListName"));
                                                                                        break;
                                                                                    }
                                                                                // The first edit is refused because the entry cannot
                                                                                // be selected; no retry is offered.
                                                                                case (int)SettingCommonModel.JOB_RESOURCE_ERROR.RSC_MODIFY_NG:
                                                                                    {
                                                                                        //0x11:19 操作不可
                                                                                        AsyncMessage.ShowErrorMessage(
                                                                                        (sender, e) =>
                                                                                        {
                                                                                            if (e.result == AsyncMessageResult.OK)
                                                                                            {
                                                                                                completed.Invoke(bRet);
                                                                                            }
                                                                                        },
                                                                                        "jobRes_ResourceList_Modify_NG_Edit_Error",
                                                                                        list_dist.Get<string>("JobRecListName"));
                                                                                        break;
                                                                                    }

                                                                                // The entry is being edited elsewhere; the message
                                                                                // names the old entry and no retry is offered.
                                                                                case (int)SettingCommonModel.JOB_RESOURCE_ERROR.RSC_LOCKED:
                                                                                    {
                                                                                        //0x11:8 別端末でアクセス中（編集中）
                                                                                        AsyncMessage.ShowErrorMessage(
                                                                                        (sender, e) =>
                                                                                        {
                                                                                            if (e.result == AsyncMessageResult.OK)
                                                                                            {
                                                                                                completed.Invoke(bRet);
                                                                                            }
                                                                                        },
                                                                                        "jobRes_ResourceList_Locked_Edit_Error",
                                                                                        list_src.Get<string>("JobRecListName"));
                                                                                        break;
                                                                                    }
                                                                                // The entry is in use elsewhere. Unlike the other
                                                                                // warnings, this one is answered Yes or otherwise,
                                                                                // and Yes forces the edit with the flag set to true.
                                                                                case (int)SettingCommonModel.JOB_RESOURCE_ERROR.RSC_USING:
                                                                                    {
                                                                                        //0x11:8 別端末でアクセス中
                                                                                        AsyncMessage.ShowWarningMessage(
                                                                                        (sender, e) =>
                                                                                        {
                                                                                            if (e.result == AsyncMessageResult.Yes)
                                                                                            {
                                                                                                ServiceLocator.Job.EditJobResourceList(type
                                                                                                    , _pageModel.JobRecSetSelect.JobRecSetName
                                                                                                    , list_src
                                                                                                    , list_dist
                                                                                                    , true
                                                                                                    , SystemConfiguration.Current.ClientUniqueID
                                                                                                    , force_result =>
                                                                                                    {
                                                                                                        // The forced reply decides the outcome; being locked
                                                                                                        // for editing elsewhere is the only code with its
                                                                                                        // own message here.
                                                                                                        bRet = force_result.Get<bool>("bResult");
                                                                                                        nRet = force_result.Get<int>("nDetail");

                                                                                                        if (!bRet)
                                                                                                        {
                                                                                                            switch (nRet)
                                                                                                            {
                                                                                                                case (int)SettingCommonModel.JOB_RESOURCE_ERROR.RSC_LOCKED:
                                                                                                                    {
                                                                                                                        //0x11:8 別端末でアクセス中（編集中）
                                                                                                                        AsyncMessage.ShowErrorMessage(
                                                                                                                        (sender_force, e_force) =>
                                                                                                                        {
                                                                                                                            if (e_force.result == AsyncMessageResult.OK)
                                                                                                                            {
                                                                                                                                completed.Invoke(bRet);
                                                                                                                            }
                                                                                                                        },
                                                                                                                        "jobRes_ResourceList_Locked_Edit_Error",
                                                                                                                        list_src.Get<string>("JobRecListName"));
                                                                                                                        break;
                                                                                                                    }

                                                                                                                // Any other code after this forced edit shows the
                                                                                                                // general edit error.
                                                                                                                default:
                                                                                                                    {
                                                                                                                        AsyncMessage.ShowErrorMessage(
                                                                                                                         (sender_force, e_force) =>
                                                                                                                         {
                                                                                                                             if (e_force.result == AsyncMessageResult.OK)
                                                                                                                             {
                                                                                                                                 completed.Invoke(bRet);
                                                                                                                             }
                                                                                                                         },
                                                                                                                         "jobRes_ResourceList_Edit_Error",
                                                                                                                         list_src.Get<string>("JobRecListName"));
                                                                                                                        break;
                                                                                                                    }
                                                                                                            }
                                                                                                        }
                                                                                                        else
                                                                                                        {
                                                                                                            // Success after forcing past the in-use state ends
                                                                                                            // like every other successful save.
                                                                                                            _pageModel.orgSelItem = _pageNewItem;
                                                                                                            _pageModel.JobResourceListRefresh();
                                                                                                            completed.Invoke(bRet);
                                                                                                        }
                                                                                                    });
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                // Any answer other than Yes reports bRet, which the
                                                                                                // failed first reply has already set to false.
                                                                                                completed.Invoke(bRet);
                                                                                            }
                                                                                        }, 12, 8, "jobRes_ResourceList_RscUsing_Force_Edit", list_src.Get<string>("JobRecListName"));
                                                                                        break;
                                                                                    }

                                                                                // Any other code from the first edit shows the
                                                                                // general edit error for the old name.
                                                                                default:
                                                                                    {
                                                                                        AsyncMessage.ShowErrorMessage(
                                                                                         (sender, e) =>
                                                                                         {
                                                                                             if (e.result == AsyncMessageResult.OK)
                                                                                             {
                                                                                                 completed.Invoke(bRet);
                                                                                             }
                                                                                         },
                                                                                         "jobRes_ResourceList_Edit_Error",
                                                                                         list_src.Get<string>("JobRecListName"));
                                                                                        break;
                                                                                    }
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            // A successful first edit hands the working item to
                                                                            // the parent model and refreshes its list.
                                                                            _pageModel.orgSelItem = _pageNewItem;
                                                                            _pageModel.JobResourceListRefresh();
                                                                            completed.Invoke(bRet);
                                                                        }
                                                                    });
                        }
                    }
                    else
                    {
                        //ドックからの呼出(ジョブプロパティー)はレスポンス取得して登録しない
                        if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
                        {
                            //タッチUI用の呼出
                            factory_jobprop_touch.SetFactoryProps("OK", _modifiedDict);
                        }
                        else
                        {
                            //マウスUI用の呼出
                            _factory.SetFactoryProps("OK", _modifiedDict);
                        }
                        // Reached after the factory call above. bRet still holds its initial true,
                        // because no service call ran in the dock path.
                        completed.Invoke(bRet);
                    }
                    // The return keeps the failure lines below for the case where the name and
                    // comment check failed.
                    return;
                }

                // Name or comment rejected by ValidateJobResource: nothing is saved and completed
                // receives false.
                bRet = false;
                completed.Invoke(bRet);
                return;
            });
        }

        /// <summary>
        /// Fills the size list with fourteen localized labels from 6 to 32 points in ascending
        /// order; the combo box shows them in this order.
        /// </summary>
        private void CreateFontSizeList()
        {
            _FontSizeList = new ObservableCollection<string>();

            _FontSizeList.Add(ComboStrings.jobRes_fontsize_6pt);
            _FontSizeList.Add(ComboStrings.jobRes_fontsize_7pt);
            _FontSizeList.Add(ComboStrings.jobRes_fontsize_8pt);
            _FontSizeList.Add(ComboStrings.jobRes_fontsize_9pt);
            _FontSizeList.Add(ComboStrings.jobRes_fontsize_10pt);
            _FontSizeList.Add(ComboStrings.jobRes_fontsize_11pt);
            _FontSizeList.Add(ComboStrings.jobRes_fontsize_12pt);
            _FontSizeList.Add(ComboStrings.jobRes_fontsize_14pt);
            _FontSizeList.Add(ComboStrings.jobRes_fontsize_16pt);
            _FontSizeList.Add(ComboStrings.jobRes_fontsize_18pt);
            _FontSizeList.Add(ComboStrings.jobRes_fontsize_20pt);
            _FontSizeList.Add(ComboStrings.jobRes_fontsize_24pt);
            _FontSizeList.Add(ComboStrings.jobRes_fontsize_28pt);
            _FontSizeList.Add(ComboStrings.jobRes_fontsize_32pt);
        }

        /// <summary>
        /// Flattens an item into the form the job service takes. Keys are the item's own property
        /// names and ids stay int, unlike the Pagination keys and uint ids of the dialog
        /// dictionary. Apply uses it for the new values and, in edit mode, for the old entry.
        /// </summary>
        private PropDict ChangeListItem(PaginationItemModel listItem)
        {
            PropDict dict = new PropDict();

            dict.Add<string>("JobRecListName", listItem.JobRecListName);
            dict.Add<string>("JobRecListComment", listItem.JobRecListComment);
            dict.Add<int>("StartPage", listItem.StartPage);
            dict.Add<int>("EndPage", listItem.EndPage);
            dict.Add<int>("StartNumber", listItem.StartNumber);
            dict.Add<bool>("IsAllPage", listItem.IsAllPage);
            dict.Add<string>("PresetString", listItem.PresetString);
            dict.Add<string>("PostsetString", listItem.PostsetString);
            dict.Add<string>("FontName", listItem.FontName);
            dict.Add<int>("FontSizeId", listItem.FontSizeId);
            dict.Add<int>("FontColorId", listItem.FontColorId);
            dict.Add<int>("FontColor_C", listItem.FontColor_C);
            dict.Add<int>("FontColor_M", listItem.FontColor_M);
            dict.Add<int>("FontColor_Y", listItem.FontColor_Y);
            dict.Add<int>("FontColor_K", listItem.FontColor_K);
            dict.Add<int>("BackTransId", listItem.BackTransId);
            dict.Add<bool>("IsBackTrans", listItem.IsBackTrans);
            dict.Add<bool>("IsBackColor", listItem.IsBackColor);
            dict.Add<int>("BackColorId", listItem.BackColorId);
            dict.Add<int>("BackColor_C", listItem.BackColor_C);
            dict.Add<int>("BackColor_M", listItem.BackColor_M);
            dict.Add<int>("BackColor_Y", listItem.BackColor_Y);
            dict.Add<int>("BackColor_K", listItem.BackColor_K);
            dict.Add<int>("PrintPos_Side1", listItem.PrintPos_Side1);
            dict.Add<int>("PrintPos_Side2", listItem.PrintPos_Side2);
            dict.Add<int>("PageOffset_X", listItem.PageOffset_X);
            dict.Add<int>("PageOffset_Y", listItem.PageOffset_Y);

            return dict;
        }

        //ジョブレコ名称入力フィールド
        public string JobRecListNameProp
        {
            // Returns empty text instead of failing when no working item exists. The setter has no
            // such check and relies on every constructor having set _pageNewItem.
            get
            {
                string name = "";

                if (_pageNewItem != null)
                {
                    name = _pageNewItem.JobRecListName;
                }
                return name;
            }
            set
            {
                _pageNewItem.JobRecListName = value;
            }
        }
        //ジョブレココメント入力フィールド
        public string JobRecListCommentProp
        {
            // Comment text, handled like the name: it lives only in the working item and is
            // checked together with the name by ValidateJobResource in Apply.
            get
            {
                string name = "";

                if (_pageNewItem != null)
                {
                    name = _pageNewItem.JobRecListComment;
                }
                return name;
            }
            set
            {
                _pageNewItem.JobRecListComment = value;
            }
        }

        /// <summary>
        /// Fixed at construction; no change notification is raised for it.
        /// </summary>
        public Visibility IsVisibleJobResource
        {
            get
            {
                return _IsVisibleJobResource;
            }
        }

        /// <summary>
        /// Visible only when a constructor that checks JobRecListCall found it nonzero.
        /// </summary>
        public Visibility IsVisibleJobProp
        {
            get
            {
                return _IsVisibleJobProp;
            }
        }

        /// <summary>
        /// The getter reads the base dictionary, and the setter writes the working item first and
        /// then the dictionary with the same value. The other editable properties follow this
        /// pattern. ValidateEndPage compares against the item's copy of the start page.
        /// </summary>
        public int StartPage
        {
            get
            {
                return base.Get<int>("PaginationStartPage");
            }
            set
            {
                _pageNewItem.StartPage = value;
                base.Set<int>("PaginationStartPage", _pageNewItem.StartPage);
            }
        }

        /// <summary>
        /// Bound as text so the box can stay empty. The value reaches the stores only in Apply,
        /// after validation, and a change is announced on every set.
        /// </summary>
        public string EndPage
        {
            get
            {
                return _endPage;
            }
            set
            {
                _endPage = value;
                OnPropertyChanged("EndPage");
            }
        }

        /// <summary>
        /// Same two-store pattern as StartPage; ValidateProperty applies no range check to it.
        /// </summary>
        public int StartNumber
        {
            get
            {
                return base.Get<int>("PaginationStartNumber");
            }
            set
            {
                _pageNewItem.StartNumber = value;
                base.Set<int>("PaginationStartNumber", _pageNewItem.StartNumber);
            }
        }

        /// <summary>
        /// Besides updating both stores, the setter refreshes the PageString preview to "#/##" for
        /// true or "#" for false and announces it.
        /// </summary>
        public bool IsAllPage
        {
            get
            {
                return base.Get<bool>("PaginationTotalPagePrint");
            }
            set
            {
                bool val = value;
                _pageNewItem.IsAllPage = val;
                base.Set<bool>("PaginationTotalPagePrint", _pageNewItem.IsAllPage);
                if (val)
                    _PageString = "#/##";
                else
                    _PageString = "#";
                OnPropertyChanged("PageString");
            }
        }

        /// <summary>
        /// Preview text kept in step with the total-page flag by the item constructor,
        /// PaginationItemInit and the IsAllPage setter.
        /// </summary>
        private string _PageString = "#";
        /// <summary>
        /// Read-only; its changes are announced by the IsAllPage setter.
        /// </summary>
        public string PageString
        {
            get { return _PageString; }
        }

        public string PresetString
        {
            get
            {
                return base.Get<string>("PaginationPreString");
            }
            set
            {
                _pageNewItem.PresetString = value;
                base.Set<string>("PaginationPreString", _pageNewItem.PresetString);
            }
        }

        public string PostsetString
        {
            get
            {
                return base.Get<string>("PaginationPostString");
            }
            set
            {
                _pageNewItem.PostsetString = value;
                base.Set<string>("PaginationPostString", _pageNewItem.PostsetString);
            }
        }

        /// <summary>
        /// Read from FontListInfo.Current on every access rather than held by this model.
        /// </summary>
        public ObservableCollection<FontItemModel> FontNameList
        {
            get
            {
                return FontListInfo.Current.AllFontsList;
            }
        }

        /// <summary>
        /// The chosen font name goes into both stores unchanged; no check against FontNameList
        /// happens here.
        /// </summary>
        public string FontName
        {
            get
            {
                return base.Get<string>("PaginationFontName");
            }
            set
            {
                _pageNewItem.FontName = value;
                base.Set<string>("PaginationFontName", _pageNewItem.FontName);
            }
        }

        /// <summary>
        /// The list built at construction; it is never rebuilt afterwards.
        /// </summary>
        public ObservableCollection<string> FontSizeList
        {
            get
            {
                return _FontSizeList;
            }
        }

        /// <summary>
        /// The dictionary holds uint and the item holds int, so the setter casts to int for the
        /// item and back to uint for the dictionary.
        /// </summary>
        public uint FontSizeId
        {
            get
            {
                return base.Get<uint>("PaginationFontSize");
            }
            set
            {
                uint val = value;
                _pageNewItem.FontSizeId = (int)val;
                base.Set<uint>("PaginationFontSize", (uint)_pageNewItem.FontSizeId);
            }
        }

        /// <summary>
        /// Exposed as int over a uint store. ValidateProperty compares the item's value with
        /// BackColorId when a background colour is on.
        /// </summary>
        public int FontColorId
        {
            get
            {
                uint iFontColorId = base.Get<uint>("PaginationFontColor");
                return (int)iFontColorId;
            }
            set
            {
                _pageNewItem.FontColorId = value;
                base.Set<uint>("PaginationFontColor", (uint)_pageNewItem.FontColorId);
            }
        }

        /// <summary>
        /// IsBackTrans and IsBackColor both derive from the single PaginationBackGround value, 0
        /// for transparent and anything else for a colour, so they read as opposite options. For
        /// example, a stored 1 reads IsBackTrans false and IsBackColor true.
        /// </summary>
        public bool IsBackTrans
        {
            get
            {
                bool itemflg = true;

                uint PaginationBackGround = base.Get<uint>("PaginationBackGround");
                if (PaginationBackGround == 0)
                {
                    itemflg = true;
                }
                else
                {
                    itemflg = false;
                }
                return itemflg;
            }
            // true stores 0 and turns the colour check off, while false stores 1 and turns it on.
            // IsBackColorCheck is announced here because its own setter raises nothing.
            set
            {
                _pageNewItem.IsBackTrans = value;

                if (_pageNewItem.IsBackTrans)
                {
                    _IsBackColorCheck = false;
                    _pageNewItem.BackTransId = 0;
                }
                else
                {
                    _IsBackColorCheck = true;
                    _pageNewItem.BackTransId = 1;
                }

                base.Set<uint>("PaginationBackGround", (uint)_pageNewItem.BackTransId);
                OnPropertyChanged("IsBackColorCheck");
            }
        }

        public bool IsBackColor
        {
            get
            {
                bool itemflg = true;

                uint PaginationBackGround = base.Get<uint>("PaginationBackGround");
                if (PaginationBackGround == 0)
                {
                    itemflg = false;
                }
                else
                {
                    itemflg = true;
                }
                return itemflg;
            }
            set
            {
                // Mirror of IsBackTrans. It also sets _pageNewItem.IsBackColor, which
                // ValidateProperty reads for the same-colour check; true stores 1 and false stores
                // 0.
                _pageNewItem.IsBackColor = value;

                if (_pageNewItem.IsBackColor)
                {
                    _IsBackColorCheck = true;
                    _pageNewItem.BackTransId = 1;
                }
                else
                {
                    _IsBackColorCheck = false;
                    _pageNewItem.BackTransId = 0;
                }

                base.Set<uint>("PaginationBackGround", (uint)_pageNewItem.BackTransId);
                OnPropertyChanged("IsBackColorCheck");
            }
        }

        /// <summary>
        /// Background colour id, stored as uint. It matters only while IsBackColor is on, both for
        /// printing and for the same-colour check.
        /// </summary>
        public int BackColorId
        {
            get
            {
                uint iBackColorId = base.Get<uint>("PaginationBackGroundColor");
                return (int)iBackColorId;
            }
            set
            {
                _pageNewItem.BackColorId = value;
                base.Set<uint>("PaginationBackGroundColor", (uint)_pageNewItem.BackColorId);
            }
        }

        // IsBackColorチェックボックスのIsEnabled色設定は逆転する
        public bool IsBackColorCheck
        {
            // Plain field access with no notification; IsBackTrans and IsBackColor announce the
            // change after updating the field.
            get { return _IsBackColorCheck; }
            set { _IsBackColorCheck = value; }
        }

        /// <summary>
        /// Front-side print position id, stored as uint like the other ids.
        /// </summary>
        public int PrintPos_Side1
        {
            get
            {
                uint iPrintPos_Side1 = base.Get<uint>("PaginationFrontPosition");
                return (int)iPrintPos_Side1;
            }
            set
            {
                _pageNewItem.PrintPos_Side1 = value;
                base.Set<uint>("PaginationFrontPosition", (uint)_pageNewItem.PrintPos_Side1);
            }
        }

        /// <summary>
        /// Back-side counterpart of PrintPos_Side1, kept in its own key.
        /// </summary>
        public int PrintPos_Side2
        {
            get
            {
                uint iPrintPos_Side2 = base.Get<uint>("PaginationBackPosition");
                return (int)iPrintPos_Side2;
            }
            set
            {
                _pageNewItem.PrintPos_Side2 = value;
                base.Set<uint>("PaginationBackPosition", (uint)_pageNewItem.PrintPos_Side2);
            }
        }

        /// <summary>
        /// Unit label from the current preferences wrapped in brackets, so a unit text U reads
        /// "(U)".
        /// </summary>
        public string PageUnit
        {
            get
            {
                return "(" + InternationalPreference.Current.CurrentUnit + ")";
            }
        }

        /// <summary>
        /// Offsets are stored as int in internal units and converted for display by ConvertCepToUi,
        /// with 2 passed as given. The setter converts the typed text back with ConvertUiToCep
        /// before updating both stores.
        /// </summary>
        public string PageOffset_X
        {
            get
            {
                int iPageOffset_X = base.Get<int>("PaginationDistanceX");
                return InternationalPreference.Current.ConvertCepToUi(iPageOffset_X, 2);
            }
            set
            {
                string val = value;
                int page_offset_x = 0;
                page_offset_x = InternationalPreference.Current.ConvertUiToCep(val);
                _pageNewItem.PageOffset_X = page_offset_x;
                base.Set<int>("PaginationDistanceX", _pageNewItem.PageOffset_X);
            }
        }

        /// <summary>
        /// Same conversion as PageOffset_X, applied to the vertical distance.
        /// </summary>
        public string PageOffset_Y
        {
            get
            {
                int iPageOffset_Y = base.Get<int>("PaginationDistanceY");
                return InternationalPreference.Current.ConvertCepToUi(iPageOffset_Y, 2);
            }
            set
            {
                string val = value;
                int page_offset_y = 0;
                page_offset_y = InternationalPreference.Current.ConvertUiToCep(val);
                _pageNewItem.PageOffset_Y = page_offset_y;
                base.Set<int>("PaginationDistanceY", _pageNewItem.PageOffset_Y);
            }
        }

        //入力チェック
        public bool ValidateProperty()
        {
            // The checks run in order and stop at the first hard failure, each showing its message
            // at once: end-page format, then the page range against MAXVALUE, then font against
            // background colour. Apply saves nothing when this returns false.
            PropertyValidator validator = new PropertyValidator();

            //0x13:19:ユーザー定義ページオーダー


            // ページRange項目
            if (!string.IsNullOrEmpty(EndPage))
            {
                // An empty end page means the last page and skips this check. Otherwise
                // ValidateEndPage must accept the text; for example "0" or "abc" fails here.
                if (!ValidateEndPage(EndPage))
                {
                    validator.AddErrorString("PaginationEndPage_err_msg");  // 0～200000の範囲で入力してください。
                    validator.ShowErrorMessages();
                    return false;
                }
            }

            // ページ番号の最大値の入力チェック、Range項目の入力チェック。(最大は200000)
            string max_messages = string.Format(ValidationStrings.EndPage_max_range_err_msg, MAXVALUE);
            // Receives the end-page text, the limit 200000 parsed from MAXVALUE and the formatted
            // message. This line does not return on its own; the final ShowResult on the same
            // validator gives the answer.
            validator.ValidatePageRange(EndPage, Int32.Parse(MAXVALUE), max_messages);

            // 背景色指定で、背景色と文字色が同一の場合
            if (_pageNewItem.IsBackColor && _pageNewItem.FontColorId == _pageNewItem.BackColorId)
            {
                validator.AddErrorString("jobRes_Font_and_Back_Color_Same");    // F001-01-128用
                validator.ShowErrorMessages();  // 文字色と背景色に同じ色は指定できません。
                return false;
            }

            // Any remaining validator state is shown here, and only Success counts as valid.
            return validator.ShowResult() == TalviTec.PPSP.Framework.ValidationResult.OK;     // 未入力のメッセージ表示
        }

        /// <summary>
        /// Accepts an optional minus sign followed by digits, then allows only -2, -1 or a positive
        /// page no earlier than the working item's StartPage. With StartPage 3: "-1" true, "-3"
        /// false, "0" false, "2" false, "5" true, "abc" false.
        /// </summary>
        public bool ValidateEndPage(string str)
        {
            // The pattern also matches the empty string and a lone "-". The caller never passes
            // empty text, and the lone minus is rejected below.
            Regex rg_sprint = new Regex(@"^-?[0-9]*$");
            MatchCollection matches = rg_sprint.Matches(str);

            if (0 < matches.Count)   // 数値
            {
                // "-" satisfies the pattern but cannot be parsed, so it is rejected before
                // Int32.Parse runs.
                if ("-".Equals(str))    // "-"のみは、NG
                {
                    return false;
                }
                else
                {
                    try
                    {
                        // Values below -2 and 0 itself are rejected; "-0" also parses to 0 and
                        // fails. -2 and -1 pass without a start-page comparison.
                        if (Int32.Parse(str) < -2 || Int32.Parse(str) == 0)     // -2 よりも小さい、0 の場合NG
                        {
                            return false;
                        }
                        else
                        {
                            // Only positive pages are compared with the start page. For example,
                            // an end page of 4 with StartPage 4 passes, and 3 fails.
                            if (Int32.Parse(str) > 0)   // プラス値の場合開始ページと比較
                            {
                                if (Int32.Parse(str) < _pageNewItem.StartPage)
                                {
                                    return false;
                                }
                            }
                        }
                    }
                    catch (OverflowException)       // int.MaxValue以上の場合
                    {
                        // Digits beyond the int range, for example "9999999999", make Int32.Parse
                        // throw OverflowException and are rejected here.
                        return false;
                    }
                }
            }
            else     // 数値以外
            {
                // Any other character, for example "1.5" or " 3", fails the pattern and is
                // rejected.
                return false;
            }

            return true;
        }
        private CEP.PropDict _props;

        /// <summary>
        /// Fills a new recipe with the service defaults. If the service fails, it uses fixed local
        /// defaults instead. The name defaults to the current date string, and the comment and time
        /// start empty.
        /// </summary>
        private void PaginationItemInit(CEP.PropDict props, Action<bool> completed)
        {
            _pageItem = new PaginationItemModel(new CEP.PropDict());
            _pageItem.JobRecListName = InternationalPreference.Current.getCurrentDatedString();
            _pageItem.JobRecListComment = "";
            _pageItem.JobRecListDateTime = "";

            // For Undo Current Setting
            _pageItem.DisplayName = _pageItem.JobRecListName;
            _pageItem.DisplayComment = _pageItem.JobRecListComment;

            int detailtype = (int)SettingCommonModel.JOB_RESOURCE_ID.PAGINATION;
            bool bRet = true;
            int nRet = 0;

            ServiceLocator.Job.GetDefaultJobResourceList(detailtype, (result) =>
            {
                bRet = result.Get<bool>("bResult");
                nRet = result.Get<int>("nDetail");

                if (bRet)
                {
                    // Data for a new recipe was obtained from the platinum service.
                    _pageItem.StartPage       = result.Get<int>("StartPage");
                    _pageItem.EndPage         = result.Get<int>("EndPage");
                    _pageItem.StartNumber     = result.Get<int>("StartNumber");
                    _pageItem.IsAllPage       = result.Get<bool>("IsAllPage");
                    _pageItem.PresetString    = result.Get<string>("PresetString");
                    _pageItem.PostsetString   = result.Get<string>("PostsetString");
                    _pageItem.FontName        = result.Get<string>("FontName");
                    _pageItem.FontSizeId      = result.Get<int>("FontSizeId");
                    _pageItem.FontColorId     = result.Get<int>("FontColorId");
                    _pageItem.FontColor_C     = 0;
                    _pageItem.FontColor_M     = 0;
                    _pageItem.FontColor_Y     = 0;
                    _pageItem.FontColor_K     = 1;
                    _pageItem.BackTransId     = result.Get<int>("BackTransId");
                    // The item keeps a BackTransId and two flags. The flags are always derived
                    // from the id so they never disagree: 0 means transparent, and anything else
                    // means a colour background.
                    if (_pageItem.BackTransId == 0) {
                       _pageItem.IsBackTrans = true;
                       _pageItem.IsBackColor = false;
                   }
                   else {
                       _pageItem.IsBackTrans = false;
                       _pageItem.IsBackColor = true;
                   }
                   _pageItem.BackColorId     = result.Get<int>("BackColorId");
                   _pageItem.BackColor_C     = 0;
                   _pageItem.BackColor_M     = 0;
                   _pageItem.BackColor_Y     = 0;
                   _pageItem.BackColor_K     = 0;
                   _pageItem.PrintPos_Side1  = result.Get<int>("PrintPos_Side1");
                   _pageItem.PrintPos_Side2  = result.Get<int>("PrintPos_Side2");
                   _pageItem.PageOffset_X    = result.Get<int>("PageOffset_X");
                   _pageItem.PageOffset_Y    = result.Get<int>("PageOffset_Y");
                }
                else
                {
                    //Setting
                    _pageItem.StartPage       = 1;
                    _pageItem.EndPage         = 0;
                    _pageItem.StartNumber     = 1;
                    _pageItem.IsAllPage       = false;
                    _pageItem.PresetString    = "";
                    _pageItem.PostsetString   = "";
                    _pageItem.FontName        = "GothicBBB-Medium-83pv-RKSJ-H";
                    _pageItem.FontSizeId      = 10;
                    _pageItem.FontColorId     = 0;
                    _pageItem.FontColor_C     = 0;
                    _pageItem.FontColor_M     = 0;
                    _pageItem.FontColor_Y     = 0;
                    _pageItem.FontColor_K     = 1;
                    _pageItem.BackTransId     = 0;
                    _pageItem.IsBackTrans     = true;
                    _pageItem.IsBackColor     = false;
                    _pageItem.BackColorId     = 1;
                    _pageItem.BackColor_C     = 0;
                    _pageItem.BackColor_M     = 0;
                    _pageItem.BackColor_Y     = 0;
                    _pageItem.BackColor_K     = 0;
                    _pageItem.PrintPos_Side1  = 1;
                    _pageItem.PrintPos_Side2  = 1;
                    _pageItem.PageOffset_X    = 2834;
                    _pageItem.PageOffset_Y    = 2834;
                }

                // new list
                _pageNewItem = new PaginationItemModel(new CEP.PropDict());
                // This makes _pageNewItem the same object as _pageItem, so edits to the new recipe
                // go to _pageItem as well. The instance created just above is discarded.
                _pageNewItem = _pageItem;

                //Generate the original value of inherited _originalDict
                CEP.PropDict returnDict = new CEP.PropDict();

                // When no properties are given, the baseline comes from the defaults. Given
                // properties are used as they stand. The uint casts match the types the getters
                // read, because Get<uint> must find the same type that was stored.
                if (props == null)
                {
                    returnDict.Add("PaginationStartPage", _pageItem.StartPage);
                    returnDict.Add("PaginationEndPage", _pageItem.EndPage);
                    returnDict.Add("PaginationStartNumber", _pageItem.StartNumber);
                    returnDict.Add("PaginationTotalPagePrint", _pageItem.IsAllPage);
                    returnDict.Add("PaginationPreString", _pageItem.PresetString);
                    returnDict.Add("PaginationPostString", _pageItem.PostsetString);
                    returnDict.Add("PaginationFontName", _pageItem.FontName);
                    returnDict.Add("PaginationFontSize", (uint)_pageItem.FontSizeId);
                    returnDict.Add("PaginationFontColor", (uint)_pageItem.FontColorId);
                    returnDict.Add("PaginationBackGround", (uint)_pageItem.BackTransId);
                    returnDict.Add("PaginationBackGroundColor", (uint)_pageItem.BackColorId);
                    returnDict.Add("PaginationFrontPosition", (uint)_pageItem.PrintPos_Side1);
                    returnDict.Add("PaginationBackPosition", (uint)_pageItem.PrintPos_Side2);
                    returnDict.Add("PaginationDistanceX", _pageItem.PageOffset_X);
                    returnDict.Add("PaginationDistanceY", _pageItem.PageOffset_Y);
                }
                else
                {
                    returnDict = props;
                }


                // Touch Panel Print Setting
                if (returnDict.Get<uint>("PaginationBackGround") == 0)
                {
                    this.IsBackColorCheck = false;
                }
                else
                {
                    this.IsBackColorCheck = true;
                }

                // _originalDict is the baseline, and a new empty _modifiedDict starts change
                // tracking. These must be set before completed, because the property getters read
                // through Get.
                this._originalDict = returnDict;
                this._modifiedDict = new CEP.PropDict();
                // The preview pattern is "# / ##" when total pages are printed, and "#" otherwise.
                if (this._originalDict.Get<bool>("PaginationTotalPagePrint")) {
                    this._PageString = "# / ##";
                }
                else {
                    this._PageString = "#";
                }

                completed(true);
                return;
            });
        }
    }
}
