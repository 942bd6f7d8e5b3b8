/*
 * Backs a dialog that edits a pagination recipe: start page, end page, start number, total-page
 * form, text before and after the number, font, colours, background, print positions and offsets.
 * Load fills a working item, _pageNewItem, from one of three sources: a stored recipe item, a
 * property dictionary, or service defaults. It also records the starting values in _originalDict
 * under "Pagination..." keys. Each bound property writes an edit both into _pageNewItem and
 * through the base Get/Set store under the same key. Apply validates the input, then does one of
 * two things: it saves the item to the selected resource set as a new or edited recipe, with
 * confirm-and-retry dialogs on conflicts, or it hands _modifiedDict to a settings factory.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Views;
using InternationalGeneral = TalviTec.PPSP.Framework.InternationalPreference;
using TalviTec.PPSP.Framework.Platform;
using TalviTec.PPSP.Framework.Platform.Models;
using TalviTec.PPSP.Framework;
using CEP = TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework.Controls;
using TalviTec.PPSP.ResourceManager.Job.Pagination;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// Most settings have two working copies: the PaginationItemModel fields used when saving a
    /// recipe, and the keyed values behind Get/Set used by the bindings. Each setter updates both
    /// so they stay matched. Setters dereference _pageNewItem, which only Load or
    /// PaginationItemInit assigns, so Load must complete before any edit is written.
    /// </summary>
    public class PaginationPropModel : PropsDialogModel
    {
        // Max Value of End Page
        const string MAXVALUE = "200000";
        /// <summary>
        /// Owner list model. Its JobRecListCall of 0 selects the recipe save path in Apply, and any
        /// other value selects the factory path. It also receives the saved item and the refresh
        /// call after a successful save.
        /// </summary>
        private PaginationModel _pageModel;
        /// <summary>
        /// Recipe as it was before editing; in the edit path of Apply it becomes the source
        /// dictionary passed beside the edited one. Every constructor starts it as an empty item
        /// from this initializer; the item constructor replaces it and the model-only constructor
        /// sets it to null.
        /// </summary>
        private PaginationItemModel _pageItem = new PaginationItemModel(new CEP.PropDict());
        /// <summary>
        /// Working copy that the dialog edits and that Apply validates against and saves; it is
        /// null until Load runs.
        /// </summary>
        private PaginationItemModel _pageNewItem;
        /// <summary>
        /// Chooses between adding a new recipe (true) and editing an existing one (false) in Apply.
        /// Load sets it true only when it creates a recipe from defaults, and false in every other
        /// case.
        /// </summary>
        private bool _bNewFlag = true;
        /// <summary>
        /// Used on the non-recipe Apply path when the pointing device is not touch; only the first
        /// constructor sets it.
        /// </summary>
        private PaginationSettingFactory _factory;
        /// <summary>
        /// Set only by its own constructor. Apply never reads it, but a non-null value makes Load
        /// take its values from _props instead of from _pageItem.
        /// </summary>
        public PaginationTouchSettingFactory factory_touch;
        /// <summary>
        /// Used on the non-recipe Apply path when the pointing device is touch; only the third
        /// constructor sets it.
        /// </summary>
        public PaginationTouchJobPropSettingFactory factory_jobprop_touch;
        /// <summary>
        /// Font size labels, built by CreateFontSizeList in every constructor.
        /// </summary>
        private ObservableCollection<string> _FontSizeList;
        /// <summary>
        /// Property dictionary given to the first three constructors; when it is non-null, Load
        /// reads each pagination value from it. The model-only and item constructors leave it null.
        /// </summary>
        private CEP.PropDict _props;

        /// <summary>
        /// Visibility of the recipe-list controls, set from JobRecListCall by most constructors.
        /// The touch settings constructor never assigns it, so it keeps the enum default, which is
        /// Visible in WPF.
        /// </summary>
        private Visibility _IsVisibleJobResource;
        private Visibility _IsVisibleJobProp = Visibility.Collapsed;

        // Touch Panel Print Setting
        private bool _IsBackColorCheck;

        /// <summary>
        /// Text form of the end page shown in the edit box. Empty text stands for an end page of 0,
        /// and Apply parses the text back into an int.
        /// </summary>
        private string _endPage = string.Empty;
        /// <summary>
        /// Holds the total-page form when PaginationTotalPagePrint is true and the plain form
        /// otherwise.
        /// </summary>
        private string _PageString = "#"; //"#" or "# / ##"

        /// <summary>
        /// Constructor for the non-touch settings factory. JobRecListCall decides which control
        /// group shows: with 0 the recipe-list fields are visible and the job property fields
        /// hidden; any other value reverses this.
        /// </summary>
        public PaginationPropModel(CEP.PropDict props, PaginationSettingFactory factory, PaginationModel model)
            : base(props)
        {
            this._factory = factory;
            this._pageModel = model;
            this._props = props;
            //Call from JobResource Recipe List if _pageModel.JobRecListCall is false
            if (this._pageModel.JobRecListCall == 0)
            {
                _IsVisibleJobResource = Visibility.Visible;
                _IsVisibleJobProp = Visibility.Collapsed;
            }
            else
            {
                _IsVisibleJobResource = Visibility.Collapsed;
                _IsVisibleJobProp = Visibility.Visible;
            }
            // The list field is always null at this point, so the size list is built once for each
            // new model.
            if (this._FontSizeList == null)
                CreateFontSizeList();
        }

        /// <summary>
        /// Touch settings constructor: stores the touch factory and props but sets no visibility.
        /// The recipe-list group therefore stays at the default Visible, and the job property group
        /// stays Collapsed from its initializer.
        /// </summary>
        public PaginationPropModel(CEP.PropDict props, PaginationTouchSettingFactory factory, PaginationModel model)
            : base(props)
        {
            this.factory_touch = factory;
            this._pageModel = model;
            this._props = props;
            if (this._FontSizeList == null)
                CreateFontSizeList();
        }

        /// <summary>
        /// Touch job property constructor, with the same visibility rule as the non-touch factory
        /// constructor. On a touch device, Apply's factory path calls factory_jobprop_touch, which
        /// only this constructor sets.
        /// </summary>
        public PaginationPropModel(CEP.PropDict props, PaginationTouchJobPropSettingFactory factory, PaginationModel model)
            : base(props)
        {
            this.factory_jobprop_touch = factory;
            this._pageModel = model;
            this._props = props;
            //Call from JobResource Recipe List if _pageModel.JobRecListCall is false
            if (this._pageModel.JobRecListCall == 0)
            {
                _IsVisibleJobResource = Visibility.Visible;
                _IsVisibleJobProp = Visibility.Collapsed;
            }
            else
            {
                _IsVisibleJobResource = Visibility.Collapsed;
                _IsVisibleJobProp = Visibility.Visible;
            }
            if (this._FontSizeList == null)
                CreateFontSizeList();
        }


        /// <summary>
        /// Edit constructor for an existing recipe: the item becomes _pageItem, _props stays null
        /// and no factory is set. Load therefore copies every field of the item into a fresh
        /// working copy, and Apply's edit path sends both versions.
        /// </summary>
        public PaginationPropModel(PaginationItemModel item, PaginationModel model)
            : base()
        {
            this._pageItem = item;
            this._pageModel = model;
            //Call from JobResource Recipe List if _pageModel.JobRecListCall is false
            if (this._pageModel.JobRecListCall == 0)
            {
                _IsVisibleJobResource = Visibility.Visible;
                _IsVisibleJobProp = Visibility.Collapsed;
            }
            else
            {
                _IsVisibleJobResource = Visibility.Collapsed;
                _IsVisibleJobProp = Visibility.Visible;
            }
            if (this._FontSizeList == null)
                CreateFontSizeList();
        }

        /// <summary>
        /// No props and no item are given. _pageItem is cleared at the end, so Load fills a new
        /// recipe with the defaults.
        /// </summary>
        public PaginationPropModel(PaginationModel model)
        {
            // The job property group keeps its Collapsed initializer here; only the recipe-list
            // group follows JobRecListCall.
            this._pageModel = model;
            //Call from JobResource Recipe List if _pageModel.JobRecListCall is false
            if (this._pageModel.JobRecListCall == 0) {
                _IsVisibleJobResource = Visibility.Visible;
            }
            else {
                _IsVisibleJobResource = Visibility.Collapsed;
            }
            if (this._FontSizeList == null) 
                CreateFontSizeList();

            // _pageItem is still the empty item from the field initializer at this point, so this
            // check reads that empty item's flag before the field is cleared. PaginationItemInit
            // sets IsBackColorCheck again once the defaults arrive.
            if (_pageItem.IsBackColor) 
            {
                this._IsBackColorCheck = true;
            }
            else 
            {
                this._IsBackColorCheck = false;
            }
            // A null _pageItem together with a null _props is the exact case in which Load runs
            // PaginationItemInit.
            this._pageItem = null;
        }

        /// <summary>
        /// Builds a new recipe from service defaults, or from fixed values when the service reports
        /// failure. It then seeds _originalDict, resets _modifiedDict, sets IsBackColorCheck and
        /// PageString, and calls completed(true). All of this runs inside the
        /// GetDefaultJobResourceList callback, so the caller sees the new values only once
        /// completed is invoked.
        /// </summary>
        private void PaginationItemInit(CEP.PropDict props, Action<bool> completed)
        {
            _pageItem = new PaginationItemModel(new CEP.PropDict());
            // The new recipe is named with the current dated string from the international
            // preferences, and its comment and date are left empty.
            _pageItem.JobRecListName = InternationalGeneral.Current.getCurrentDatedString();
            _pageItem.JobRecListComment = "";
            _pageItem.JobRecListDateTime = "";

            // For Undo Current Setting
            _pageItem.DisplayName = _pageItem.JobRecListName;
            // DisplayName and DisplayComment mirror the stored name and comment; the name
            // properties write both, and ChangeListItem sends both to the service.
            _pageItem.DisplayComment = _pageItem.JobRecListComment;

            // Recipe type code passed to the job service, both for this default lookup and for
            // every save call in Apply.
            int detailtype = (int)CEP.cepDetailRecTypeDef.cepDetailRecPagination;
            bool bRet = true;
            int nRet = 0;

            // The result dictionary carries "bResult" and "nDetail", and on success the pagination
            // values under the same names as the item's properties.
            ServiceLocator.Job.GetDefaultJobResourceList(detailtype, (result) =>
            {
                bRet = result.Get<bool>("bResult");
                nRet = result.Get<int>("nDetail");

                // When "bResult" is true, every value below that is not fixed comes from the
                // service result; otherwise the whole fallback block is used instead.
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
                    // The font colour's CMYK parts are not read from the service. They are fixed
                    // to 0, 0, 0, 1 here, in the fallback block and in the props path of Load,
                    // while all background parts are 0.
                    _pageItem.FontColor_C     = 0;
                    _pageItem.FontColor_M     = 0;
                    _pageItem.FontColor_Y     = 0;
                    _pageItem.FontColor_K     = 1;
                    _pageItem.BackTransId     = result.Get<int>("BackTransId");
                    // BackTransId sets both background flags. A value of 0 gives a transparent
                    // background (IsBackTrans true, IsBackColor false). Any other value gives a
                    // colour background; for example, BackTransId 1 yields IsBackTrans false and
                    // IsBackColor true.
                    if (_pageItem.BackTransId == 0) {
                       _pageItem.IsBackTrans = true;
                       _pageItem.IsBackColor = false;
                   }
                   else {
                       _pageItem.IsBackTrans = false;
                       _pageItem.IsBackColor = true;
                   }
                   // The background colour id is read whatever BackTransId holds, so a colour
                   // stays set even for a transparent background.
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
                    // Fallback values used when the service reports failure. An EndPage of 0
                    // matches the empty end-page text, and _endPage keeps its empty initial value
                    // on this path.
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
                    // The fallback background is transparent (BackTransId 0), with BackColorId 1
                    // held as the colour used if the user switches to a colour background.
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
                    // Both offsets default to 2834 in the stored units, which the PageOffset
                    // properties convert to display units with ConvertCepToUi.
                    _pageItem.PageOffset_X    = 2834;
                    _pageItem.PageOffset_Y    = 2834;
                }

                // new list
                _pageNewItem = new PaginationItemModel(new CEP.PropDict());
                // After this assignment both fields refer to one item object, so edits made
                // through the property setters also show in _pageItem. The object created on the
                // line above is not kept.
                _pageNewItem = _pageItem;

                //Generate the original value of inherited _originalDict
                CEP.PropDict returnDict = new CEP.PropDict();

                // With no props, the original values come from the item and use the same keys and
                // types as Load. Page numbers and offsets are int, text values are string, and ids
                // and positions are uint.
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
                    // The caller's dictionary becomes the original values directly; it is not
                    // copied.
                    returnDict = props;
                }


                // Touch Panel Print Setting
                if (returnDict.Get<uint>("PaginationBackGround") == 0)
                {
                    // IsBackColorCheck mirrors whether the background is a colour: a uint value of
                    // 0 means transparent and clears it, and anything else sets it.
                    this.IsBackColorCheck = false;
                }
                else
                {
                    this.IsBackColorCheck = true;
                }

                // The original values are held apart from a fresh, empty modified dictionary, so a
                // newly loaded dialog starts with no pending changes.
                this._originalDict = returnDict;
                this._modifiedDict = new CEP.PropDict();
                // PageString follows total-page printing; for example, PaginationTotalPagePrint
                // true gives "# / ##" and false gives "#".
                if (this._originalDict.Get<bool>("PaginationTotalPagePrint")) {
                    this._PageString = "# / ##";
                }
                else {
                    this._PageString = "#";
                }

                // completed is passed true in both branches, including when the service lookup
                // failed and the fallback values were used.
                completed(true);
                return;
            });
        }

        //// Initialize method
        public override void Load(Action<bool> completed)
        {
            // Both being null happens with the model-only constructor, or with the item
            // constructor given a null item. Only then is a new recipe created; every other case
            // loads existing values and clears _bNewFlag.
            if (_pageItem == null && _props == null)
            {
                PaginationItemInit(null, (result) =>
                {
                    // completed is forwarded only on success, and PaginationItemInit always
                    // reports true.
                    if (result) {
                        this._bNewFlag = true;
                        completed(true);
                    }
                });
            }
            else
            {
                // A fresh working copy means edits on this path never write into _pageItem, which
                // stays the source recipe for the edit save in Apply.
                CEP.PropDict returnDict = new CEP.PropDict();
                _pageNewItem = new PaginationItemModel(new CEP.PropDict());

                // The item is copied only when there is an item and no factory at all. A
                // factory-built model reads from _props, even though its _pageItem holds the empty
                // item from the field initializer. Name, comment and date are assigned only in
                // this branch; the props branch does not assign them on the working copy.
                if (_pageItem != null && this._factory == null && this.factory_touch == null && this.factory_jobprop_touch == null)
                {
                    _pageNewItem.JobRecListName      = _pageItem.JobRecListName;
                    _pageNewItem.JobRecListComment   = _pageItem.JobRecListComment;
                    _pageNewItem.DisplayName         = _pageItem.JobRecListName;
                    _pageNewItem.DisplayComment      = _pageItem.JobRecListComment;
                    _pageNewItem.JobRecListDateTime  = _pageItem.JobRecListDateTime;
                    _pageNewItem.StartPage           = _pageItem.StartPage;
                    _pageNewItem.EndPage             = _pageItem.EndPage;
                    _pageNewItem.StartNumber         = _pageItem.StartNumber;
                    _pageNewItem.IsAllPage           = _pageItem.IsAllPage;
                    _pageNewItem.PresetString        = _pageItem.PresetString;
                    _pageNewItem.PostsetString       = _pageItem.PostsetString;
                    _pageNewItem.FontName            = _pageItem.FontName;
                    _pageNewItem.FontSizeId          = _pageItem.FontSizeId;
                    _pageNewItem.FontColorId         = _pageItem.FontColorId;
                    _pageNewItem.FontColor_C         = _pageItem.FontColor_C;
                    _pageNewItem.FontColor_M         = _pageItem.FontColor_M;
                    _pageNewItem.FontColor_Y         = _pageItem.FontColor_Y;
                    _pageNewItem.FontColor_K         = _pageItem.FontColor_K;
                    _pageNewItem.BackTransId         = _pageItem.BackTransId;
                    _pageNewItem.IsBackTrans         = _pageItem.IsBackTrans;
                    _pageNewItem.IsBackColor         = _pageItem.IsBackColor;
                    _pageNewItem.BackColorId         = _pageItem.BackColorId;
                    _pageNewItem.BackColor_C         = _pageItem.BackColor_C;
                    _pageNewItem.BackColor_M         = _pageItem.BackColor_M;
                    _pageNewItem.BackColor_Y         = _pageItem.BackColor_Y;
                    _pageNewItem.BackColor_K         = _pageItem.BackColor_K;
                    _pageNewItem.PrintPos_Side1      = _pageItem.PrintPos_Side1;
                    _pageNewItem.PrintPos_Side2      = _pageItem.PrintPos_Side2;
                    _pageNewItem.PageOffset_X        = _pageItem.PageOffset_X;
                    _pageNewItem.PageOffset_Y        = _pageItem.PageOffset_Y;
                }
                else
                {
                    // Ids and positions are read from the props as uint and cast to int for the
                    // item. Page values and offsets are read as int. Font colour CMYK parts are
                    // fixed as in PaginationItemInit.
                    _pageNewItem.StartPage           = _props.Get<int>("PaginationStartPage");
                    _pageNewItem.EndPage             = this._props.Get<int>("PaginationEndPage");
                    _pageNewItem.StartNumber         = this._props.Get<int>("PaginationStartNumber");
                    _pageNewItem.IsAllPage           = this._props.Get<bool>("PaginationTotalPagePrint");
                    _pageNewItem.PresetString        = this._props.Get<string>("PaginationPreString");
                    _pageNewItem.PostsetString       = this._props.Get<string>("PaginationPostString");
                    _pageNewItem.FontName            = this._props.Get<string>("PaginationFontName");
                    _pageNewItem.FontSizeId          = (int)this._props.Get<uint>("PaginationFontSize");
                    _pageNewItem.FontColorId         = (int)this._props.Get<uint>("PaginationFontColor");
                    _pageNewItem.FontColor_C         = 0;
                    _pageNewItem.FontColor_M         = 0;
                    _pageNewItem.FontColor_Y         = 0;
                    _pageNewItem.FontColor_K         = 1;
                    // Same transparency rule as in PaginationItemInit: a BackTransId of 0 means
                    // transparent, and any other value means a colour background.
                    _pageNewItem.BackTransId         = (int)this._props.Get<uint>("PaginationBackGround");
                    if (_pageNewItem.BackTransId == 0) {
                        _pageNewItem.IsBackTrans = true;
                        _pageNewItem.IsBackColor = false;
                    }
                    else {
                        _pageNewItem.IsBackTrans = false;
                        _pageNewItem.IsBackColor = true;
                    }
                    _pageNewItem.BackColorId         = (int)this._props.Get<uint>("PaginationBackGroundColor");
                    _pageNewItem.BackColor_C         = 0;
                    _pageNewItem.BackColor_M         = 0;
                    _pageNewItem.BackColor_Y         = 0;
                    _pageNewItem.BackColor_K         = 0;
                    _pageNewItem.PrintPos_Side1      = (int)this._props.Get<uint>("PaginationFrontPosition");
                    _pageNewItem.PrintPos_Side2      = (int)this._props.Get<uint>("PaginationBackPosition");
                    _pageNewItem.PageOffset_X        = this._props.Get<int>("PaginationDistanceX");
                    _pageNewItem.PageOffset_Y        = this._props.Get<int>("PaginationDistanceY");
                }


                // The original values are rebuilt from the working copy, so both load paths yield
                // the same keys and value types whatever their source.
                returnDict.Add("PaginationStartPage", _pageNewItem.StartPage);
                returnDict.Add("PaginationEndPage", _pageNewItem.EndPage);
                // An end page of 0 shows as an empty text box, and Apply maps empty text back to
                // 0. For example, EndPage 150 shows "150" and EndPage 0 shows "".
                if (_pageNewItem.EndPage == 0) {
                    _endPage = string.Empty;
                }
                else {
                    _endPage = _pageNewItem.EndPage.ToString();
                }
                returnDict.Add("PaginationStartNumber", _pageNewItem.StartNumber);
                returnDict.Add("PaginationTotalPagePrint", _pageNewItem.IsAllPage);
                returnDict.Add("PaginationPreString", _pageNewItem.PresetString);
                returnDict.Add("PaginationPostString", _pageNewItem.PostsetString);
                // PageString follows IsAllPage here without raising a change notice for it.
                if (_pageNewItem.IsAllPage) {
                    _PageString = "# / ##";
                }
                else {
                    _PageString = "#";
                }
                returnDict.Add("PaginationFontName", _pageNewItem.FontName);
                returnDict.Add("PaginationFontSize", (uint)_pageNewItem.FontSizeId);
                returnDict.Add("PaginationFontColor", (uint)_pageNewItem.FontColorId);
                returnDict.Add("PaginationBackGround", (uint)_pageNewItem.BackTransId);
                returnDict.Add("PaginationBackGroundColor", (uint)_pageNewItem.BackColorId);
                returnDict.Add("PaginationFrontPosition", (uint)_pageNewItem.PrintPos_Side1);
                returnDict.Add("PaginationBackPosition", (uint)_pageNewItem.PrintPos_Side2);
                returnDict.Add("PaginationDistanceX", _pageNewItem.PageOffset_X);
                returnDict.Add("PaginationDistanceY", _pageNewItem.PageOffset_Y);

                // Edits start as an empty modified set, measured against these rebuilt originals.
                this._originalDict = returnDict;
                this._modifiedDict = new CEP.PropDict();

                // Touch Panel Print Setting
                if (_pageNewItem.IsBackColor)
                {
                    // Here IsBackColorCheck follows the item's IsBackColor flag, which the
                    // branches above derived from BackTransId.
                    this.IsBackColorCheck = true;
                }
                else
                {
                    this.IsBackColorCheck = false;
                }
                // Any load that did not create a recipe marks the dialog as editing. Apply then
                // calls EditJobResourceList rather than SetJobResourceList.
                this._bNewFlag = false;
                completed(true);
           }
        }

        //// Apply Action
        public override void Apply(Action<bool> completed)
        {
            // Validation shows its own error dialog, so on failure Apply just reports false
            // without contacting any service.
            if (!ValidateProperty())
            {
                completed(false);
                return;
            }


            // EndPage stays text while editing and is parsed only here, after validation has
            // accepted it. For example, "" becomes 0, "-1" becomes -1 and "120" becomes 120.
            int wEndPage = 0;
            if (!string.IsNullOrEmpty(this.EndPage))
            {
                wEndPage = int.Parse(this.EndPage);
            }
            else
            {
                wEndPage = 0;
            }

            _pageNewItem.EndPage = wEndPage;
            // This is the only place after Load where the store receives PaginationEndPage; the
            // EndPage setter changes only _endPage.
            this.Set<int>("PaginationEndPage", _pageNewItem.EndPage);

            CEP.PropDict list;

            // bRet and nRet are shared by all the nested callbacks below and hold the outcome of
            // the most recent service call; each completed call passes bRet.
            int detailtype     = (int)CEP.cepDetailRecTypeDef.cepDetailRecPagination;
            bool bRet = true;
            int nRet  = 0;

            // The owner model checks the name and comment first. Only when it reports true does
            // anything get saved or handed to a factory; otherwise the final branch calls
            // completed(false).
            _pageModel.ValidateJobResource(_pageNewItem.JobRecListName,
                                           _pageNewItem.JobRecListComment,
                                           _pageModel.JobRecListCall,
                                           (result_data) =>
            {
                if (result_data)
                {
                    // A JobRecListCall of 0 takes the recipe path that saves through the job
                    // service; any other value passes the edits to a settings factory.
                    if (this._pageModel.JobRecListCall == 0)
                    {
                        if (this._bNewFlag)
                        {

                            // The new recipe is sent in the flat form built by ChangeListItem, not
                            // in the "Pagination..." form used by the bindings.
                            list = ChangeListItem(_pageNewItem);
                            // The save-as log entry, with the recipe name as its only argument, is
                            // written before this request and again before the forced retry.
                            ConsoleLogType type = ConsoleLogType.cs_recipe_saveas;
                            string[] logMessages = new string[1] { _pageNewItem.JobRecListName };
                            ConsoleLogGenerator.Current.AddLog(type, logMessages);
                            // The fourth argument is false on this first try. A name clash comes
                            // back as cepERROR_RSCLIST_EXIST, and only after the user confirms is
                            // the same list sent again with true.
                            ServiceLocator.Job.SetJobResourceList(
                                                            detailtype,
                                                            ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                                            list,
                                                            false,
                                                            SystemConfiguration.Current.ClientUniqueID,
                                                            (result) =>
                                                            {
                                                                // "bResult" reports success, and "nDetail" carries
                                                                // the status code compared against the
                                                                // cepAttrSetStatus values below.
                                                                bRet = result.Get<bool>("bResult");
                                                                nRet = result.Get<int>("nDetail");
                                                                // On failure, each known nDetail code selects its
                                                                // own message key. completed runs only when the
                                                                // dialog returns OK, so a dialog closed any other
                                                                // way leaves completed uncalled.
                                                                if (bRet == false)
                                                                {
                                                                    // The missing-resource-set message also names the
                                                                    // selected resource set, while the other add
                                                                    // messages name only the recipe.
                                                                    if (nRet == (int)(CEP.cepAttrSetStatus.cepERROR_RSCLIST_NOT_EXIST))
                                                                    {
                                                                        AsyncMessage.ShowErrorMessage(
                                                                            (sender, e) =>
                                                                            {
                                                                                if (e.result == AsyncMessageResult.OK)
                                                                                {
                                                                                    completed(bRet);
                                                                                }
                                                                            }, "jobRes_ResourceList_Recset_NotExist_Add_Error", 
                                                                            ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                                                            list.Get<string>("DisplayName"));
                                                                    }
                                                                    else if (nRet == (int)(CEP.cepAttrSetStatus.cepERROR_RSCLIST_EXIST))
                                                                    {
                                                                        // This warning asks before overwriting an existing
                                                                        // recipe. OK resends the list with the fourth
                                                                        // argument true; any other answer ends with
                                                                        // completed(false).
                                                                        AsyncMessage.ShowWarningMessage(
                                                                            (sender, e) =>
                                                                            {
                                                                                if (e.result == AsyncMessageResult.OK)
                                                                                {
                                                                                    ConsoleLogType forceType = ConsoleLogType.cs_recipe_saveas;
                                                                                    string[] forceLogMessages = new string[1] { _pageNewItem.JobRecListName };
                                                                                    ConsoleLogGenerator.Current.AddLog(forceType, forceLogMessages);

                                                                                    // Forced add. Its failures use the edit message
                                                                                    // keys, and it checks MODIFY_NG and USING codes that
                                                                                    // the first add does not.
                                                                                    ServiceLocator.Job.SetJobResourceList(detailtype,
                                                                                                          ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                                                                                          list,
                                                                                                          true,
                                                                                                          SystemConfiguration.Current.ClientUniqueID,
                                                                                                          (force_result) =>
                                                                                                          {
                                                                                                            bRet = force_result.Get<bool>("bResult");
                                                                                                            nRet = force_result.Get<int>("nDetail");
                                                                                                            if (bRet == false)
                                                                                                            {
                                                                                                                if (nRet == (int)(CEP.cepAttrSetStatus.cepERROR_RSCLIST_NOT_EXIST))
                                                                                                                {
                                                                                                                    AsyncMessage.ShowErrorMessage(
                                                                                                                        (sender_force, e_force) =>
                                                                                                                    {
                                                                                                                        if (e_force.result == AsyncMessageResult.OK)
                                                                                                                        {
                                                                                                                            completed(bRet);
                                                                                                                        }
                                                                                                                    }, "jobRes_ResourceList_Recset_NotExist_Edit_Error", ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list.Get<string>("DisplayName"));
                                                                                                                }
                                                                                                                else if (nRet == (int)(CEP.cepAttrSetStatus.cepERROR_RSCLIST_MODIFY_NG))
                                                                                                                {
                                                                                                                    AsyncMessage.ShowErrorMessage(
                                                                                                                        (sender_force, e_force) =>
                                                                                                                    {
                                                                                                                        if (e_force.result == AsyncMessageResult.OK)
                                                                                                                        {
                                                                                                                            completed(bRet);
                                                                                                                        }
                                                                                                                    }, "jobRes_ResourceList_Modify_NG_Edit_Error", list.Get<string>("DisplayName"));
                                                                                                                }
                                                                                                                else if (nRet == (int)(CEP.cepAttrSetStatus.cepERROR_RSCLIST_USING))
                                                                                                                {
                                                                                                                    AsyncMessage.ShowErrorMessage(
                                                                                                                        (sender_force, e_force) =>
                                                                                                                    {
                                                                                                                        if (e_force.result == AsyncMessageResult.OK)
                                                                                                                        {
                                                                                                                            completed(bRet);
                                                                                                                        }
                                                                                                                    }, "jobRes_ResourceList_RscUsing_Edit_Error", list.Get<string>("DisplayName"));
                                                                                                                }
                                                                                                                else
                                                                                                                {
                                                                                                                    AsyncMessage.ShowErrorMessage(
                                                                                                                      (sender_force, e_force) =>
                                                                                                                      {
                                                                                                                          if (e_force.result == AsyncMessageResult.OK)
                                                                                                                          {
                                                                                                                              completed(bRet);
                                                                                                                          }
                                                                                                                      }, "jobRes_ResourceList_Edit_Error", list.Get<string>("DisplayName"));
                                                                                                                }
                                                                                                            }
                                                                                                            else
                                                                                                            {
                                                                                                                // Keep new recipe data
                                                                                                                _pageModel.orgSelItem = _pageNewItem;

                                                                                                                // On success the owner keeps the new working item as
                                                                                                                // its selected item, and the list is refreshed
                                                                                                                // before completed(true).
                                                                                                                _pageModel.JobResourceListRefresh(null);
                                                                                                                completed(bRet);
                                                                                                            }
                                                                                                          });
                                                                                }
                                                                                else
                                                                                {
                                                                                    // Declining the overwrite is reported as a failure.
                                                                                    bRet = false;
                                                                                    completed(bRet);
                                                                                }
                                                                            }, "jobRes_ResourceList_Already", list.Get<string>("DisplayName"));
                                                                    }
                                                                    else if (nRet == (int)(CEP.cepAttrSetStatus.cepERROR_RSCLIST_MAXENTRY))
                                                                    {
                                                                        // Max-entry and disk-full codes end the add with
                                                                        // their own messages, and neither offers a retry.
                                                                        AsyncMessage.ShowErrorMessage(
                                                                            (sender, e) =>
                                                                            {
                                                                                if (e.result == AsyncMessageResult.OK)
                                                                                {
                                                                                    completed(bRet);
                                                                                }
                                                                            }, "jobRes_ResourceList_MaxEntry_Add_Error", list.Get<string>("DisplayName"));
                                                                    }
                                                                    else if (nRet == (int)(CEP.cepAttrSetStatus.cepERROR_RSCLIST_DISKFULL))
                                                                    {
                                                                        AsyncMessage.ShowErrorMessage(
                                                                            (sender, e) =>
                                                                            {
                                                                                if (e.result == AsyncMessageResult.OK)
                                                                                {
                                                                                    completed(bRet);
                                                                                }
                                                                            }, "jobRes_ResourceList_DiskFull_Add_Error", list.Get<string>("DisplayName"));
                                                                    }
                                                                    else
                                                                    {
                                                                        // Any unlisted failure code gets the general add
                                                                        // error.
                                                                        AsyncMessage.ShowErrorMessage(
                                                                            (sender, e) =>
                                                                            {
                                                                                if (e.result == AsyncMessageResult.OK)
                                                                                {
                                                                                    completed(bRet);
                                                                                }
                                                                            }, "jobRes_ResourceList_Add_Error", list.Get<string>("DisplayName"));
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    // Keep new recipe data
                                                                    _pageModel.orgSelItem = _pageNewItem;

                                                                    // Same success handling as the forced add: store the
                                                                    // item, refresh the list, report true.
                                                                    _pageModel.JobResourceListRefresh(null);
                                                                    completed(bRet);
                                                                }
                                                            });
                        }
                        else
                        {
                            // JobResource
                            CEP.PropDict list_dist = ChangeListItem(_pageNewItem);
                            // list_src carries the recipe as it was before editing, and list_dist
                            // the edited version. The service receives both.
                            CEP.PropDict list_src = ChangeListItem(_pageItem);
                            // chk_flg is true only when the name is unchanged, and goes in the
                            // same argument slot that the forced retries set to true. For example,
                            // renaming "A" to "B" sends false, while saving "A" under the same
                            // name sends true.
                            bool chk_flg = false;
                            if (list_src.Get<string>("JobRecListName").Equals(list_dist.Get<string>("JobRecListName"))) 
                            {
                                // same name
                                chk_flg = true;
                            }
                            // The edit path uses the plain save log type, written before each
                            // request including the retries.
                            ConsoleLogType type = ConsoleLogType.cs_recipe_save;
                            string[] logMessages = new string[1] { _pageNewItem.JobRecListName };
                            ConsoleLogGenerator.Current.AddLog(type, logMessages);

                            ServiceLocator.Job.EditJobResourceList(detailtype,
                                                  ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                                  list_src,
                                                  list_dist,
                                                  chk_flg,
                                                  SystemConfiguration.Current.ClientUniqueID,
                                                  (result) =>
                                                  {
                                                      bRet = result.Get<bool>("bResult");
                                                      nRet = result.Get<int>("nDetail");
                                                      if (bRet == false)
                                                      {
                                                          // EXIST leads to the same "already exists" warning
                                                          // as in the add path; OK resends with the flag true.
                                                          if (nRet == (int)(CEP.cepAttrSetStatus.cepERROR_RSCLIST_EXIST))
                                                          {
                                                              AsyncMessage.ShowWarningMessage(
                                                                  (sender, e) =>
                                                                  {
                                                                      if (e.result == AsyncMessageResult.OK)
                                                                      {
                                                                          ConsoleLogType forceType = ConsoleLogType.cs_recipe_save;
                                                                          string[] forceLogMessages = new string[1] { _pageNewItem.JobRecListName };
                                                                          ConsoleLogGenerator.Current.AddLog(forceType, forceLogMessages);

                                                                          // Forced edit after the overwrite is confirmed.
                                                                          // LOCKED and MODIFY_NG get their own messages;
                                                                          // anything else gets the general edit error.
                                                                          ServiceLocator.Job.EditJobResourceList(detailtype,
                                                                                                ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                                                                                list_src,
                                                                                                list_dist,
                                                                                                true,
                                                                                                SystemConfiguration.Current.ClientUniqueID,
                                                                                                (force_result) =>
                                                                                                {
                                                                                                    bRet = force_result.Get<bool>("bResult");
                                                                                                    nRet = force_result.Get<int>("nDetail");
                                                                                                    if (bRet == false)
                                                                                                    {
                                                                                                        if (nRet == (int)CEP.cepAttrSetStatus.cepERROR_RSCLIST_LOCKED)
                                                                                                        {
                                                                                                            AsyncMessage.ShowErrorMessage(
                                                                                                                (sender_force, e_force) =>
                                                                                                            {
                                                                                                                if (e_force.result == AsyncMessageResult.OK)
                                                                                                                {
                                                                                                                    completed(bRet);
                                                                                                                }
                                                                                                            }, "jobRes_ResourceList_Locked_Edit_Error", list_src.Get<string>("DisplayName"));
                                                                                                        }
                                                                                                        else if (nRet == (int)CEP.cepAttrSetStatus.cepERROR_RSCLIST_MODIFY_NG)
                                                                                                        {
                                                                                                            AsyncMessage.ShowErrorMessage(
                                                                                                                (sender_force, e_force) =>
                                                                                                            {
                                                                                                                if (e_force.result == AsyncMessageResult.OK)
                                                                                                                {
                                                                                                                    completed(bRet);
                                                                                                                }
                                                                                                            }, "jobRes_ResourceList_Modify_NG_Edit_Error", list_dist.Get<string>("DisplayName"));
                                                                                                        }
                                                                                                        else
                                                                                                        {
                                                                                                            AsyncMessage.ShowErrorMessage(
                                                                                                                (sender_force, e_force) =>
                                                                                                            {
                                                                                                                if (e_force.result == AsyncMessageResult.OK)
                                                                                                                {
                                                                                                                    completed(bRet);
                                                                                                                }
                                                                                                            }, "jobRes_ResourceList_Edit_Error", list_src.Get<string>("DisplayName"));
                                                                                                        }
                                                                                                    }
                                                                                                    else
                                                                                                    {
                                                                                                        // Keep new recipe data
                                                                                                        _pageModel.orgSelItem = _pageNewItem;

                                                                                                        _pageModel.JobResourceListRefresh(null);
                                                                                                        completed(bRet);
                                                                                                    }
                                                                                                });
                                                                      }
                                                                      else
                                                                      {
                                                                          // Declining the overwrite ends with
                                                                          // completed(false).
                                                                          bRet = false;
                                                                          completed(bRet);
                                                                      }
                                                                  }, "jobRes_ResourceList_Already", list_dist.Get<string>("DisplayName"));
                                                          }
                                                          else if (nRet == (int)CEP.cepAttrSetStatus.cepERROR_RSCLIST_MODIFY_NG)
                                                          {
                                                              // The MODIFY_NG message names the edited recipe,
                                                              // while the LOCKED and general edit messages name
                                                              // the source recipe.
                                                              AsyncMessage.ShowErrorMessage(
                                                                  (sender, e) =>
                                                              {
                                                                  if (e.result == AsyncMessageResult.OK)
                                                                  {
                                                                      completed(bRet);
                                                                  }
                                                              }, "jobRes_ResourceList_Modify_NG_Edit_Error", list_dist.Get<string>("DisplayName"));
                                                          }
                                                          else if (nRet == (int)CEP.cepAttrSetStatus.cepERROR_RSCLIST_LOCKED)
                                                          {
                                                              AsyncMessage.ShowErrorMessage(
                                                                  (sender, e) =>
                                                              {
                                                                  if (e.result == AsyncMessageResult.OK)
                                                                  {
                                                                      completed(bRet);
                                                                  }
                                                              }, "jobRes_ResourceList_Locked_Edit_Error", list_src.Get<string>("DisplayName"));
                                                          }
                                                          else if (nRet == (int)CEP.cepAttrSetStatus.cepERROR_RSCLIST_USING)
                                                          {
                                                              // USING gets a question dialog rather than a plain
                                                              // error, and only a Yes answer resends the edit with
                                                              // the flag true.
                                                              AsyncMessage.ShowWarningMessage((sender, e) =>
                                                              {
                                                                  // This dialog is tested for Yes, unlike the other
                                                                  // dialogs, which are tested for OK.
                                                                  if (e.result == AsyncMessageResult.Yes)
                                                                  {
                                                                      ConsoleLogType forceType = ConsoleLogType.cs_recipe_save;
                                                                      string[] forceLogMessages = new string[1] { _pageNewItem.JobRecListName };
                                                                      ConsoleLogGenerator.Current.AddLog(forceType, forceLogMessages);

                                                                      ServiceLocator.Job.EditJobResourceList(
                                                                                          detailtype,
                                                                                          ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                                                                          list_src,
                                                                                          list_dist,
                                                                                          true,
                                                                                          SystemConfiguration.Current.ClientUniqueID,
                                                                                          (force_result) =>
                                                                                          {
                                                                                              bRet = force_result.Get<bool>("bResult");
                                                                                              nRet = force_result.Get<int>("nDetail");
                                                                                              if (bRet == false)
                                                                                              {
                                                                                                  if (nRet == (int)CEP.cepAttrSetStatus.cepERROR_RSCLIST_LOCKED)
                                                                                                  {
                                                                                                      AsyncMessage.ShowErrorMessage(
                                                                                                          (sender_force, e_force) =>
                                                                                                      {
                                                                                                          if (e_force.result == AsyncMessageResult.OK)
                                                                                                          {
                                                                                                              completed(bRet);
                                                                                                          }
                                                                                                      }, "jobRes_ResourceList_Locked_Edit_Error", list_src.Get<string>("DisplayName"));
                                                                                                  }
                                                                                                  else
                                                                                                  {
                                                                                                      AsyncMessage.ShowErrorMessage(
                                                                                                          (sender_force, e_force) =>
                                                                                                      {
                                                                                                          if (e_force.result == AsyncMessageResult.OK)
                                                                                                          {
                                                                                                              completed(bRet);
                                                                                                          }
                                                                                                      }, "jobRes_ResourceList_Edit_Error", list_src.Get<string>("DisplayName"));
                                                                                                  }
                                                                                              }
                                                                                              else
                                                                                              {
                                                                                                  // Keep new recipe data
                                                                                                  _pageModel.orgSelItem = _pageNewItem;

                                                                                                  _pageModel.JobResourceListRefresh(null);
                                                                                                  completed(bRet);
                                                                                              }
                                                                                          });
                                                                  }
                                                                  else
                                                                  {
                                                                      // Any answer other than Yes passes the current bRet,
                                                                      // which is false after the failed edit.
                                                                      completed(bRet);
                                                                  }
                                                              }
                                                                  , 12, 8
                                                                  , "jobRes_ResourceList_RscUsing_Force_Edit"
                                                                  , list_src.Get<string>("DisplayName"));
                                                          }
                                                          else
                                                          {
                                                              // Any unlisted failure code gets the general edit
                                                              // error.
                                                              AsyncMessage.ShowErrorMessage(
                                                                              (sender, e) =>
                                                          {
                                                              if (e.result == AsyncMessageResult.OK)
                                                              {
                                                                  completed(bRet);
                                                              }
                                                          }, "jobRes_ResourceList_Edit_Error", list_src.Get<string>("DisplayName"));
                                                          }
                                                      }
                                                      else
                                                      {
                                                          // Keep new recipe data
                                                          _pageModel.orgSelItem = _pageNewItem;

                                                          // A successful edit stores the edited item as the
                                                          // owner's selected item and refreshes the list
                                                          // before completed(true).
                                                          _pageModel.JobResourceListRefresh(null);
                                                          completed(bRet);
                                                      }
                                                  });
                        }
                    }
                    else
                    {
                        // Outside the recipe list, the edits go to a factory as "OK" together with
                        // only the pending changes. Touch uses factory_jobprop_touch, and any
                        // other device uses _factory. This path therefore needs the constructor
                        // that set the field for the current pointing device.
                        if (TalviTec.PPSP.Framework.SystemConfiguration.Current.PointingDevice == TalviTec.PPSP.Framework.PointingDeviceType.Touch)
                            this.factory_jobprop_touch.SetFactoryProps("OK", this._modifiedDict);
                        else
                            this._factory.SetFactoryProps("OK", this._modifiedDict);
                        // bRet is still true here, since no service call has changed it on this
                        // path.
                        completed(bRet);
                    }

                } 
                else 
                {
                    // ValidateJobResource rejected the name or comment.
                    bRet = false;
                    completed(bRet);
                }
            });
        }

        //// Resource for Font size list
        private void CreateFontSizeList()
        {
            // Fourteen localised size labels, in ascending order from 6 pt to 32 pt.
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
        /// Flattens an item into the dictionary form used for resource lists, with keys equal to
        /// the item's property names. This form differs from the "Pagination..." keys used by the
        /// bindings, and all ids stay int here instead of uint.
        /// </summary>
        private CEP.PropDict ChangeListItem(PaginationItemModel listItem)
        {
            CEP.PropDict returnDictTemp = new CEP.PropDict();
            returnDictTemp.Add("JobRecListName", listItem.JobRecListName);
            returnDictTemp.Add("JobRecListComment", listItem.JobRecListComment);
            returnDictTemp.Add("DisplayName", listItem.DisplayName);
            returnDictTemp.Add("DisplayComment", listItem.DisplayComment);
            returnDictTemp.Add("StartPage", listItem.StartPage);
            returnDictTemp.Add("EndPage", listItem.EndPage);
            returnDictTemp.Add("StartNumber", listItem.StartNumber);
            returnDictTemp.Add("IsAllPage", listItem.IsAllPage);
            returnDictTemp.Add("PresetString", listItem.PresetString);
            returnDictTemp.Add("PostsetString", listItem.PostsetString);
            returnDictTemp.Add("FontName", listItem.FontName);
            returnDictTemp.Add("FontSizeId", listItem.FontSizeId);
            returnDictTemp.Add("FontColorId", listItem.FontColorId);
            returnDictTemp.Add("FontColor_C", listItem.FontColor_C);
            returnDictTemp.Add("FontColor_M", listItem.FontColor_M);
            returnDictTemp.Add("FontColor_Y", listItem.FontColor_Y);
            returnDictTemp.Add("FontColor_K", listItem.FontColor_K);
            returnDictTemp.Add("BackTransId", listItem.BackTransId);
            returnDictTemp.Add("IsBackTrans", listItem.IsBackTrans);
            returnDictTemp.Add("IsBackColor", listItem.IsBackColor);
            returnDictTemp.Add("BackColorId", listItem.BackColorId);
            returnDictTemp.Add("BackColor_C", listItem.BackColor_C);
            returnDictTemp.Add("BackColor_M", listItem.BackColor_M);
            returnDictTemp.Add("BackColor_Y", listItem.BackColor_Y);
            returnDictTemp.Add("BackColor_K", listItem.BackColor_K);
            returnDictTemp.Add("PrintPos_Side1", listItem.PrintPos_Side1);
            returnDictTemp.Add("PrintPos_Side2", listItem.PrintPos_Side2);
            returnDictTemp.Add("PageOffset_X", listItem.PageOffset_X);
            returnDictTemp.Add("PageOffset_Y", listItem.PageOffset_Y);

            return returnDictTemp;
        }
        //// Setting value
        public string JobRecListNameProp
        {
            // Returns "" until Load has created the working copy, so a view can bind before
            // loading without failing.
            get {
                string retstr = "";
                if (_pageNewItem != null)
                {
                    retstr = this._pageNewItem.DisplayName;
                }
                return retstr;
            }
            // The setter writes both the stored name and the display name; ChangeListItem sends
            // both, and the edit path compares only JobRecListName.
            set
            {
                this._pageNewItem.JobRecListName = value;
                this._pageNewItem.DisplayName = value;
            }
        }
        public string JobRecListCommentProp
        {
            get {
                string retstr = "";
                if (_pageNewItem != null)
                {
                    retstr = this._pageNewItem.DisplayComment;
                }
                return retstr;
            }
            set
            {
                this._pageNewItem.JobRecListComment = value;
                this._pageNewItem.DisplayComment = value;
            }
        }

        /// <summary>
        /// Read-only; the constructor fixes it from JobRecListCall.
        /// </summary>
        public Visibility IsVisibleJobResource
        {
            get { return this._IsVisibleJobResource; }
        }

        public Visibility IsVisibleJobProp
        {
            get { return this._IsVisibleJobProp; }
        }

        /// <summary>
        /// Reads from the base store but writes to both the item and the store. The item value is
        /// what ValidateEndPage compares a positive end page against.
        /// </summary>
        public int StartPage
        {
            get { return this.Get<int>("PaginationStartPage"); }
            set {
                _pageNewItem.StartPage = value;
                this.Set<int>("PaginationStartPage", _pageNewItem.StartPage);
            }
        }

        /// <summary>
        /// Plain text with no store key behind it; it is validated and written to the item only in
        /// Apply. The setter raises the change notice itself.
        /// </summary>
        public string EndPage
        {
            get {
                return _endPage;
            }
            set
            {
                _endPage = value;
                this.OnPropertyChanged("EndPage");
            }
        }

        public int StartNumber
        {
            get { return this.Get<int>("PaginationStartNumber"); }
            set
            {
                _pageNewItem.StartNumber = value;
                this.Set<int>("PaginationStartNumber", _pageNewItem.StartNumber);
            }
        }

        /// <summary>
        /// Switching total-page printing also switches PageString and announces the change, so a
        /// bound preview updates. For example, true gives "# / ##" and false gives "#".
        /// </summary>
        public bool IsAllPage
        {
            get { return this.Get<bool>("PaginationTotalPagePrint"); }
            set
            {
                bool wItem = value;
                _pageNewItem.IsAllPage = wItem;
                this.Set<bool>("PaginationTotalPagePrint", _pageNewItem.IsAllPage);

                if (wItem) {
                    _PageString = "# / ##";
                }
                else {
                    _PageString = "#";
                }
                this.OnPropertyChanged("PageString");
            }
        }

        /// <summary>
        /// Read-only; set by Load, PaginationItemInit and the IsAllPage setter.
        /// </summary>
        public string PageString
        {
            get { return _PageString; }
        }

        public string PresetString
        {
            get { return this.Get<string>("PaginationPreString"); }
            set {
                _pageNewItem.PresetString = value;
                this.Set<string>("PaginationPreString", _pageNewItem.PresetString);
            }
        }

        public string PostsetString
        {
            get { return this.Get<string>("PaginationPostString"); }
            set {
                _pageNewItem.PostsetString = value;
                this.Set<string>("PaginationPostString", _pageNewItem.PostsetString);
            }
        }

        /// <summary>
        /// Returns the shared selectable-font collection from the font list info on every read.
        /// </summary>
        public ObservableCollection<FontItemModel> FontNameList
        {
            get { return TalviTec.PPSP.Framework.Platform.FontListInfo.Current.SelectableFonts; }
        }

        public string FontName
        {
            get { return this.Get<string>("PaginationFontName"); }
            set
            {
                _pageNewItem.FontName = value;
                this.Set<string>("PaginationFontName", _pageNewItem.FontName);
            }
        }

        public ObservableCollection<string> FontSizeList
        {
            get { return this._FontSizeList; }
        }

        /// <summary>
        /// The store keeps the size as uint while the item keeps it as int, and the setter's casts
        /// keep the two in step.
        /// </summary>
        public uint FontSizeId
        {
            get
            {
                uint tempid = this.Get<uint>("PaginationFontSize");
                return tempid;
            }
            set {
                uint tempid = (uint)value;
                _pageNewItem.FontSizeId = (int)tempid;
                this.Set<uint>("PaginationFontSize", (uint)_pageNewItem.FontSizeId);
            }
        }

        /// <summary>
        /// Reads a uint key and returns it as int. ValidateProperty compares the item's value with
        /// the item's BackColorId.
        /// </summary>
        public int FontColorId
        {
            get { 
                uint tempid = this.Get<uint>("PaginationFontColor");
                return (int)tempid; 
            }
            set
            {
                _pageNewItem.FontColorId = value;
                this.Set<uint>("PaginationFontColor", (uint)_pageNewItem.FontColorId);
            }
        }

        /// <summary>
        /// Derived from the stored PaginationBackGround rather than from the item, with 0 meaning
        /// transparent. The IsBackColor getter returns the opposite, so exactly one of the two is
        /// true.
        /// </summary>
        public bool IsBackTrans
        {
            get {
                bool back = true;
                uint wItem = this.Get<uint>("PaginationBackGround");
                if (wItem == 0)
                {
                   back = true;  //Transparent
                }
                else
                {
                   back = false; // Not Transparent
                }

                return back;
            }

            // Setting this writes both BackTransId and IsBackColorCheck, then notifies
            // IsBackColorCheck so colour controls can follow. The item's IsBackColor flag is not
            // changed by this setter.
            set
            {
                _pageNewItem.IsBackTrans = value;

                if (_pageNewItem.IsBackTrans)
                {
                    this._IsBackColorCheck = false;
                    _pageNewItem.BackTransId  = 0;  //Transparent
                }
                else
                {
                    this._IsBackColorCheck = true;
                    _pageNewItem.BackTransId  = 1;  // Not Transparent
                }
                this.Set<uint>("PaginationBackGround", (uint)_pageNewItem.BackTransId);
                this.OnPropertyChanged("IsBackColorCheck");
            }
        }

        public bool IsBackColor
        {
            get
            {
                bool back = true;
                uint wItem = this.Get<uint>("PaginationBackGround");
                if (wItem == 0)
                {
                    back = false;  //Transparent
                }
                else
                {
                    back = true; // Not Transparent
                }

                return back;
            }

            // Mirror of the IsBackTrans setter: it changes item.IsBackColor but not
            // item.IsBackTrans. ValidateProperty reads this item flag to decide whether the font
            // and background colours may match.
            set
            {
                _pageNewItem.IsBackColor = value;

                if (_pageNewItem.IsBackColor)
                {
                    this._IsBackColorCheck = true;
                    _pageNewItem.BackTransId  = 1;  // Not Transparent
                }
                else
                {
                    this._IsBackColorCheck = false;
                    _pageNewItem.BackTransId  = 0;  //Transparent
                }
                this.Set<uint>("PaginationBackGround", (uint)_pageNewItem.BackTransId);
                this.OnPropertyChanged("IsBackColorCheck");
            }
        }

        /// <summary>
        /// Background colour id; ValidateProperty compares it with FontColorId when the item uses a
        /// colour background.
        /// </summary>
        public int BackColorId
        {
            get {
                uint tempid = this.Get<uint>("PaginationBackGroundColor");
                return (int)tempid; 
            }
            set
            {
                _pageNewItem.BackColorId = value;
                this.Set<uint>("PaginationBackGroundColor", (uint)_pageNewItem.BackColorId);
            }
        }

        /// <summary>
        /// The setter changes the field without a change notice; the background setters raise that
        /// notice themselves.
        /// </summary>
        public bool IsBackColorCheck
        {
            get { return this._IsBackColorCheck; }
            set { this._IsBackColorCheck = value; }
        }

        /// <summary>
        /// Position ids are uint in the store and int in the item, the same as the colour ids.
        /// </summary>
        public int PrintPos_Side1
        {
            get {
                uint tempid = this.Get<uint>("PaginationFrontPosition");
                return (int)tempid;
            }
            set
            {
                _pageNewItem.PrintPos_Side1 = value;
                this.Set<uint>("PaginationFrontPosition", (uint)_pageNewItem.PrintPos_Side1);
            }
        }

        public int PrintPos_Side2
        {
            get {
                uint tempid = this.Get<uint>("PaginationBackPosition");
                return (int)tempid;
            }
            set
            {
                _pageNewItem.PrintPos_Side2 = value;
                this.Set<uint>("PaginationBackPosition", (uint)_pageNewItem.PrintPos_Side2);
            }
        }

        /// <summary>
        /// Wraps the current unit from the international preferences in parentheses for labels; for
        /// example, a unit of "mm" becomes "(mm)".
        /// </summary>
        public String PageUnit
        {
            get {
                String tempU = "(" + InternationalGeneral.Current.CurrentUnit + ")";
                return tempU; 
            }
        }

        /// <summary>
        /// Shows the stored offset converted to display text, with 2 passed to ConvertCepToUi for
        /// both offsets. The setter converts typed text back with ConvertUiToCep and stores the
        /// result as int.
        /// </summary>
        public string PageOffset_X
        {
            get
            {
                int iX = this.Get<int>("PaginationDistanceX");
                string sX = InternationalGeneral.
                    Current.
                    ConvertCepToUi(iX, 2);
                return sX;
            }
            set
            {
                string inchX = value;
                int defaultX = 0;

                defaultX = InternationalGeneral.Current.ConvertUiToCep(inchX);

                _pageNewItem.PageOffset_X = defaultX;
                this.Set<int>("PaginationDistanceX", _pageNewItem.PageOffset_X);
            }
        }


        /// <summary>
        /// Same conversions as PageOffset_X, applied to the vertical offset.
        /// </summary>
        public string PageOffset_Y
        {

            get {
                int iY = this.Get<int>("PaginationDistanceY");
                string sY = InternationalGeneral.
                    Current.
                    ConvertCepToUi(iY, 2);
                return sY;
            }
            set
            {
                string inchY = value;
                int defaultY = 0;

                defaultY = InternationalGeneral.Current.ConvertUiToCep(inchY); ;

                _pageNewItem.PageOffset_Y = defaultY;
                this.Set<int>("PaginationDistanceY", _pageNewItem.PageOffset_Y);
            }
        }


        /// <summary>
        /// Runs the checks in order: end-page format, then range, then font against background
        /// colour. The format and colour checks show their own message and return false at once.
        /// The range check's outcome is not read here; the final ShowResult call decides success.
        /// </summary>
        public bool ValidateProperty()
        {
            PropertyValidator validator = new PropertyValidator();

             // Check empty string and number only
            if (!string.IsNullOrEmpty(this.EndPage))
            {
                // An empty end page skips this check, and Apply turns it into 0.
                if (!ValidateEndPage(this.EndPage))
                {
                    validator.AddErrorString("PaginationEndPage_err_msg");
                    validator.ShowErrorMessages();
                    return false;
                }
            }

            // Check range of Max Value
            string ErrorMsg = string.Format(ValidationStrings.EndPage_max_range_err_msg, MAXVALUE);

            // The limit is MAXVALUE parsed to an int, and the same text fills the error message.
            validator.ValidatePageRange(this.EndPage,
                                        int.Parse(MAXVALUE),
                                        ErrorMsg);

            // Equal font and background ids are rejected only when the item uses a colour
            // background; with a transparent background they may match. For example, FontColorId 0
            // and BackColorId 0 with IsBackColor true fails.
            if (this._pageNewItem.IsBackColor && _pageNewItem.FontColorId == _pageNewItem.BackColorId) {
                validator.AddErrorString("jobRes_Font_and_Back_Color_Same");
                validator.ShowErrorMessages();
                return false;
            }

            // Returns true only when the validator's result is Success.
            return validator.ShowResult() == TalviTec.PPSP.Framework.ValidationResult.Success;
        }


        /// <summary>
        /// Accepts an optional minus sign followed by digits, then limits the value. -2 and -1
        /// pass; 0 and anything below -2 fail; a positive value must be at least the working copy's
        /// StartPage. With StartPage 5, "5" and "200" pass, while "3", "0", "-3" and "-" fail.
        /// </summary>
        public bool ValidateEndPage(string str)
        {
            // The pattern also matches an empty string; ValidateProperty calls this method only
            // for non-empty text.
            System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex(@"^-?[0-9]*$");
            System.Text.RegularExpressions.MatchCollection matches = reg.Matches(str);
            if (0 < matches.Count)
            {
                // A lone minus sign matches the pattern but is not a number.
                if ("-".Equals(str))
                {
                    return false;
                }
                try
                {
                    // -1 and -2 are the only accepted values that are not positive; "-0" parses to
                    // 0 and is rejected here.
                    if (int.Parse(str) < -2 ||
                        int.Parse(str) == 0)
                    {
                        return false;
                    }
                    // This compares against _pageNewItem, so Load must have run first. For
                    // example, with StartPage 10, "9" fails and "10" passes.
                    if (int.Parse(str) > 0 &&
                        int.Parse(str) < _pageNewItem.StartPage)
                    {
                        return false;
                    }
                }
                catch (OverflowException)
                {
                    // Digits that do not fit in an int, such as "99999999999", make validation
                    // fail instead of throwing.
                    return false;
                }
            }
            else
            {
                // Any other character, such as a decimal point, a space or a letter, fails the
                // pattern.
                return false;
            }
            return true;
        }
    }
}
