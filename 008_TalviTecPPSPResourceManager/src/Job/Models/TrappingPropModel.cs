/*
 * Supports creating or editing one trapping resource. Load first caches the spot-color category
 * names. With no item given, it builds a fresh item from service defaults or from fixed values;
 * with an item given, it copies that item into a working copy, _trapNewItem. It then requests the
 * spot-color list and gives each spot color a density from its CMYK values. The bound properties
 * and the ink add, edit and delete methods all read and write _trapNewItem, so Load must finish
 * first. Apply validates the name, then adds or edits the resource through the job service,
 * offering a forced retry on some error codes.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    using System;
    using System.Collections.ObjectModel;
    using System.Linq;
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.Framework.ResourceSet;
    using TalviTec.PPSP.Framework.Views;
    using TalviTec.PPSP.PrintService;
    using TalviTec.PPSP.ResourceManager.Cms.SpotColor.Models;
    using TalviTec.PPSP.Services;

    /// <summary>
    /// トラッピングの新規登録/編集ビューのモデルクラスです。
    /// </summary>
    public class TrappingPropModel : PropsDialogModel
    {
        /// <summary>
        /// インクスタイル種別を格納する配列です。
        /// </summary>
        private string[] StringInkStyleType =
            new string[]
            {
                TalviTec.PPSP.Foundation.Resources.Messages.ComboStrings.jobRes_inktype_normal,
                TalviTec.PPSP.Foundation.Resources.Messages.ComboStrings.jobRes_inktype_trans,
                TalviTec.PPSP.Foundation.Resources.Messages.ComboStrings.jobRes_inktype_nontrans,
                TalviTec.PPSP.Foundation.Resources.Messages.ComboStrings.jobRes_inktype_nontrans_ignore
            };

        /// <summary>
        /// スポットカラー名配列へのコレクションです。
        /// </summary>
        public ObservableCollection<InkStyleItemModel> InkStyleNameList = new ObservableCollection<InkStyleItemModel>();

        /// <summary>
        /// スポットカラー名配列へのコレクションです。
        /// </summary>
        public ObservableCollection<string> SpotColorNameList = new ObservableCollection<string>();

        /// <summary>
        /// 情報ビューで「新規作成」と「新規複製」を区別するためのフラグです。
        /// </summary>
        private bool _bNewFlag = true;

        // メンバ変数
        private TrappingItemModel _trapItem;
        /// <summary>
        /// Parent list model from the constructor; Apply uses it to validate the name and comment,
        /// to read JobRecListCall, to set orgSelItem and to refresh its list after a successful
        /// save.
        /// </summary>
        private TrappingModel _trapModel;

        /// <summary>
        /// 登録/編集画面で使用するトラッピング印刷設定リスト
        /// </summary>
        private TrappingItemModel _trapNewItem;

        /// <summary>
        /// _TrapDistList変数です。
        /// </summary>
        private ObservableCollection<string> _TrapDistList;

        /// <summary>
        /// コンビネーション方式リストのモデルです。
        /// </summary>
        private ObservableCollection<string> _CombineStyleList;

        /// <summary>
        /// エッジ方式リストです。
        /// </summary>
        private ObservableCollection<string> _EdgeStyleList;

        /// <summary>
        /// インクリスト選択箇所のモデルです。
        /// </summary>
        private InkStyleItemModel _InkListSelect;

        /// <summary>
        /// トラッピング編集画面で扱うインクリストです。
        /// </summary>
        private InkStyleItemModel[] inkList;

        /// <summary>
        /// 削除ボタンの状態を表します。
        /// </summary>
        private bool _IsDelBtnCheck;

        /// <summary>
        /// インク種類ListBoxに表示するインク名を示します。
        /// </summary>
        private int _InkListIndex;

        /// <summary>
        /// カテゴリ名取得用のプロパティを格納します。
        /// </summary>
        public PropDict categoryNameProp = new PropDict();

        /// <summary>
        /// カテゴリ名をすべて格納します。
        /// </summary>
        public PropDict categoryNameAll = new PropDict();

        /// <summary>
        /// NDの下限値
        /// </summary>
        private double ND_MIN = 0.001;

        /// <summary>
        /// NDの上限値
        /// </summary>
        private double ND_MAX = 10;

        /// <summary>
        /// NDの各版定数CYAN
        /// </summary>
        private double PROCESS_ND_CYAN = 0.62;

        /// <summary>
        /// NDの各版定数MAGENTA
        /// </summary>
        private double PROCESS_ND_MAGENTA = 0.77;

        /// <summary>
        /// NDの各版定数YELLOW
        /// </summary>
        private double PROCESS_ND_YELLOW = 0.16;

        /// <summary>
        /// NDの各版定数BLACK
        /// </summary>
        private double PROCESS_ND_BLACK = 1.73;

        /// <summary>
        /// 編集ボタンの状態を表します。
        /// </summary>
        private bool _IsEditBtnCheck = true;

        /// <summary>
        /// トラッピングのモデル クラスの新しいインスタンスを生成します。
        /// </summary>
        /// <param name="item">トラッピング情報</param>
        /// <param name="model">トラッピング情報</param>
        public TrappingPropModel(TrappingItemModel item, TrappingModel model)
        {
            // _trapItem may be null, meaning a new resource; Load tests it to choose between
            // TrappingItemInit and copying the given item into _trapNewItem for editing.
            this._trapItem = item;
            this._trapModel = model;

            // トラッピング編集画面のListBox生成
            if (this._TrapDistList == null)
            {
                // The option lists are still null when the constructor runs, so each builder
                // always executes. Their entry order is the only place this class lists the
                // choices for the int settings TrapImage_Distribution, TrapStyle_Combine and
                // TrapStyle_Edge, whose fallback defaults in TrappingItemInit are all 0.
                this.CreateTrapDistList();
            }

            // コンビネーション方式ListBox生成
            if (this._CombineStyleList == null)
            {
                // CombineStyleList gets three entries and EdgeStyleList two; nothing else in this
                // class changes them, and their property setters ignore assignments.
                this.CreateCombineStyleList();
            }

            // エッジ方式ListBox生成
            if (this._EdgeStyleList == null)
            {
                this.CreateEdgeStyleList();
            }
        }

        /// <summary>
        /// ND値取得
        /// </summary>
        /// <param name="item">item</param>
        /// <returns>ND値</returns>
        private double GetNDValueFromCMYK(SpotColorListItemModel item)
        {
            // Sums one density term per process channel, each from GetSubNDValue with that
            // channel's constant and the spot color's C, M, Y or K percentage, then clamps the
            // total to ND_MIN..ND_MAX (0.001 to 10). Example: C100 M0 Y0 K0 gives 0.62; all four
            // at 100 give 0.62 + 0.77 + 0.16 + 1.73 = 3.28; all four at 0 give 0, which the clamp
            // raises to 0.001.
            double ndValue = 0;
            double subndValue = 0;

            // PROCESS_COLOR_CYAN
            subndValue = this.GetSubNDValue(InkStyleItemModel.EProcessColor.ECYAN, item.SpotColorC);
            ndValue = ndValue + subndValue;

            // PROCESS_COLOR_MAGENTA
            subndValue = this.GetSubNDValue(InkStyleItemModel.EProcessColor.EMAGENTA, item.SpotColorM);
            ndValue = ndValue + subndValue;

            // PROCESS_COLOR_YELLOW
            subndValue = this.GetSubNDValue(InkStyleItemModel.EProcessColor.EYELLOW, item.SpotColorY);
            ndValue = ndValue + subndValue;

            // PROCESS_COLOR_BLACK
            subndValue = this.GetSubNDValue(InkStyleItemModel.EProcessColor.EBLACK, item.SpotColorK);
            ndValue = ndValue + subndValue;

            // ND値補正
            if (ndValue < this.ND_MIN)
            {
                ndValue = this.ND_MIN;
            }
            else if (ndValue > this.ND_MAX)
            {
                ndValue = this.ND_MAX;
            }

            return ndValue;
        }

        /// <summary>
        /// 彩度取得
        /// </summary>
        /// <param name="color">color</param>
        /// <param name="dComponent">dComponent</param>
        /// <returns>ND値</returns>
        private double GetSubNDValue(InkStyleItemModel.EProcessColor color, double dComponent)
        {
            // Maps a channel percentage c (0 to 100) onto a density between 0 and the channel's
            // full-strength constant Dmax, using D = -1.7 * log10(1 - (c/100) * (1 -
            // 10^(-Dmax/1.7))). At c = 100 the bracket reduces to 10^(-Dmax/1.7), so D is exactly
            // Dmax; at c = 0 it is -1.7 * log10(1) = 0.
            double dResult = 0;
            double dProcessNd = 0;

            // Only the four process channels set a constant. Any other enum value leaves
            // dProcessNd at 0; then 1 - 10^0 = 0 and the term is 0 whatever dComponent is.
            switch (color)
            {
                case InkStyleItemModel.EProcessColor.ECYAN:
                    dProcessNd = this.PROCESS_ND_CYAN;
                    break;
                case InkStyleItemModel.EProcessColor.EMAGENTA:
                    dProcessNd = this.PROCESS_ND_MAGENTA;
                    break;
                case InkStyleItemModel.EProcessColor.EYELLOW:
                    dProcessNd = this.PROCESS_ND_YELLOW;
                    break;
                case InkStyleItemModel.EProcessColor.EBLACK:
                    dProcessNd = this.PROCESS_ND_BLACK;
                    break;
                default:
                    break;
            }

            // Example for cyan at 50: 10^(-0.62/1.7) is about 0.432, so the bracket is 1 - 0.5 *
            // 0.568 = 0.716. Its log10 is about -0.145, and -1.7 times that gives about 0.247,
            // less than half of the 0.62 full-strength value because the curve is logarithmic.
            dResult = ((-1.7) * System.Math.Log10(1.0 - ((dComponent / 100.0) * (1 - System.Math.Pow(10.0, (((-1.0) / 1.7) * dProcessNd))))));

            return dResult;
        }

        /// <summary>
        /// トラッピング初期化
        /// </summary>
        /// <param name="props">計測結果ダイアログより受け取ったデータ</param>
        /// <param name="completed">Callback method</param>
        private void TrappingItemInit(PropDict props, Action<bool> completed)
        {
            // Builds the working item for a new resource. It first asks the job service for the
            // default resource list of type 4, the same type Apply saves under. On success every
            // setting comes from that reply; otherwise fixed values are used and InkStyleListInit
            // creates the four process inks. Everything after that, including the spot-color
            // request, runs inside the reply callback, so completed fires only after both
            // asynchronous calls return.
            int type = 4;
            PropDict resultDict = new PropDict();
            bool bRet = true;
            int nRet = 0;
            ServiceLocator.Job.GetDefaultJobResourceList(
                type, 
                result =>
                {
                    bRet = result.Get<bool>("bResult");
                    nRet = result.Get<int>("nDetail");

                    if (bRet == true)
                    {
                        // プロファイル種類を初期化する
                        this._trapItem = new TrappingItemModel(new PropDict());
                        // The name is always a fresh dated string from InternationalPreference,
                        // even when the service supplies the other defaults, and
                        // JobRecListDateTime starts empty.
                        this._trapItem.JobRecListName = InternationalPreference.Current.getCurrentDatedString();
                        this._trapItem.JobRecListComment = result.Get<string>("JobRecListComment");
                        this._trapItem.JobRecListDateTime = string.Empty;
                        this._trapItem.JobRecVersion = result.Get<string>("JobRecVersion");

                        // Each setting is read from the reply under the same key name as the model
                        // property it fills.
                        this._trapItem.TrapWidth_Default = result.Get<int>("TrapWidth_Default");
                        this._trapItem.TrapWidth_Black = result.Get<int>("TrapWidth_Black");
                        this._trapItem.TrapImage_Distribution = result.Get<int>("TrapImage_Distribution");
                        this._trapItem.TrapImage_IsObject = result.Get<bool>("TrapImage_IsObject");
                        this._trapItem.TrapImage_IsBetweenImages = result.Get<bool>("TrapImage_IsBetweenImages");
                        this._trapItem.TrapImage_IsInsideImages = result.Get<bool>("TrapImage_IsInsideImages");
                        this._trapItem.TrapImage_Is1bitImages = result.Get<bool>("TrapImage_Is1bitImages");
                        this._trapItem.TrapStyle_Combine = result.Get<int>("TrapStyle_Combine");
                        this._trapItem.TrapStyle_Edge = result.Get<int>("TrapStyle_Edge");
                        this._trapItem.TrapThreshold_ColorDiff = result.Get<int>("TrapThreshold_ColorDiff");
                        this._trapItem.TrapThreshold_BlackColorLimit = result.Get<int>("TrapThreshold_BlackColorLimit");
                        this._trapItem.TrapThreshold_BlackDensityLimit = result.Get<int>("TrapThreshold_BlackDensityLimit");
                        this._trapItem.TrapThreshold_TrapLimitSlide = result.Get<int>("TrapThreshold_TrapLimitSlide");
                        this._trapItem.TrapThreshold_TrapReducedColor = result.Get<int>("TrapThreshold_TrapReducedColor");
                        // InkStyle_list is taken directly from the reply. CreateInkStylrList and
                        // the default selection further down both read it, the latter at entry 0.
                        this._trapItem.InkStyle_list = result.Get<PropArray>("InkStyle_list");
                    }
                    else
                    {
                        // プロファイル名を初期化する
                        this._trapItem = new TrappingItemModel(new PropDict());
                        this._trapItem.JobRecListName = InternationalPreference.Current.getCurrentDatedString();

                        this._trapItem.JobRecListComment = string.Empty;
                        this._trapItem.JobRecListDateTime = string.Empty;
                        // Fallback values when the service reports failure: version "1.0", and
                        // trap widths 50 and 100 in the internal unit that the width properties
                        // convert from. Distribution, combine and edge are all at choice 0, and
                        // the thresholds are fixed numbers.
                        this._trapItem.JobRecVersion = "1.0";
                        this._trapItem.TrapWidth_Default = 50;
                        this._trapItem.TrapWidth_Black = 100;
                        this._trapItem.TrapImage_Distribution = 0;
                        this._trapItem.TrapImage_IsObject = true;
                        this._trapItem.TrapImage_IsBetweenImages = true;
                        this._trapItem.TrapImage_IsInsideImages = false;
                        this._trapItem.TrapImage_Is1bitImages = true;
                        this._trapItem.TrapStyle_Combine = 0;
                        this._trapItem.TrapStyle_Edge = 0;
                        this._trapItem.TrapThreshold_ColorDiff = 100;
                        this._trapItem.TrapThreshold_BlackColorLimit = 1000;
                        this._trapItem.TrapThreshold_BlackDensityLimit = 16;
                        this._trapItem.TrapThreshold_TrapLimitSlide = 700;
                        this._trapItem.TrapThreshold_TrapReducedColor = 1000;

                        // InkStyleリスト初期化
                        this.InkStyleListInit();
                    }

                    // 新規の場合に初期値を配置
                    this._trapNewItem = new TrappingItemModel(new PropDict());
                    // After this assignment _trapNewItem is the same object as _trapItem, so in
                    // the new-resource path edits made through the bound properties also show on
                    // _trapItem; Apply in this path reads only _trapNewItem.
                    this._trapNewItem = this._trapItem;

                    PropDict initValue = new PropDict();
                    // Load, the only caller here, passes null, so the snapshot is built from the
                    // item just set up. A non-null props would be used as the snapshot unchanged.
                    if (props == null)
                    {
                        // 初期値を登録
                        initValue.Add("TrapWidth_Default", this._trapItem.TrapWidth_Default);
                        initValue.Add("TrapWidth_Black", this._trapItem.TrapWidth_Black);
                        initValue.Add("JobRecVersion", this._trapItem.JobRecVersion);
                        initValue.Add("TrapImage_Distribution", this._trapItem.TrapImage_Distribution);
                        initValue.Add("TrapImage_IsObject", this._trapItem.TrapImage_IsObject);
                        initValue.Add("TrapImage_IsBetweenImages", this._trapItem.TrapImage_IsBetweenImages);
                        initValue.Add("TrapImage_IsInsideImages", this._trapItem.TrapImage_IsInsideImages);
                        initValue.Add("TrapImage_Is1bitImages", this._trapItem.TrapImage_Is1bitImages);
                        initValue.Add("TrapStyle_Combine", this._trapItem.TrapStyle_Combine);
                        initValue.Add("TrapStyle_Edge", this._trapItem.TrapStyle_Edge);
                        initValue.Add("TrapThreshold_ColorDiff", this._trapItem.TrapThreshold_ColorDiff);
                        initValue.Add("TrapThreshold_BlackColorLimit", this._trapItem.TrapThreshold_BlackColorLimit);
                        initValue.Add("TrapThreshold_BlackDensityLimit", this._trapItem.TrapThreshold_BlackDensityLimit);
                        initValue.Add("TrapThreshold_TrapLimitSlide", this._trapItem.TrapThreshold_TrapLimitSlide);
                        initValue.Add("TrapThreshold_TrapReducedColor", this._trapItem.TrapThreshold_TrapReducedColor);
                    }
                    else
                    {
                        initValue = props;
                    }

                    // _originalDict receives the starting values and _modifiedDict starts empty.
                    // Load's edit path sets the same pair and also adds InkStyle_list, which this
                    // snapshot leaves out.
                    this._originalDict = initValue;
                    this._modifiedDict = new PropDict();

                    // スポットカラー定義のリストをもとにInkStyle情報をだす
                    // CMYKインク情報生成
                    if (this.inkList == null)
                    {
                        // CreateInkStylrList reads _trapNewItem, so it has to run after the
                        // assignment above; the null test keeps an existing inkList.
                        this.CreateInkStylrList();
                    }

                    if (this._InkListSelect == null)
                    {
                        // 初期値（cyan）を持つ
                        PropDict dict = new PropDict();
                        // Starts the selection on entry 0 of the ink list, which is Cyan when
                        // InkStyleListInit built the list. Setting the field directly bypasses the
                        // InkListSelect setter, so the button flags keep their initial values:
                        // edit true, delete false.
                        dict = this._trapItem.InkStyle_list.Get<PropDict>(0);
                        this._InkListSelect = new InkStyleItemModel(dict);
                    }

                    PropDict info = new PropDict();
                    // Parameters for the spot-color request come from the current application
                    // settings; ColorMode is stored as text and parsed with int.Parse.
                    info.Add("Print", AppSettings.Current.PreferencesPrinter);
                    info.Add("ColorMode", int.Parse(AppSettings.Current.PreferencesColorMode));
                    var profileValue = AppSettings.Current.PreferencesProfileText;
                    var element = '-';
                    // PreferencesProfileText is split as type, dash, one more character, then
                    // name. For "ICC - Sample", IndexOf gives 4, so ProfileType is "ICC" after
                    // Trim, and Substring(6) gives ProfileName "Sample". Empty text, or text with
                    // no dash, sends both keys as empty strings.
                    if (string.IsNullOrEmpty(profileValue) || profileValue.Split(element).Length < 2)
                    {
                        info.Add("ProfileType", string.Empty);
                        info.Add("ProfileName", string.Empty);
                    }
                    else
                    {
                        int seperator = profileValue.IndexOf(element);
                        info.Add("ProfileType", profileValue.Substring(0, seperator).Trim());
                        info.Add("ProfileName", profileValue.Substring(seperator + 2).Trim());
                    }

                    info.Add("Intent", AppSettings.Current.SpotColorPreferencesIntent);
                    // IsWithoutDelete is sent as true on every spot-color request in this class,
                    // including the retry in GetCmsSpotGetAllListData.
                    info.Set("IsWithoutDelete", true);

                    // カテゴリ名をすべて渡す
                    for (int i = 0; i < this.categoryNameAll.Length; i++)
                    {
                        // Copies every cached category name, filled by Load under the keys
                        // CategoryName0, CategoryName1 and so on, into categoryNameProp under the
                        // same keys, which is then sent with the request. The loop takes
                        // categoryNameAll.Length as the number of those keys.
                        this.categoryNameProp.Set("CategoryName" + i.ToString(), this.categoryNameAll.Get<string>("CategoryName" + i.ToString()));
                    }

                    info.Set("CategoryNameProp", this.categoryNameProp);
                    ResourceProxy.GetCmsSpotGetAllListData(
                        info,
                        (result2, aryOrigin) =>
                        {
                            // Three outcomes. OK fills the spot-color lists and completes.
                            // Error_SCLib asks the user whether to retry. Any other result still
                            // completes with true, so the view opens without spot colors.
                            if (result2 == ServiceResult.OK)
                            {
                                // 取得成功
                                int nLengthArray = aryOrigin.Length;

                                // 取得できたリストがある場合
                                if (nLengthArray != 0)
                                {
                                    // Element 0 of the reply is a header whose TintCurveName is
                                    // passed to every SpotColorListItemModel. The spot colors
                                    // start at index 1, so a reply of length 1 adds nothing.
                                    var TintCurveName = ((PropDict)((object[])aryOrigin.item)[0]).Get<string>("TintCurveName");
                                    for (int i = 1; i < aryOrigin.Length; i++)
                                    {
                                        // spotColor名を表示するリストの作成
                                        SpotColorListItemModel spotcolorItem = new SpotColorListItemModel((PropDict)((object[])aryOrigin.item)[i], TintCurveName);
                                        InkStyleItemModel inkStyleItem = new InkStyleItemModel(new PropDict());
                                        // Entries with an empty SpotColorName are skipped. Each
                                        // kept color becomes an ink of type 0 whose ND is
                                        // GetNDValueFromCMYK rounded to three decimals through an
                                        // "F3" string round trip, so 0.2467 becomes 0.247.
                                        if (!string.Empty.Equals(spotcolorItem.SpotColorName))
                                        {
                                            // 一覧表示に使うためのリストに格納（リストの追加）
                                            inkStyleItem.InkListName = spotcolorItem.SpotColorName;
                                            inkStyleItem.InkStyle_ND = double.Parse(this.GetNDValueFromCMYK(spotcolorItem).ToString("F3"));
                                            inkStyleItem.InkStyle_Type = 0;
                                            // InkStyleNameList and SpotColorNameList get their
                                            // entries in the same step, so their positions line
                                            // up. In this class both collections are only appended
                                            // to, never cleared.
                                            this.InkStyleNameList.Add(inkStyleItem);
                                            this.SpotColorNameList.Add(inkStyleItem.InkListName);
                                        }
                                    }
                                }

                                // 処理終了
                                completed(true);
                            }
                            else if (result2 == ServiceResult.Error_SCLib)
                            {
                                // ライブラリエラー
                                AsyncMessageViewBase.NotifyEventHandler notifyEvent = (sender, erg) =>
                                    {
                                        var result = erg.result;
                                        // Only a Yes answer continues. The retry goes through
                                        // GetCmsSpotGetAllListData, which switches the profile
                                        // settings to the default before asking again and passes
                                        // its result to completed. Any other answer returns
                                        // without calling completed.
                                        if (result == AsyncMessageResult.Yes)
                                        {
                                            // もっかいトライする場合は、Load処理を始めからやる
                                            this.GetCmsSpotGetAllListData(
                                                info,
                                                (ret) =>
                                                {
                                                    completed(ret);
                                                });
                                        }
                                    };

                                AsyncMessage.ShowWarningMessage(
                                    notifyEvent,
                                    (int)ASyncMessageButtons.YesNo,
                                    "spotColor_preference_notExist_error");
                            }
                            else
                            {
                                // 取得に失敗した場合でも平気で画面を表示させる
                                completed(true);
                            }
                        });
                });
        }

        /// <summary>
        /// InkStyleリスト初期化
        /// </summary>
        private void InkStyleListInit()
        {
            // Replaces the ink list of _trapItem, not of _trapNewItem, with the four process inks
            // in the fixed order Cyan, Magenta, Yellow, Black. Each starts as type 0 with an ND
            // equal to the matching PROCESS_ND_ constant, so these defaults agree with
            // GetSubNDValue at 100 percent.
            this._trapItem.InkStyle_list = new PropArray();

            // 初期リスト作成
            for (int i = 0; i < 4; i++)
            {
                string inkName = string.Empty;
                double nd = 0.0;
                PropDict dict = new PropDict();
                switch (i)
                {
                    case 0:
                        inkName = "Cyan";
                        nd = 0.62;
                        break;
                    case 1:
                        inkName = "Magenta";
                        nd = 0.77;
                        break;
                    case 2:
                        inkName = "Yellow";
                        nd = 0.16;
                        break;
                    case 3:
                        inkName = "Black";
                        nd = 1.73;
                        break;
                    default:
                        inkName = string.Empty;
                        nd = 0.0;
                        break;
                }

                // CreateInkStylrList and the add, edit and delete methods read back the keys
                // InkListName, InkStyle_ND and InkStyle_Type, so any entry placed in the list
                // needs all three.
                dict.Add("InkListName", inkName);
                dict.Add("InkStyle_ND", nd);
                dict.Add("InkStyle_Type", 0);
                this._trapItem.InkStyle_list.Add(dict);
            }
        }

        /// <summary>
        /// 情報ビューにデータをロードします。
        /// </summary>
        /// <param name="completed">アクセス終了後に起動される処理（設定成功か否かのboolean値を引数とする）</param>
        public override void Load(Action<bool> completed)
        {
            // spotColorデータを取得する
            PropDict conditions = new PropDict();
            // Load is a chain of callbacks: the category data first, then either TrappingItemInit
            // (no item given) or the edit setup below, and finally the spot-color list. completed
            // is called from the innermost callback, and with false only when the first request
            // fails. The conditions dictionary is sent empty.
            ResourceProxy.GetSpotColorAllInfoListData(
                conditions,
                (resultList, arrayList) =>
                {
                    if (resultList == ResourceResult.OK)
                    {
                        // カテゴリ名リストをキャッシュしておく
                        var collection = from x in (object[])arrayList.item
                                         select new SpotColorCategoryItemModel((PropDict)x);
                        var index = 0;
                        foreach (var node in collection)
                        {
                            this.categoryNameAll.Set("CategoryName" + index.ToString(), node.Name);
                            index++;
                        }

                        // A null _trapItem means a new resource, and an item passed to the
                        // constructor means editing it. The branch sets _bNewFlag, which Apply
                        // uses to choose between SetJobResourceList and EditJobResourceList.
                        if (this._trapItem == null)
                        {
                            // 新規
                            this._bNewFlag = true;

                            // 初期値登録
                            Action<bool> correctResult = (result) =>
                                {
                                    // The wrapper forwards only a true result. TrappingItemInit
                                    // only ever reports true, so completed(true) follows once its
                                    // two requests finish, or after a successful retry.
                                    if (result == true)
                                    {
                                        completed(true);
                                    }
                                };
                            this.TrappingItemInit(null, correctResult);
                        }
                        else
                        {
                            // 編集
                            // 予めファイルのパラメータをコピーしておく
                            // 『OK取消』ボタンを考慮して編集用トラッピング設定情報(編集用モデルの作成)：_trapNewItem
                            this._trapNewItem = new TrappingItemModel(new PropDict());
                            this._trapNewItem.JobRecListName = this._trapItem.DisplayName;
                            this._trapNewItem.JobRecListComment = this._trapItem.DisplayComment;
                            this._trapNewItem.JobRecListDateTime = this._trapItem.JobRecListDateTime;
                            this._trapNewItem.JobRecVersion = this._trapItem.JobRecVersion;

                            this._trapNewItem.TrapWidth_Default = this._trapItem.TrapWidth_Default;
                            this._trapNewItem.TrapWidth_Black = this._trapItem.TrapWidth_Black;
                            this._trapNewItem.TrapImage_Distribution = this._trapItem.TrapImage_Distribution;
                            this._trapNewItem.TrapImage_IsObject = this._trapItem.TrapImage_IsObject;
                            this._trapNewItem.TrapImage_IsBetweenImages = this._trapItem.TrapImage_IsBetweenImages;
                            this._trapNewItem.TrapImage_IsInsideImages = this._trapItem.TrapImage_IsInsideImages;
                            this._trapNewItem.TrapImage_Is1bitImages = this._trapItem.TrapImage_Is1bitImages;
                            this._trapNewItem.TrapStyle_Combine = this._trapItem.TrapStyle_Combine;
                            this._trapNewItem.TrapStyle_Edge = this._trapItem.TrapStyle_Edge;
                            this._trapNewItem.TrapThreshold_ColorDiff = this._trapItem.TrapThreshold_ColorDiff;
                            this._trapNewItem.TrapThreshold_BlackColorLimit = this._trapItem.TrapThreshold_BlackColorLimit;
                            this._trapNewItem.TrapThreshold_BlackDensityLimit = this._trapItem.TrapThreshold_BlackDensityLimit;
                            this._trapNewItem.TrapThreshold_TrapLimitSlide = this._trapItem.TrapThreshold_TrapLimitSlide;
                            this._trapNewItem.TrapThreshold_TrapReducedColor = this._trapItem.TrapThreshold_TrapReducedColor;

                            // InkStyleのリストをparamと同じにする。
                            if (this._trapItem.InkStyle_list == null)
                            {
                                this.InkStyleListInit();
                                this._trapNewItem.InkStyle_list = new PropArray();
                                for (int i = 0; i < this._trapItem.InkStyle_list.Length; i++)
                                {
                                    this._trapNewItem.InkStyle_list.Add(((object[])this._trapItem.InkStyle_list.item)[i]);
                                }
                            }
                            else
                            {
                                // With an existing list, each entry is added to a new array for
                                // the working copy. inkList is filled directly from _trapItem's
                                // entries, with display strings set first, so CreateInkStylrList
                                // below is skipped.
                                this._trapNewItem.InkStyle_list = new PropArray();
                                this.inkList = new InkStyleItemModel[this._trapItem.InkStyle_list.Length];

                                for (int i = 0; i < this._trapItem.InkStyle_list.Length; i++)
                                {
                                    this._trapNewItem.InkStyle_list.Add(((object[])this._trapItem.InkStyle_list.item)[i]);

                                    // 画面表示変換用トラッピングモデル作成
                                    PropDict trapObj = this._trapItem.InkStyle_list.Get<PropDict>(i);
                                    // InkStyle_NDStr is the ND with three decimals, so 0.62
                                    // becomes "0.620". InkStyle_TypeStr indexes StringInkStyleType
                                    // directly by InkStyle_Type, so position i of that array is
                                    // the label for type i, and a stored type must be 0 to 3.
                                    trapObj.Set<string>("InkStyle_NDStr", trapObj.Get<double>("InkStyle_ND").ToString("F3"));
                                    trapObj.Set<string>("InkStyle_TypeStr", this.StringInkStyleType[trapObj.Get<int>("InkStyle_Type")]);
                                    this.inkList[i] = new InkStyleItemModel(trapObj);
                                }
                            }

                            // 元のパラメータ情報
                            PropDict preObj = new PropDict();
                            // Snapshot of the starting values. Like the new-resource snapshot it
                            // holds no name or comment, but it does include InkStyle_list.
                            preObj.Add("JobRecVersion", this._trapNewItem.JobRecVersion);
                            preObj.Add("TrapWidth_Default", this._trapNewItem.TrapWidth_Default);
                            preObj.Add("TrapWidth_Black", this._trapNewItem.TrapWidth_Black);
                            preObj.Add("TrapImage_Distribution", this._trapNewItem.TrapImage_Distribution);
                            preObj.Add("TrapImage_IsObject", this._trapNewItem.TrapImage_IsObject);
                            preObj.Add("TrapImage_IsBetweenImages", this._trapNewItem.TrapImage_IsBetweenImages);
                            preObj.Add("TrapImage_IsInsideImages", this._trapNewItem.TrapImage_IsInsideImages);
                            preObj.Add("TrapImage_Is1bitImages", this._trapNewItem.TrapImage_Is1bitImages);
                            preObj.Add("TrapStyle_Combine", this._trapNewItem.TrapStyle_Combine);
                            preObj.Add("TrapStyle_Edge", this._trapNewItem.TrapStyle_Edge);
                            preObj.Add("TrapThreshold_ColorDiff", this._trapNewItem.TrapThreshold_ColorDiff);
                            preObj.Add("TrapThreshold_BlackColorLimit", this._trapNewItem.TrapThreshold_BlackColorLimit);
                            preObj.Add("TrapThreshold_BlackDensityLimit", this._trapNewItem.TrapThreshold_BlackDensityLimit);
                            preObj.Add("TrapThreshold_TrapLimitSlide", this._trapNewItem.TrapThreshold_TrapLimitSlide);
                            preObj.Add("TrapThreshold_TrapReducedColor", this._trapNewItem.TrapThreshold_TrapReducedColor);
                            preObj.Add("InkStyle_list", this._trapNewItem.InkStyle_list);
                            this._originalDict = preObj;
                            this._modifiedDict = new PropDict();

                            // With _bNewFlag false, Apply takes the edit branch.
                            this._bNewFlag = false;

                            // CMYKのインクスタイルにND値を突っ込む
                            if (this.inkList == null)
                            {
                                this.CreateInkStylrList();
                            }

                            // ListBoxの初期値の設定
                            if (this._InkListSelect == null)
                            {
                                // 初期値（cyan）を持つ
                                PropDict dict = new PropDict();
                                // Same default selection as the new path: entry 0 of _trapItem's
                                // list. The button flags keep their values because the field is
                                // set directly.
                                dict = this._trapItem.InkStyle_list.Get<PropDict>(0);
                                this._InkListSelect = new InkStyleItemModel(dict);
                            }

                            // スポットカラー名一覧の作成
                            PropDict info = new PropDict();
                            // The rest of this branch repeats the spot-color request from
                            // TrappingItemInit: the same parameters from AppSettings, the same
                            // profile split, the same forwarding of category names and the same
                            // three-way handling of the result.
                            info.Add("Print", AppSettings.Current.PreferencesPrinter);
                            info.Add("ColorMode", int.Parse(AppSettings.Current.PreferencesColorMode));
                            var profileValue = AppSettings.Current.PreferencesProfileText;
                            var element = '-';
                            if (string.IsNullOrEmpty(profileValue) || profileValue.Split(element).Length < 2)
                            {
                                info.Add("ProfileType", string.Empty);
                                info.Add("ProfileName", string.Empty);
                            }
                            else
                            {
                                int seperator = profileValue.IndexOf(element);
                                info.Add("ProfileType", profileValue.Substring(0, seperator).Trim());
                                info.Add("ProfileName", profileValue.Substring(seperator + 2).Trim());
                            }

                            info.Add("Intent", AppSettings.Current.SpotColorPreferencesIntent);
                            info.Set("IsWithoutDelete", true);

                            // カテゴリ名をすべて渡す
                            for (int i = 0; i < this.categoryNameAll.Length; i++)
                            {
                                this.categoryNameProp.Set("CategoryName" + i.ToString(), this.categoryNameAll.Get<string>("CategoryName" + i.ToString()));
                            }

                            info.Set("CategoryNameProp", this.categoryNameProp);
                            ResourceProxy.GetCmsSpotGetAllListData(
                                info,
                                (result2, aryOrigin) =>
                                {
                                    if (result2 == ServiceResult.OK)
                                    {
                                        // 取得成功
                                        int nLengthArray = aryOrigin.Length;

                                        // 取得できたリストがある場合
                                        if (nLengthArray != 0)
                                        {
                                            var TintCurveName = ((PropDict)((object[])aryOrigin.item)[0]).Get<string>("TintCurveName");
                                            for (int i = 1; i < aryOrigin.Length; i++)
                                            {
                                                // spotColor名を表示するリストの作成
                                                SpotColorListItemModel spotcolorItem = new SpotColorListItemModel((PropDict)((object[])aryOrigin.item)[i], TintCurveName);
                                                InkStyleItemModel inkStyleItem = new InkStyleItemModel(new PropDict());
                                                if (!string.Empty.Equals(spotcolorItem.SpotColorName))
                                                {
                                                    // 一覧表示に使うためのリストに格納（リストの追加）
                                                    inkStyleItem.InkListName = spotcolorItem.SpotColorName;
                                                    // Spot colors are added as the same rounded-ND, type
                                                    // 0 entries as in the new path; the resource's own
                                                    // ink list is not changed by this request.
                                                    inkStyleItem.InkStyle_ND = double.Parse(this.GetNDValueFromCMYK(spotcolorItem).ToString("F3"));
                                                    inkStyleItem.InkStyle_Type = 0;
                                                    this.InkStyleNameList.Add(inkStyleItem);
                                                    this.SpotColorNameList.Add(inkStyleItem.InkListName);
                                                }
                                            }
                                        }

                                        // データ取得完了(トラッピング起動時の計測結果使用)
                                        completed(true);
                                    }
                                    else if (result2 == ServiceResult.Error_SCLib)
                                    {
                                        // ライブラリエラー
                                        AsyncMessageViewBase.NotifyEventHandler notifyEvent = (sender, erg) =>
                                            {
                                                // As in the new path, only Yes starts the retry
                                                // through GetCmsSpotGetAllListData and reaches
                                                // completed.
                                                var result = erg.result;
                                                if (result == AsyncMessageResult.Yes)
                                                {
                                                    // もっかいトライする場合は、Load処理を始めからやる
                                                    this.GetCmsSpotGetAllListData(
                                                        info,
                                                        (ret) =>
                                                        {
                                                            completed(ret);
                                                        });
                                                }
                                            };

                                        AsyncMessage.ShowWarningMessage(
                                            notifyEvent,
                                            (int)ASyncMessageButtons.YesNo,
                                            "spotColor_preference_notExist_error");
                                    }
                                    else
                                    {
                                        // 取得に失敗した場合でも平気で画面を表示させる
                                        completed(true);
                                    }
                                });
                        }
                    }
                    else
                    {
                        // A failed category request ends Load with false before any item, snapshot
                        // or ink list is set up, so _trapNewItem stays null.
                        completed(false);
                    }
                });
        }

        /// <summary>
        /// カラーインク情報取得
        /// </summary>
        /// <param name="dict">EditDict取得</param>
        /// <param name="completed">Callback method</param>
        private void GetCmsSpotGetAllListData(PropDict dict, Action<bool> completed)
        {
            // OKボタンを押下していないため、SpotColor情報はプロセスカラーのみとする
            AppSettings.Current.PreferencesProfileText = string.Empty;
            // The retry writes application-wide settings before it asks again: the profile text
            // becomes empty and the profile value "DEFAULT", and later reads through
            // AppSettings.Current see these values. The request reuses the caller's info
            // dictionary, with ProfileType and ProfileName reset to empty strings.
            AppSettings.Current.PreferencesProfileValue = "DEFAULT";

            // 取得用のキーを追加
            dict.Set("ProfileType", string.Empty);
            dict.Set("ProfileName", string.Empty);
            dict.Set("IsWithoutDelete", true);
            ResourceProxy.GetCmsSpotGetAllListData(
                dict,
                (ret, arry) =>
                {
                    // Both outcomes call completed(true), and a second Error_SCLib is not treated
                    // specially, so there is no further retry prompt.
                    if (ret == ServiceResult.OK)
                    {
                        // 取得成功
                        int nLengthArray = arry.Length;

                        // 取得できたリストがある場合
                        if (nLengthArray != 0)
                        {
                            // Same parsing as the first attempt: element 0 supplies TintCurveName,
                            // colors start at index 1, empty names are skipped and ND is rounded
                            // to three decimals.
                            var TintCurveName = ((PropDict)((object[])arry.item)[0]).Get<string>("TintCurveName");
                            for (int i = 1; i < arry.Length; i++)
                            {
                                // spotColor名を表示するリストの作成
                                SpotColorListItemModel spotcolorItem = new SpotColorListItemModel((PropDict)((object[])arry.item)[i], TintCurveName);
                                InkStyleItemModel inkStyleItem = new InkStyleItemModel(new PropDict());
                                if (!string.Empty.Equals(spotcolorItem.SpotColorName))
                                {
                                    // 一覧表示に使うためのリストに格納（リストの追加）
                                    inkStyleItem.InkListName = spotcolorItem.SpotColorName;
                                    inkStyleItem.InkStyle_ND = double.Parse(this.GetNDValueFromCMYK(spotcolorItem).ToString("F3"));
                                    inkStyleItem.InkStyle_Type = 0;
                                    this.InkStyleNameList.Add(inkStyleItem);
                                    this.SpotColorNameList.Add(inkStyleItem.InkListName);
                                }
                            }
                        }

                        completed(true);
                    }
                    else
                    {
                        // 取得に失敗した場合でも平気で画面を表示させる
                        completed(true);
                    }
                });
        }

        /// <summary>
        /// 情報ビューの内容を適用します。
        /// </summary>
        /// <param name="completed">アクセス終了後に起動される処理（設定成功か否かのboolean値を引数とする）</param>
        public override void Apply(Action<bool> completed)
        {
            // 結果返却用フラグ
            bool bRet = true;

            // Apply first validates the edited name and comment through the parent model, passing
            // its JobRecListCall; if validation fails, completed gets false. Otherwise _bNewFlag
            // chooses between adding and editing resource type 4 in the selected resource set.
            // bRet is shared by all nested callbacks, and each call to completed passes its
            // current value.
            int nType = 4;
            this._trapModel.ValidateJobResource(
                this._trapNewItem.JobRecListName,
                this._trapNewItem.JobRecListComment,
                this._trapModel.JobRecListCall,
                result_data =>
                {
                    if (result_data)
                    {
                        if (this._bNewFlag == true)
                        {
                            // 新規の場合
                            PropDict changelist_dist = this.ChangeListItem(this._trapNewItem);

                            // CSVログ : JOB_CONSOLE_ADD
                            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_TRAPPING_NEW, this._trapNewItem.JobRecListName);

                            // The resource set name is read once, so the first request, the forced
                            // retry and the error messages all use the same name.
                            string resourceSetName = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
                            // The fourth argument is false on the first attempt; the -16 branch
                            // repeats the call with true after the user confirms.
                            ServiceLocator.Job.SetJobResourceList(
                            nType,
                            resourceSetName,
                            changelist_dist,
                            false,
                            SystemConfiguration.Current.ClientUniqueID,
                            result =>
                            {
                                    bRet = result.Get<bool>("bResult");
                                    int nRet = result.Get<int>("nDetail");
                                if (bRet == false)
                                {
                                    // Each failure code shows its own message with the resource
                                    // name, and every dialog callback calls completed(false) only
                                    // on a Yes answer. Codes -15, -13, -36 and any unlisted code
                                    // end there; -16 instead asks whether to repeat the request
                                    // with the true flag.
                                    switch (nRet)
                                    {
                                        case -15:  // JOBRESMGR_RESOURCELIST_RECSET_NOTEXIST: -15       // リソースリスト－リソースセットが存在しない
                                            AsyncMessage.ShowErrorMessage(
                                                (sender, e) =>
                                                {
                                                    var res = e.result;
                                                    if (res == AsyncMessageResult.Yes)
                                                    {
                                                       completed(bRet);
                                                    }
                                                },
                                                "jobRes_ResourceList_Recset_NotExist_Add_Error",
                                                resourceSetName,
                                                changelist_dist.Get<string>("JobRecListName"));
                                            break;

                                        case -16: // JOBRESMGR_RESOURCELIST_ALREADY:      -16       // リソースリスト－リソース登録済み
                                            AsyncMessage.ShowWarningMessage(
                                                (sender, e) =>
                                                {
                                                    var res = e.result;
                                                    // On Yes the operation is logged again and the add
                                                    // is repeated with the true flag. Failures -15, -19,
                                                    // -29 and any other code get their own messages, and
                                                    // success refreshes the parent list with the new
                                                    // name. Any other answer reports false at once.
                                                    if (res == AsyncMessageResult.Yes)
                                                    {
                                                        // リソースリストを更新する。
                                                        ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_TRAPPING_NEW, this._trapNewItem.JobRecListName);
                                                        ServiceLocator.Job.SetJobResourceList(
                                                        nType,
                                                        resourceSetName,
                                                        changelist_dist,
                                                        true,
                                                        SystemConfiguration.Current.ClientUniqueID,
                                                        force_result =>
                                                        {
                                                            bRet = force_result.Get<bool>("bResult");
                                                            nRet = force_result.Get<int>("nDetail");
                                                            if (bRet == false)
                                                            {
                                                                switch (nRet)
                                                                {
                                                                    case -15:  // JOBRESMGR_RESOURCELIST_RECSET_NOTEXIST: -15       // リソースリスト－リソースセットが存在しない
                                                                        AsyncMessage.ShowErrorMessage(
                                                                            (sender_force, e_force) =>
                                                                            {
                                                                                if (e_force.result == AsyncMessageResult.Yes)
                                                                                {
                                                                                    completed(bRet);
                                                                                }
                                                                            },
                                                                            "jobRes_ResourceList_Recset_NotExist_Edit_Error",
                                                                            resourceSetName,
                                                                            changelist_dist.Get<string>("JobRecListName"));
                                                                        break;
                                                                    case -19:  // JOBRESMGR_RESOURCELIST_RESOURCEUSING:  -19   // リソース使用中
                                                                        AsyncMessage.ShowErrorMessage(
                                                                            (sender_force, e_force) =>
                                                                            {
                                                                                if (e_force.result == AsyncMessageResult.Yes)
                                                                                {
                                                                                    completed(bRet);
                                                                                }
                                                                            },
                                                                            "jobRes_ResourceList_Modify_NG_Edit_Error", changelist_dist.Get<string>("JobRecListName"));
                                                                        break;
                                                                    case -29:  // JOBRESMGR_RESOURCELIST_RESOURCEDB_NOENTRY: -29// リソース一覧ＤＢを記載した順序情報ファイルに一つも存在しない場合
                                                                        AsyncMessage.ShowErrorMessage(
                                                                            (sender_force, e_force) =>
                                                                            {
                                                                                if (e_force.result == AsyncMessageResult.Yes)
                                                                                {
                                                                                    completed(bRet);
                                                                                }
                                                                            },
                                                                            "jobRes_ResourceList_RscUsing_Edit_Error", changelist_dist.Get<string>("JobRecListName"));
                                                                        break;

                                                                    default:
                                                                        AsyncMessage.ShowErrorMessage(
                                                                            (sender_force, e_force) =>
                                                                            {
                                                                                if (e_force.result == AsyncMessageResult.Yes)
                                                                                {
                                                                                    completed(bRet);
                                                                                }
                                                                            },
                                                                            "jobRes_ResourceList_Edit_Error", changelist_dist.Get<string>("JobRecListName"));
                                                                        break;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // 一覧更新
                                                                this._trapModel.JobResourceListRefresh(false, changelist_dist.Get<string>("JobRecListName"));
                                                                completed(bRet);
                                                            }
                                                        });
                                                    }
                                                    else
                                                    {
                                                        bRet = false;
                                                        completed(bRet);
                                                    }
                                                },
                                                "jobRes_ResourceList_Already",
                                                changelist_dist.Get<string>("JobRecListName"));
                                            break;
                                        case -13:  //JOBRESMGR_RESOURCELIST_MAXENTRY:    -13       // リソースリスト－最大登録数オーバー
                                            AsyncMessage.ShowErrorMessage(
                                                (sender, e) =>
                                                {
                                                    var res = e.result;
                                                    if (res == AsyncMessageResult.Yes)
                                                    {
                                                        completed(bRet);
                                                    }
                                                },
                                                "jobRes_ResourceList_MaxEntry_Add_Error",
                                                changelist_dist.Get<string>("JobRecListName"));
                                            break;

                                        case -36:  //JOBRESMGR_RESOURCELIST_DISKFULL       // ディスク容量不足（リソースリスト）
                                            AsyncMessage.ShowErrorMessage(
                                                (sender, e) =>
                                                {
                                                    var res = e.result;
                                                    if (res == AsyncMessageResult.Yes)
                                                    {
                                                        completed(bRet);
                                                    }
                                                },
                                                "jobRes_ResourceList_DiskFull_Add_Error",
                                                changelist_dist.Get<string>("JobRecListName"));
                                            break;

                                        default:
                                            AsyncMessage.ShowErrorMessage(
                                                (sender, e) =>
                                                {
                                                    var res = e.result;
                                                    if (res == AsyncMessageResult.Yes)
                                                    {
                                                        completed(bRet);
                                                    }
                                                },
                                                "jobRes_ResourceList_Add_Error",
                                                changelist_dist.Get<string>("JobRecListName"));
                                            break;
                                    }
                                }
                                else
                                {
                                    // 一覧更新
                                    this._trapModel.orgSelItem = this._trapNewItem;
                                    this._trapModel.JobResourceListRefresh(false, changelist_dist.Get<string>("JobRecListName"));
                                    completed(bRet);
                                }
                            });
                        }
                        else
                        {
                            // 編集の場合
                            PropDict changelist_dist = this.ChangeListItem(this._trapNewItem);
                            PropDict changelist_src = this.ChangeListItem(this._trapItem);
                            bool nameUnchanged = false;

                            // リソース名が変化しない場合 nameUnchanged=true
                            if (changelist_src.Get<string>("JobRecListName").Equals(changelist_dist.Get<string>("JobRecListName")))
                            {
                                nameUnchanged = true;
                            }
                            else
                            {
                                nameUnchanged = false;
                            }

                            // CSVログ : JOB_CONSOLE_EDIT
                            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_TRAPPING_EDIT, changelist_dist.Get<string>("JobRecListName"));
                            // nameUnchanged goes in the argument position that the forced retries
                            // fill with true.
                            ServiceLocator.Job.EditJobResourceList(
                                nType,
                                ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                ChangeListItem(this._trapItem),
                                changelist_dist,
                                nameUnchanged,
                                SystemConfiguration.Current.ClientUniqueID,
                                result =>
                            {
                                    bRet = result.Get<bool>("bResult");
                                    int nRet = result.Get<int>("nDetail");
                                if (bRet == false)
                                {
                                    // Job Edit Error Process
                                    switch (nRet)
                                    {
                                        // For -16 a warning asks whether to repeat the edit with
                                        // the true flag. On Yes the edit is logged and resent: -42
                                        // and other failures are reported under the original
                                        // DisplayName, and success sets orgSelItem and refreshes
                                        // the parent list without a name. Any other answer reports
                                        // false.
                                        case -16:  //JOBRESMGR_RESOURCELIST_ALREADY:      -16       // リソースリスト－リソース登録済み
                                            AsyncMessage.ShowWarningMessage(
                                                (sender, e) =>
                                                {
                                                    var res = e.result;
                                                    if (res == AsyncMessageResult.Yes)
                                                    {
                                                        // CSVログ : JOB_CONSOLE_EDIT
                                                        ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_TRAPPING_EDIT, changelist_dist.Get<string>("JobRecListName"));
                                                        ServiceLocator.Job.EditJobResourceList(
                                                            nType,
                                                            ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                                            ChangeListItem(this._trapItem),
                                                            changelist_dist,
                                                            true,
                                                            SystemConfiguration.Current.ClientUniqueID,
                                                            force_result =>
                                                        {
                                                                bRet = force_result.Get<bool>("bResult");
                                                                nRet = force_result.Get<int>("nDetail");
                                                                if (bRet == false)
                                                            {
                                                                switch (nRet)
                                                                {
                                                                    case -42:  //JOBRESMGR_RESOURCELIST_LOCKED, // リソースは操作ロックされている 
                                                                        AsyncMessage.ShowErrorMessage(
                                                                            (sender_force, e_force) =>
                                                                            {
                                                                                var res_force = e_force.result;
                                                                                if (res_force == AsyncMessageResult.Yes)
                                                                                {
                                                                                    completed(bRet);
                                                                                }
                                                                            },
                                                                            "jobRes_ResourceList_Locked_Edit_Error",
                                                                            changelist_src.Get<string>("DisplayName"));
                                                                        break;

                                                                    default:
                                                                        AsyncMessage.ShowErrorMessage(
                                                                            (sender_force, e_force) =>
                                                                            {
                                                                                if (e_force.result == AsyncMessageResult.Yes)
                                                                                {
                                                                                    completed(bRet);
                                                                                }
                                                                            },
                                                                            "jobRes_ResourceList_Edit_Error", changelist_src.Get<string>("DisplayName"));
                                                                        break;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // 一覧更新
                                                                this._trapModel.orgSelItem = this._trapNewItem;
                                                                this._trapModel.JobResourceListRefresh(false, null);
                                                                completed(bRet);
                                                            }
                                                        });
                                                    }
                                                    else
                                                    {
                                                        bRet = false;
                                                        completed(bRet);
                                                    }
                                                },
                                                "jobRes_ResourceList_Already",
                                                changelist_dist.Get<string>("DisplayName"));
                                            break;

                                        case -19:  // JOBRESMGR_RESOURCELIST_RESOURCEUSING:  -19   // リソース使用中
                                            AsyncMessage.ShowErrorMessage(
                                                (sender, e) =>
                                                {
                                                    var res = e.result;
                                                    if (res == AsyncMessageResult.Yes)
                                                    {
                                                        completed(bRet);
                                                    }
                                                },
                                                "jobRes_ResourceList_Modify_NG_Edit_Error", changelist_dist.Get<string>("DisplayName"));
                                            break;

                                        case -29: // JOBRESMGR_RESOURCELIST_RESOURCEDB_NOENTRY: -29// リソース一覧ＤＢを記載した順序情報ファイルに一つも存在しない場合
                                            // -29 uses a warning with explicit button values, and
                                            // the retry runs only when the answer is OK rather
                                            // than Yes. It resends changelist_src as the original.
                                            // Declining calls completed with the false bRet left
                                            // by the failed edit.
                                            AsyncMessage.ShowWarningMessage(
                                                (sender, e) =>
                                                {
                                                    var res = e.result;
                                                    if (res == AsyncMessageResult.OK)
                                                    {
                                                        // CSVログ : JOB_CONSOLE_EDIT
                                                        ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_TRAPPING_EDIT, changelist_dist.Get<string>("JobRecListName"));
                                                        ServiceLocator.Job.EditJobResourceList(
                                                            nType,
                                                            ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                                            changelist_src,
                                                            changelist_dist,
                                                            true,
                                                            SystemConfiguration.Current.ClientUniqueID,
                                                            force_result =>
                                                            {
                                                                bRet = force_result.Get<bool>("bResult");
                                                                nRet = force_result.Get<int>("nDetail");
                                                                if (bRet == false)
                                                                {
                                                                    switch (nRet)
                                                                    {
                                                                        case -42:  //JOBRESMGR_RESOURCELIST_LOCKED, // リソースは操作ロックされている 
                                                                            AsyncMessage.ShowErrorMessage(
                                                                                (sender_force, e_force) =>
                                                                                {
                                                                                    var res_force = e_force.result;
                                                                                    if (res_force == AsyncMessageResult.Yes)
                                                                                    {
                                                                                        completed(bRet);
                                                                                    }
                                                                                },
                                                                                "jobRes_ResourceList_Locked_Edit_Error",
                                                                                changelist_src.Get<string>("DisplayName"));
                                                                            break;

                                                                        default:
                                                                            AsyncMessage.ShowErrorMessage(
                                                                                (sender_force, e_force) =>
                                                                                {
                                                                                    if (e_force.result == AsyncMessageResult.Yes)
                                                                                    {
                                                                                        completed(bRet);
                                                                                    }
                                                                                },
                                                                                "jobRes_ResourceList_Edit_Error", changelist_src.Get<string>("DisplayName"));
                                                                            break;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    // 一覧更新
                                                                    this._trapModel.orgSelItem = this._trapNewItem;
                                                                    this._trapModel.JobResourceListRefresh(false, null);
                                                                    completed(bRet);
                                                                }
                                                            });
                                                    }
                                                    else
                                                    {
                                                        completed(bRet);
                                                    }
                                                },
                                                12, // 12=CancelLeft、8=OK
                                                8,
                                                "jobRes_ResourceList_RscUsing_Force_Edit",
                                                changelist_src.Get<string>("DisplayName"));
                                            break;

                                        // -42 and any other code only show an error under the
                                        // original DisplayName and report false on Yes; neither
                                        // offers a retry.
                                        case -42:  // JOBRESMGR_RESOURCELIST_LOCKED:       -42       // リソースリストは操作ロックされている
                                            AsyncMessage.ShowErrorMessage(
                                                (sender, e) =>
                                                {
                                                    var res = e.result;
                                                    if (res == AsyncMessageResult.Yes)
                                                    {
                                                        completed(bRet);
                                                    }
                                                },
                                                "jobRes_ResourceList_Locked_Edit_Error", changelist_src.Get<string>("DisplayName"));
                                            break;

                                        default:
                                            AsyncMessage.ShowErrorMessage(
                                                (sender, e) =>
                                                {
                                                    var res = e.result;
                                                    if (res == AsyncMessageResult.Yes)
                                                    {
                                                        completed(bRet);
                                                    }
                                                },
                                                "jobRes_ResourceList_Edit_Error", changelist_src.Get<string>("DisplayName"));
                                            break;
                                    }
                                }
                                else
                                {
                                    // 一覧更新
                                    this._trapModel.orgSelItem = this._trapNewItem;
                                    this._trapModel.JobResourceListRefresh(false, null);
                                    completed(bRet);
                                }
                            });
                        }

                        return;
                    }
                    else
                    {
                        // ジョブリソース有効性確認異常
                        bRet = false;
                        // A validation failure reports false without calling the job service.
                        completed(bRet);
                        return;
                    }
                });
        }

        /// <summary>
        /// トラップ幅分布リストを作成します。
        /// </summary>
        private void CreateTrapDistList()
        {
            // Four distribution choices in a fixed order; the int kept in TrapImage_Distribution
            // has the fallback default 0.
            this._TrapDistList = new ObservableCollection<string>();
            this._TrapDistList.Add(TalviTec.PPSP.Foundation.Resources.Messages.ComboStrings.jobRes_trap_dist_center);
            this._TrapDistList.Add(TalviTec.PPSP.Foundation.Resources.Messages.ComboStrings.jobRes_trap_dist_chalk);
            this._TrapDistList.Add(TalviTec.PPSP.Foundation.Resources.Messages.ComboStrings.jobRes_trap_dist_nd);
            this._TrapDistList.Add(TalviTec.PPSP.Foundation.Resources.Messages.ComboStrings.jobRes_trap_dist_spread);
        }

        /// <summary>
        /// コンビネーション方式リストを作成します。
        /// </summary>
        private void CreateCombineStyleList()
        {
            this._CombineStyleList = new ObservableCollection<string>();
            this._CombineStyleList.Add(TalviTec.PPSP.Foundation.Resources.Messages.ComboStrings.jobRes_combine_square);
            this._CombineStyleList.Add(TalviTec.PPSP.Foundation.Resources.Messages.ComboStrings.jobRes_combine_roundness);
            this._CombineStyleList.Add(TalviTec.PPSP.Foundation.Resources.Messages.ComboStrings.jobRes_combine_scalenus);
        }

        /// <summary>
        /// エッジ方式リストを作成します。
        /// </summary>
        private void CreateEdgeStyleList()
        {
            this._EdgeStyleList = new ObservableCollection<string>();
            this._EdgeStyleList.Add(TalviTec.PPSP.Foundation.Resources.Messages.ComboStrings.jobRes_edge_square);
            this._EdgeStyleList.Add(TalviTec.PPSP.Foundation.Resources.Messages.ComboStrings.jobRes_edge_overlap);
        }

        /// <summary>
        /// インク情報リストを作成します。
        /// </summary>
        private void CreateInkStylrList()
        {
            // Rebuilds inkList, the array behind InkStyleList, from _trapNewItem.InkStyle_list, so
            // _trapNewItem and its list must already exist. It creates one InkStyleItemModel per
            // entry, then fills in that entry's name, ND and type.
            int nCount = this._trapNewItem.InkStyle_list.Length;
            this.inkList = new InkStyleItemModel[nCount];

            // インク情報初期化
            PropDict inkDict = new PropDict();
            for (int i = 0; i < nCount; i++)
            {
                this.inkList[i] = new InkStyleItemModel(inkDict);
            }

            // CMYKインク情報生成
            for (int i = 0; i < nCount; i++)
            {
                PropDict obj = new PropDict();
                obj = this._trapNewItem.InkStyle_list.Get<PropDict>(i);

                this.inkList[i].InkListName = obj.Get<string>("InkListName");
                this.inkList[i].InkStyle_ND = obj.Get<double>("InkStyle_ND");
                this.inkList[i].InkStyle_Type = obj.Get<int>("InkStyle_Type");

                // The ND text goes through float and then "F3", so 0.77 gives "0.770" and 1.734
                // gives "1.734"; the double in InkStyle_ND itself is not rounded.
                float fNd = float.Parse(this.inkList[i].InkStyle_ND.ToString());
                string strNd = fNd.ToString("F3");

                this.inkList[i].InkStyle_NDStr = strNd;

                // Type ids are matched against the INKSTYLE_TYPE_ID enum; an id outside its four
                // cases leaves InkStyle_TypeStr unset.
                switch (this.inkList[i].InkStyle_Type)
                {
                    case (int)InkStyleItemModel.INKSTYLE_TYPE_ID.NORMAL:
                        this.inkList[i].InkStyle_TypeStr = TalviTec.PPSP.Foundation.Resources.Messages.ComboStrings.jobRes_inktype_normal;
                        break;
                    case (int)InkStyleItemModel.INKSTYLE_TYPE_ID.TRANS:
                        this.inkList[i].InkStyle_TypeStr = TalviTec.PPSP.Foundation.Resources.Messages.ComboStrings.jobRes_inktype_trans;
                        break;
                    case (int)InkStyleItemModel.INKSTYLE_TYPE_ID.NON_TRANS:
                        this.inkList[i].InkStyle_TypeStr = TalviTec.PPSP.Foundation.Resources.Messages.ComboStrings.jobRes_inktype_nontrans;
                        break;
                    case (int)InkStyleItemModel.INKSTYLE_TYPE_ID.IGNORE:
                        this.inkList[i].InkStyle_TypeStr = TalviTec.PPSP.Foundation.Resources.Messages.ComboStrings.jobRes_inktype_nontrans_ignore;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// 変換したリストアイテムを返します。
        /// </summary>
        /// <param name="listItem">リストアイテム</param>
        /// <returns>変換したリストアイテム</returns>
        private PropDict ChangeListItem(TrappingItemModel listItem)
        {
            // Flattens a TrappingItemModel into the key-value form the job service calls take:
            // name, comment, display name and comment, version, every trap setting and the ink
            // list. Apply builds it from _trapNewItem for the new values and from _trapItem for
            // the original, then reads JobRecListName and DisplayName from it for messages and the
            // rename check.
            PropDict addDict = new PropDict();
            addDict.Add("JobRecListName", listItem.JobRecListName);
            addDict.Add("JobRecListComment", listItem.JobRecListComment);
            addDict.Set("DisplayName", listItem.DisplayName);
            addDict.Set("DisplayComment", listItem.DisplayComment);
            addDict.Add("JobRecVersion", listItem.JobRecVersion);
            addDict.Add("TrapWidth_Default", listItem.TrapWidth_Default);
            addDict.Add("TrapWidth_Black", listItem.TrapWidth_Black);
            addDict.Add("TrapImage_Distribution", listItem.TrapImage_Distribution);
            addDict.Add("TrapImage_IsObject", listItem.TrapImage_IsObject);
            addDict.Add("TrapImage_IsBetweenImages", listItem.TrapImage_IsBetweenImages);
            addDict.Add("TrapImage_IsInsideImages", listItem.TrapImage_IsInsideImages);
            addDict.Add("TrapImage_Is1bitImages", listItem.TrapImage_Is1bitImages);
            addDict.Add("TrapStyle_Combine", listItem.TrapStyle_Combine);
            addDict.Add("TrapStyle_Edge", listItem.TrapStyle_Edge);
            addDict.Add("TrapThreshold_ColorDiff", listItem.TrapThreshold_ColorDiff);
            addDict.Add("TrapThreshold_BlackColorLimit", listItem.TrapThreshold_BlackColorLimit);
            addDict.Add("TrapThreshold_BlackDensityLimit", listItem.TrapThreshold_BlackDensityLimit);
            addDict.Add("TrapThreshold_TrapLimitSlide", listItem.TrapThreshold_TrapLimitSlide);
            addDict.Add("TrapThreshold_TrapReducedColor", listItem.TrapThreshold_TrapReducedColor);
            addDict.Add("InkStyle_list", listItem.InkStyle_list);
            return addDict;
        }

        /// <summary>
        /// プロファイル名を設定/取得します。
        /// </summary>
        public string JobRecListNameProp
        {
            get
            {
                // Like every setting property below, this reads and writes _trapNewItem directly
                // and raises no change notification, so Load must have created the working copy
                // first.
                return this._trapNewItem.JobRecListName;
            }

            set
            {
                this._trapNewItem.JobRecListName = value;
            }
        }

        /// <summary>
        /// プロファイルコメントを設定/取得します。
        /// </summary>
        public string JobRecListCommentProp
        {
            get
            {
                return this._trapNewItem.JobRecListComment;
            }

            set
            {
                this._trapNewItem.JobRecListComment = value;
            }
        }

        /// <summary>
        /// トラッピング量の単位を取得します。
        /// </summary>
        public string TrappingUnit
        {
            get
            {
                // Only a unit label wrapped in parentheses; the setter discards any value.
                return "(" + InternationalPreference.Current.CurrentUnit + ")";
            }

            set
            {
            }
        }

        /// <summary>
        /// トラップ幅規定値を設定/取得します。
        /// </summary>
        public string TrapWidth_Default
        {
            get
            {
                int value = this._trapNewItem.TrapWidth_Default;
                // The width is stored as an int in the internal unit. ConvertCepToUi2, with 3u as
                // its second argument, turns it into display text, and ConvertUiToCep2 in the
                // setter converts typed text back.
                return InternationalPreference.Current.ConvertCepToUi2(value, 3u);
            }

            set
            {
                string newValue = value;
                int widthValue = 0;

                // There is no range check here; whatever ConvertUiToCep2 returns is stored.
                widthValue = InternationalPreference.Current.ConvertUiToCep2(newValue);

                this._trapNewItem.TrapWidth_Default = widthValue;
            }
        }

        /// <summary>
        /// 黒色トラップ幅を設定/取得します。
        /// </summary>
        public string TrapWidth_Black
        {
            get
            {
                int value = this._trapNewItem.TrapWidth_Black;
                // Same conversion pair as TrapWidth_Default, applied to the black trap width,
                // whose fallback default is 100.
                return InternationalPreference.Current.ConvertCepToUi2(value, 3u);
            }

            set
            {
                string newValue = value;
                int widthValue = 0;

                widthValue = InternationalPreference.Current.ConvertUiToCep2(newValue);

                this._trapNewItem.TrapWidth_Black = widthValue;
            }
        }

        /// <summary>
        /// トラップ幅分布リストを設定/取得します。
        /// </summary>
        public ObservableCollection<string> TrapDistList
        {
            get
            {
                // The three option lists are built once in the constructor, and their setters
                // ignore assignment, so the list objects returned never change.
                return this._TrapDistList;
            }

            set
            {
            }
        }

        /// <summary>
        /// トラップ幅分布を設定/取得します。
        /// </summary>
        public int TrapImage_Distribution
        {
            get
            {
                return this._trapNewItem.TrapImage_Distribution;
            }

            set
            {
                this._trapNewItem.TrapImage_Distribution = value;
            }
        }

        /// <summary>
        /// 再現基準（回転/シフト、オブジェクト） を設定/取得します。
        /// </summary>
        public bool TrapImage_IsObject
        {
            get
            {
                return this._trapNewItem.TrapImage_IsObject;
            }

            set
            {
                this._trapNewItem.TrapImage_IsObject = value;
            }
        }

        /// <summary>
        /// 再現基準（回転/シフト、同一版画像間） を設定/取得します。
        /// </summary>
        public bool TrapImage_IsBetweenImages
        {
            get
            {
                return this._trapNewItem.TrapImage_IsBetweenImages;
            }

            set
            {
                this._trapNewItem.TrapImage_IsBetweenImages = value;
            }
        }

        /// <summary>
        /// 再現基準（回転/シフト、同一画像内） を設定/取得します。
        /// </summary>
        public bool TrapImage_IsInsideImages
        {
            get
            {
                return this._trapNewItem.TrapImage_IsInsideImages;
            }

            set
            {
                this._trapNewItem.TrapImage_IsInsideImages = value;
            }
        }

        /// <summary>
        /// 再現基準（1bit起動） を設定/取得します。
        /// </summary>
        public bool TrapImage_Is1bitImages
        {
            get
            {
                return this._trapNewItem.TrapImage_Is1bitImages;
            }

            set
            {
                this._trapNewItem.TrapImage_Is1bitImages = value;
            }
        }

        /// <summary>
        /// コンビネーション方式リストを設定/取得します。
        /// </summary>
        public ObservableCollection<string> CombineStyleList
        {
            get
            {
                return this._CombineStyleList;
            }

            set
            {
            }
        }

        /// <summary>
        /// コンビネーション方式を設定/取得します。
        /// </summary>
        public int TrapStyle_Combine
        {
            get
            {
                // An int that matches a position in the three-entry CombineStyleList.
                return this._trapNewItem.TrapStyle_Combine;
            }

            set
            {
                this._trapNewItem.TrapStyle_Combine = value;
            }
        }

        /// <summary>
        /// エッジ方式リストを設定/取得します。
        /// </summary>
        public ObservableCollection<string> EdgeStyleList
        {
            get
            {
                return this._EdgeStyleList;
            }

            set
            {
            }
        }

        /// <summary>
        /// エッジ方式を設定/取得します。
        /// </summary>
        public int TrapStyle_Edge
        {
            get
            {
                // An int that matches a position in the two-entry EdgeStyleList.
                return this._trapNewItem.TrapStyle_Edge;
            }

            set
            {
                this._trapNewItem.TrapStyle_Edge = value;
            }
        }

        /// <summary>
        /// トラップ判定基準-オブジェクト閾値を設定/取得します。
        /// </summary>
        public int TrapThreshold_ColorDiff
        {
            get
            {
                // The threshold properties pass ints straight through with no bounds. Their
                // fallback defaults, used when the service has no defaults, are 100, 1000, 16, 700
                // and 1000, in the order the properties are declared.
                return this._trapNewItem.TrapThreshold_ColorDiff;
            }

            set
            {
                this._trapNewItem.TrapThreshold_ColorDiff = value;
            }
        }

        /// <summary>
        /// トラップ判定基準-黒色閾値を設定/取得します。
        /// </summary>
        public int TrapThreshold_BlackColorLimit
        {
            get
            {
                return this._trapNewItem.TrapThreshold_BlackColorLimit;
            }

            set
            {
                this._trapNewItem.TrapThreshold_BlackColorLimit = value;
            }
        }

        /// <summary>
        /// 黒色文字補正閾値を設定/取得します。
        /// </summary>
        public int TrapThreshold_BlackDensityLimit
        {
            get
            {
                return this._trapNewItem.TrapThreshold_BlackDensityLimit;
            }

            set
            {
                this._trapNewItem.TrapThreshold_BlackDensityLimit = value;
            }
        }

        /// <summary>
        /// トラップ制限感度設定を設定/取得します。
        /// </summary>
        public int TrapThreshold_TrapLimitSlide
        {
            get
            {
                return this._trapNewItem.TrapThreshold_TrapLimitSlide;
            }

            set
            {
                this._trapNewItem.TrapThreshold_TrapLimitSlide = value;
            }
        }

        /// <summary>
        /// トラップ部分減色設定を設定/取得します。
        /// </summary>
        public int TrapThreshold_TrapReducedColor
        {
            get
            {
                return this._trapNewItem.TrapThreshold_TrapReducedColor;
            }

            set
            {
                this._trapNewItem.TrapThreshold_TrapReducedColor = value;
            }
        }

        /// <summary>
        /// トラッピング編集画面で扱うインクリストを設定/取得します。
        /// </summary>
        public InkStyleItemModel[] InkStyleList
        {
            get
            {
                // Returns the array itself. Each ink add, edit or delete replaces the array
                // instead of changing it in place, which is why those methods raise an
                // InkStyleList notification.
                return this.inkList;
            }

            set
            {
            }
        }

        /// <summary>
        /// インク種類欄の状態を取得します。
        /// 0(blue = enable(編集、削除ボタンenable)) : 1(white = disable(編集、削除ボタンdisable))
        /// </summary>
        public bool IsEditBtnCheck
        {
            get
            {
                // Read-only in practice: the setter discards values. The flag starts true and is
                // changed only by the InkListSelect setter, to true, and by DeleteInkList, to
                // false.
                return this._IsEditBtnCheck;
            }

            set
            {
            }
        }

        /// <summary>
        /// 削除ボタンの状態を取得します。
        /// 0(true = disable(削除ボタンdisable)) : 1(false = enable(削除ボタンenable))
        /// </summary>
        public bool IsDelBtnCheck
        {
            get
            {
                // Starts false and is changed only in code. InkListSelect sets it to false for the
                // four process ink names and to true for any other name; DeleteInkList resets it
                // to false.
                return this._IsDelBtnCheck;
            }

            set
            {
            }
        }

        /// <summary>
        /// インクリスト選択箇所のモデルを設定/取得します。
        /// </summary>
        public InkStyleItemModel InkListSelect
        {
            get
            {
                return this._InkListSelect;
            }

            set
            {
                // Setting null stores null but leaves both flags unchanged and sends no
                // notifications. For a non-null selection the name test is exact and
                // case-sensitive, so a spot ink named "cyan" counts as a non-process ink.
                this._InkListSelect = value;

                if (this._InkListSelect != null)
                {
                    string inkName = this._InkListSelect.InkListName;
                    // cyan,black,magenta,yellowだったら無条件で削除削除不可
                    if (inkName.Equals("Cyan") ||
                        inkName.Equals("Magenta") ||
                        inkName.Equals("Yellow") ||
                        inkName.Equals("Black"))
                    {
                        this._IsDelBtnCheck = false;
                    }
                    else
                    {
                        this._IsDelBtnCheck = true;
                    }

                    // Selecting any ink turns the edit flag back on after DeleteInkList cleared
                    // it.
                    this._IsEditBtnCheck = true;

                    // Buttonの装飾も変えてほしいので通知をしておく
                    this.OnPropertyChanged("IsEditBtnCheck");
                    this.OnPropertyChanged("IsDelBtnCheck");
                }
            }
        }

        /// <summary>
        /// インク種類ListBoxに表示するインク名を設定/取得します。
        /// </summary>
        public int InkListIndex
        {
            get
            {
                return this._InkListIndex;
            }

            set
            {
                // Stores and notifies every time; DeleteInkList writes the field directly as -1
                // and sends its own notification.
                this._InkListIndex = value;
                this.OnPropertyChanged("InkListIndex");
            }
        }

        /// <summary>
        /// インク種類数
        /// </summary>
        public int InkListCount
        {
            get
            {
                // Counts the entries in the working copy's ink list; every add, edit and delete
                // call raises a change notification for it.
                return this._trapNewItem.InkStyle_list.Length;
            }

            set
            {
            }
        }

        /// <summary>
        /// インク情報追加
        /// </summary>
        /// <param name="add_dict">PropDict</param>
        /// <returns>補正があればtrue、なければfalse</returns>
        public bool AddInkList(PropDict add_dict)
        {
            // Compares the new InkListName with each existing entry by exact ordinal comparison,
            // and appends add_dict only when the name is not yet there, then rebuilds inkList.
            // Adding "Spot1" to the default four makes a fifth entry; adding "Black" shows the
            // duplicate error and returns false. add_dict is appended as given, so it needs
            // InkListName, InkStyle_ND and InkStyle_Type.
            bool bChk = false;
            bool bRet = true;

            int count = this._trapNewItem.InkStyle_list.Length;
            PropArray propArr = new PropArray();
            propArr = this._trapNewItem.InkStyle_list;

            // 既に同じインク名がないかチェック
            for (int i = 0; i < count; i++)
            {
                PropDict dict = new PropDict();
                dict = propArr.Get<PropDict>(i);

                if (dict.Get<string>("InkListName").Equals(add_dict.Get<string>("InkListName")))
                {
                    bChk = true;
                    break;
                }
            }

            // 追加
            if (bChk == false)
            {
                this._trapNewItem.InkStyle_list.Add(add_dict);
                this.inkList = null;
                this.CreateInkStylrList();
            }
            else
            {
                // 警告メッセージ　重複エラー
                string resStr = "jobRes_trapping_inkname_already";
                // The error dialog has no callback, and the notifications below are raised whether
                // or not an entry was added.
                AsyncMessage.ShowErrorMessage(null, resStr, 1);
                bRet = false;
            }

            this.OnPropertyChanged("InkStyleList");
            this.OnPropertyChanged("InkListCount");
            return bRet;
        }

        /// <summary>
        /// インク情報編集
        /// </summary>
        /// <param name="edit_dict">PropDict</param>
        /// <returns>補正があればtrue、なければfalse</returns>
        public bool EditInkList(PropDict edit_dict)
        {
            // InkListId picks the entry to update. A name clash counts only at a different index,
            // so an entry can keep its own name and change just its ND or type. With Cyan,
            // Magenta, Yellow, Black, Spot1, renaming index 4 to "Black" matches index 3 and
            // fails, while index 4 keeping "Spot1" matches only itself and succeeds.
            bool bChk = false;
            bool bRet = true;

            int count = this._trapNewItem.InkStyle_list.Length;
            PropArray propArr = new PropArray();
            propArr = this._trapNewItem.InkStyle_list;
            int nInkListId = edit_dict.Get<int>("InkListId");
            PropDict editDict = new PropDict();
            editDict = this._trapNewItem.InkStyle_list.Get<PropDict>(nInkListId);

            // 既に同じインク名がないかチェック
            for (int i = 0; i < count; i++)
            {
                PropDict dict = new PropDict();
                dict = propArr.Get<PropDict>(i);

                if (dict.Get<string>("InkListName").Equals(edit_dict.Get<string>("InkListName")))
                {
                    if (i != nInkListId)
                    {
                        bChk = true;
                        break;
                    }
                }
            }

            // 更新
            if (bChk == false)
            {
                // Name, ND and type are written into editDict, the entry read from the working
                // copy's list at InkListId, and the display array is then rebuilt from that list.
                editDict.Set<string>("InkListName", edit_dict.Get<string>("InkListName"));
                editDict.Set<double>("InkStyle_ND", edit_dict.Get<double>("InkStyle_ND"));
                editDict.Set<int>("InkStyle_Type", edit_dict.Get<int>("InkStyle_Type"));
                this.inkList = null;
                this.CreateInkStylrList();
            }
            else
            {
                // 警告メッセージ　重複エラー
                string resStr = "jobRes_trapping_inkname_already";
                AsyncMessage.ShowErrorMessage(null, resStr, 1);
                bRet = false;
            }

            this.OnPropertyChanged("InkStyleList");
            this.OnPropertyChanged("InkListCount");
            return bRet;
        }

        /// <summary>
        /// インク情報削除
        /// </summary>
        /// <param name="select">文字列</param>
        public void DeleteInkList(string select)
        {
            // Rebuilds the ink list without every entry whose name equals select exactly. Several
            // entries with that name would all be dropped, and an unknown name leaves the list as
            // it was. The method does not check for the four process names; only the flag set by
            // InkListSelect tells them apart.
            bool bChk = false;

            int count = this._trapNewItem.InkStyle_list.Length;

            PropArray propBefArr = new PropArray();
            int nDelCount = 0;

            // 削除したものを除くリストを作成する
            for (int i = 0; i < count; i++)
            {
                PropDict dict = new PropDict();
                dict = this._trapNewItem.InkStyle_list.Get<PropDict>(i);

                // 既に同じインク名がないかチェック
                if (dict.Get<string>("InkListName").Equals(select))
                {
                    // Deleteしたら、リストから削除する
                    bChk = true;
                    continue;
                }

                propBefArr.Add(dict);
                nDelCount++;
            }

            if (bChk == true)
            {
                // Only when an entry was removed is the list replaced and inkList rebuilt. The
                // selection index becomes -1 and both button flags false, so no entry is selected.
                this._trapNewItem.InkStyle_list = propBefArr;
                this.CreateInkStylrList();
                
                // ボタンコントロール
                this._IsEditBtnCheck = false;
                this._IsDelBtnCheck = false;
                this._InkListIndex = -1; 
            }

            // All five notifications fire even when nothing matched, so bound views refresh
            // anyway.
            this.OnPropertyChanged("InkStyleList");
            this.OnPropertyChanged("InkListCount");
            this.OnPropertyChanged("IsEditBtnCheck");
            this.OnPropertyChanged("IsDelBtnCheck");
            this.OnPropertyChanged("InkListIndex");
        }
    }
}
