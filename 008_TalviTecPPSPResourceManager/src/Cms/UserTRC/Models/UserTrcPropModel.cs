using System;
using System.Collections.Generic;
using System.Linq;

using System.Collections.ObjectModel;
using System.Windows;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Queue.Models;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Foundation;
using PrintService = TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Portability.Helper;
using System.Windows.Media;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms;

namespace TalviTec.PPSP.ResourceManager.Cms.UserTRC.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Input;
    using System.Windows.Media;
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.Framework.Queue.Models;
    using TalviTec.PPSP.Framework.ResourceSet;
    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.Foundation.Resources.Messages;
    using TalviTec.PPSP.Portability.Helper;
    using TalviTec.PPSP.ResourceManager.Cms.Models;
    using PrintService = TalviTec.PPSP.PrintService;
    using COMM_COLOR_TYPE = TalviTec.PPSP.Services.CommonInfoEnum.COMM_COLOR_TYPE;

    /// <summary>
    /// UserTRCプロパティモデルクラス
    /// </summary>
    public class UserTrcPropModel : PropsDialogModel
    {
        #region keyword
        //UserTRCプロパティディクショナリ(依頼時)
        private const string NAME = "Name";                         // 名前
        private const string BFORCE = "bForce";                     // 強制的に保存するかどうか
        private const string COMMENT = "Comment";                   // コメント
        private const string PROFILENAME = "ProfileName";           // テンプレート名称
        private const string USERTRCPROPCOMMENT = "UserTrcPropComment"; // コメント
        private const string ISSHOWALLCOLORCURVES = "IsShowAllColorCurves";     // すべての色の曲線を表示する
        private const string INVALUEMIN = "InValueMin";               // 入力最小値
        private const string INVALUEMAX = "InValueMax";               // 入力最大値
        private const string OUTVALUEMIN = "OutValueMin";             // 出力最小値
        private const string OUTVALUEMAX = "OutValueMax";             // 出力最大値
        private const string USERTRCPROPPROPERTYINFORMATION = "UserTrcPropPropertyInformation"; // プロパティ情報
        private const string SELECTEDCOLORVALUE = "SelectedColorValue"; // 色調整
        private const string EDITCOLOR = "EditColor";               //編集色
        private const string POINTCOLLECTION = "PointCollection";   //ポイントコレクション
        private const string INVALUE = "InValue";                   //調整前コレクション
        private const string OUTVALUE = "OutValue";                 //調整後コレクション
        private const string COLORPOINT = "ColorPoint";             //コントロールポイントコレクション
        private const string ORIGINNAME = "OriginName";             //オリジナルの名前を保持する
        private const string CPOINTDATA = "CPointData";             //C用調整点
        private const string MPOINTDATA = "MPointData";             //M用調整点
        private const string YPOINTDATA = "YPointData";             //Y用調整点
        private const string KPOINTDATA = "KPointData";             //K用調整点
        private const string OPOINTDATA = "OPointData";             //O用調整点
        private const string VPOINTDATA = "VPointData";             //V用調整点
        private const string XFIRST = "X0";                         //始点x
        private const string YFIRST = "Y0";                         //始点y
        private const string XEND = "X1";                           //終点x
        private const string YEND = "Y1";                           //終点y
        private const string XKEY = "X";                            //調整前後値key
        private const string YKEY = "Y";                            //調整前後値key
        private const string UPDATED = "Updated";                   //Update can't use key word so use "Updated" .
        private const string EDITTYPE = "EditType";                 //EditType

        #endregion

            //OkOrCancel ボタンチェック用のフラグ
        public bool CloseFlag = false;

        //このUserTrcProp画面がモードレスかどうか
        private bool _isModeless = false;

        //RasterImageView
        public RasterImageViewerModel _rivModel;

        /// <summary>
        /// Name old value
        /// </summary>
        public string _oldName = string.Empty;

        /// <summary>
        /// Comment old value
        /// </summary>
        private string _oldComment = string.Empty;

        /// <summary>
        /// Name old value for display
        /// </summary>
        private string _displayName = string.Empty;

        /// <summary>
        /// Comment old value for display
        /// </summary>
        private string _displayComment = string.Empty;

        /// <summary>
        /// カラー調整情報
        /// </summary>
        private ObservableCollection<ControlPointItem> _colorAdjustmentData;

        /// <summary>
        /// ポイント情報
        /// </summary>
        private ObservableCollectionWithSort<ControlPointItem> _pointData;

        /// <summary>
        /// ポイント情報の選択してあるアイテム
        /// </summary>
        private ControlPointItem _selectedItem = null;

        /// <summary>
        /// ターゲット資材が存在するかどうか
        /// </summary>
        public bool IsRscSetNotExistFlg = false;

        /// <summary>
        /// ターゲット資材が存在するかどうか
        /// </summary>
        private bool _isRscNotExistFlg = false;
        public bool IsRscNotExistFlg
        {
            get { return _isRscNotExistFlg; }
            set { _isRscNotExistFlg = value; }
        }

        public bool IsJobProp = false;
        /// <summary>
        /// JobPropの時のResourceSet
        /// </summary>
        public string JobPropResourceSet = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;

        //UserTrcPropertyList
        private PrintService.PropArray _userTrcPropPropertyInformation = new PrintService.PropArray();

        /// <summary>
        /// 選択中の資材セット名
        /// ResourceSetInfo.Current.RscSetList.SelectedResourceSetでは、資材一覧画面起動後の切り替えで対応できない
        /// </summary>
        private string selectResourceSet = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;

        /// <summary>
        /// UserTrcProfileListのユーザーが選択したItem
        /// </summary>
        private ColorResourceListItemModel _colorResourceSelectedItem;

        /// <summary>
        /// Modelコンストラクタ
        /// </summary>
        public UserTrcPropModel()
        {
        }

        /// <summary>
        /// Modelコンストラクタ
        /// </summary>
        public UserTrcPropModel(ShowPageKind showPageKind, PageFrom pageFrom, string name, ColorResourceListItemModel selectedItem, UserTrcPropFactory factory, object rivModel, bool isModeless = false)
        {
            FromPage = pageFrom;
            this.PageKind = showPageKind;
            // The name and list selection are kept only when editing; a new profile takes its
            // default name in Load.
            if (this.PageKind == ShowPageKind.EDIT)
            {
                this.ColorResourceSelectedItem = selectedItem;
                this.Name = name;
            }
            this.Factory = factory;
            // A viewer model of any other type becomes null here, while the check below still
            // tests the original argument.
            _rivModel = rivModel as RasterImageViewerModel;
            if (rivModel != null)
            {
                _rivModel.UserTrcPropModel = this;
            }
            _isModeless = isModeless;

        }

        public UserTrcPropFactory Factory { get; set; }

        /// <summary>
        /// 名前
        /// </summary>
        public string Name
        {
            get { return this.Get<string>(PROFILENAME);}
            set{
                this.Set<string>(PROFILENAME, value);
            }
        }
        /// <summary>
        /// コメント
        /// </summary>
        public string Comment
        {
            get { return this.Get<string>(USERTRCPROPCOMMENT); }
            set
            {
                this.Set<string>(USERTRCPROPCOMMENT, value);
            }
        }


        /// <summary>
        /// 変更前のテンプレート名称
        /// </summary>
        public string OldName
        {
            get { return _oldName; }
            set
            {
                _oldName = value;
                this.OnPropertyChanged("OldName");
            }
        }

        /// <summary>
        /// すべての色の曲線を表示するかどうか
        /// </summary>
        public bool IsShowAllColorCurves
        {
            get { return this.Get<bool>(ISSHOWALLCOLORCURVES); }
            set
            {
                this.Set<bool>(ISSHOWALLCOLORCURVES, value);
            }
        }

        /// <summary>
        /// 入力最小値
        /// </summary>
        public double InValueMin
        {
            get { return this.Get<double>(INVALUEMIN); }
            set
            {
                this.Set<double>(INVALUEMIN, value);
            }
        }

        /// <summary>
        /// 入力最大値
        /// </summary>
        public double InValueMax
        {
            get { return this.Get<double>(INVALUEMAX); }
            set
            {
                this.Set<double>(INVALUEMAX, value);
            }
        }

        /// <summary>
        /// 出力最小値
        /// </summary>
        public double OutValueMin
        {
            get { return this.Get<double>(OUTVALUEMIN); }
            set
            {
                this.Set<double>(OUTVALUEMIN, value);
            }
        }

        /// <summary>
        /// 出力最大値
        /// </summary>
        public double OutValueMax
        {
            get { return this.Get<double>(OUTVALUEMAX); }
            set
            {
                this.Set<double>(OUTVALUEMAX, value);
            }
        }

        /// <summary>
        /// 色調整情報
        /// </summary>
        public PrintService.PropArray UserTrcPropPropertyInformation
        {
            get { return _userTrcPropPropertyInformation; }
            set
            {
                _userTrcPropPropertyInformation = value;
            }
        }

        /// <summary>
        /// 色調整情報
        /// </summary>
        public string SelectedColorValue
        {
            get { return this.Get<string>(SELECTEDCOLORVALUE); }
            set
            {
                this.Set<string>(SELECTEDCOLORVALUE, value);
            }
        }

        /// <summary>
        /// UserTrcProfileListのユーザーが選択したItem
        /// 新規登録時にはNull
        /// </summary>
        public ColorResourceListItemModel ColorResourceSelectedItem
        {
            get { return _colorResourceSelectedItem; }
            set
            {
                _colorResourceSelectedItem = value;
            }
        }

        /// <summary>
        /// UserTrcProp情報
        /// </summary>
        private ObservableCollection<UserTrcPropItemModel> _colorCollection;

        public ObservableCollection<UserTrcPropItemModel> Collection
        {
            get
            {
                if (_colorCollection != null)
                {
                    return _colorCollection;
                }
                else
                {
                    _colorCollection = new ObservableCollection<UserTrcPropItemModel>();

                    // On first access the collection is built from the current property array;
                    // after that, the cached instance is returned until it is replaced.
                    PrintService.PropArray array = this.UserTrcPropPropertyInformation;
                    IEnumerable<UserTrcPropItemModel> models = array.item.Cast<object>().Select(x => new UserTrcPropItemModel((PrintService.PropDict)x));
                    _colorCollection.Clear();
                    foreach (UserTrcPropItemModel model in models)
                    {
                        //取得点を配置ポイント情報に登録する
                        model.ControlPointCollection = CoverToObservableCollection(model.ColorPoint);
                        _colorCollection.Add(model);
                    }
                    return _colorCollection;
                }
            }
            set
            {
                _colorCollection = value;
                this.OnPropertyChanged("Collection");
            }
        }

        /// <summary>
        /// どこから呼び出されたかを判別するフラグ
        /// </summary>
        public PageFrom FromPage { get; set; }

        /// <summary>
        /// 新規登録かどうか
        /// </summary>
        public ShowPageKind PageKind { get; set; }

        private bool _isRIVChanged = false;

        /// <summary>
        /// モードレス？
        /// </summary>
        public bool IsModeless
        {
            get
            {
                return _isModeless;
            }
            set
            {
                _isModeless = value;
                if (_rivModel != null)
                {
                    _rivModel.IsModeless = value;
                }
                this.OnPropertyChanged("IsModeless");
            }
        }

        /// <summary>
        /// カラー調整情報
        /// </summary>
        public ObservableCollection<ControlPointItem> ColorAdjustmentData
        {
            get { return this._colorAdjustmentData; }
            set
            {
                this._colorAdjustmentData = value;
                this.OnPropertyChanged("ColorAdjustmentData");
            }
        }
        /// <summary>
        /// ポイント情報
        /// </summary>
        public ObservableCollectionWithSort<ControlPointItem> PointData
        {
            get { return this._pointData; }
            set
            {
                this._pointData = value;
                this.OnPropertyChanged("PointData");
                //モードレスの時のみ
                //ポイントツリーが表示されているものしたUserAdjustmentを登録する
                if (_rivModel != null)
                {
                    if (IsModeless)
                    {
                        List<ColorAdjustmentItemModel> cadl = new List<ColorAdjustmentItemModel>();
                        if (_rivModel.SelectedColorAdjustmentItems != null)
                        {
                            // Without a selection the list stays empty, so the count check below
                            // falls through to 0.
                            cadl = _rivModel.SelectedColorAdjustmentItems.Cast<ColorAdjustmentItemModel>().ToList() as List<ColorAdjustmentItemModel>;
                        }
                        if (cadl.Count == 1)
                        {
                            cadl.ForEach(tl =>
                                        {
                                            if (tl.PointNumTreeVisibility == Visibility.Visible)
                                            {
                                                SetUserTrcPropWithModeless(tl.PointNum);
                                            }
                                            else
                                            {
                                                SetUserTrcPropWithModeless(0);
                                            }
                                        });
                        }
                        else
                        {
                            SetUserTrcPropWithModeless(0);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// ポイント情報の選択してあるアイテム
        /// </summary>
        public ControlPointItem SelectedItem
        {
            get { return this._selectedItem; }
            set
            {
                // A null value is ignored, so the last selection is kept, but the change is still
                // announced so the bound view can refresh.
                if (value != null)
                {
                    this._selectedItem = value;
                }
                this.OnPropertyChanged("SelectedItem");
            }
        }

        /// <summary>
        /// Editのタイプをしめす
        /// </summary>
        public uint EditType
        {
            get
            {
                return this.Get<uint>(EDITTYPE);
            }
            set
            {
                this.Set<uint>(EDITTYPE, value);
            }
        }

        /// <summary>
        /// _rivModelの変更の有無をしめす
        /// </summary>
        public bool IsRIVChanged
        {
            get { return this._isRIVChanged; }
            set { this._isRIVChanged = value; }
        }
        /// <summary>
        /// ポイント情報の配列
        /// </summary>
        /// <param name="array">PropArray</param>
        /// <returns>ObservableCollectionWithSort<ControlPointItem></returns>
        public ObservableCollectionWithSort<ControlPointItem> CoverToObservableCollection(PrintService.PropArray array)
        {
            ObservableCollectionWithSort<ControlPointItem> observableCollection = new ObservableCollectionWithSort<ControlPointItem> ();
            IEnumerable<ControlPointItem> models = array.item.Cast<object>().Select(x => new ControlPointItem((PrintService.PropDict)x));
            observableCollection.Clear();
            foreach (ControlPointItem model in models)
            {
                observableCollection.Add(model);
            }
            return observableCollection;
        }

        /// <summary>
        /// RasterImageViewerModel
        /// </summary>
        public RasterImageViewerModel RivModel
        {
            get { return _rivModel; }
            set { _rivModel = value; }
        }

        /// <summary>
        /// ResourceRelatedListコール時に使用する処理
        /// </summary>      
        public override void Load(Action<bool> completed)
        {
            //Default Dictionary
            InitUserTrcInformation();

            if (IsJobProp)
            {
                selectResourceSet = JobPropResourceSet;
            }

            // Only an edit fetches the stored profile; a new profile keeps the defaults set just
            // above and reports success.
            if (this.PageKind == ShowPageKind.EDIT)
            {
                PrintService.PropDict propDict = new PrintService.PropDict();
                // In the job-property case the resource set was switched above, so the lookup
                // searches that set rather than the one selected in the list.
                propDict.Add("RsName", selectResourceSet);
                if (this.ColorResourceSelectedItem != null)
                {
                    propDict.Add(NAME, ColorResourceSelectedItem.Name);
                }
                else
                {
                    propDict.Add(NAME, this.Name);
                }
                ResourceProxy.GetUserTrcProfile(propDict, (result, dict) =>
                {
                    switch (result)
                    {
                        case PrintService.ResourceResult.OK:
                            // A successful call with no items is reported as a failed load, and no
                            // field of the model is changed.
                            if (dict.item == null)
                            {
                                completed(false);
                                break;
                            }
                            PrintService.PropDict cpointData = new PrintService.PropDict();
                            PrintService.PropDict mpointData = new PrintService.PropDict();
                            PrintService.PropDict ypointData = new PrintService.PropDict();
                            PrintService.PropDict kpointData = new PrintService.PropDict();
                            cpointData = dict.Get<PrintService.PropDict>(CPOINTDATA);
                            mpointData = dict.Get<PrintService.PropDict>(MPOINTDATA);
                            ypointData = dict.Get<PrintService.PropDict>(YPOINTDATA);
                            kpointData = dict.Get<PrintService.PropDict>(KPOINTDATA);
                            // These two dictionaries are filled with a 0–100 range but are not
                            // passed on anywhere below.
                            PrintService.PropDict max = new PrintService.PropDict();
                            max.Add(XFIRST, 0.0);
                            max.Add(YFIRST, 0.0);
                            max.Add(XEND, 100.0);
                            max.Add(YEND, 100.0);
                            PrintService.PropDict min = new PrintService.PropDict();
                            min.Add(XFIRST, 0.0);
                            min.Add(YFIRST, 0.0);
                            min.Add(XEND, 100.0);
                            min.Add(YEND, 100.0);

                            PrintService.PropArray colorAry = new PrintService.PropArray();

                            // The indices 1, 2, 3 and 0 are written into EditColor in this order,
                            // so the collection lists the C, M, Y and K curves in that order.
                            this.GetPointData(cpointData, colorAry, 1);
                            this.GetPointData(mpointData, colorAry, 2);
                            this.GetPointData(ypointData, colorAry, 3);
                            this.GetPointData(kpointData, colorAry, 0);

                            // The property array is replaced before the collection is rebuilt so
                            // that later reads in SetRegisterPoint see the loaded curves rather
                            // than the defaults.
                            UserTrcPropPropertyInformation = colorAry;

                            IEnumerable<UserTrcPropItemModel> models = colorAry.item.Cast<object>().Select(x => new UserTrcPropItemModel((PrintService.PropDict)x));

                            this.Collection.Clear();
                            foreach (UserTrcPropItemModel model in models)
                            {
                                //取得点を配置ポイント情報に登録する
                                model.ControlPointCollection = CoverToObservableCollection(model.ColorPoint);
                                this.Collection.Add(model);
                            }

                            TemplateItemModel templateItemModel = new TemplateItemModel();
                            // The shown name and comment come from the locale-aware lookup, while
                            // the raw server values are kept apart so that an unchanged name is
                            // saved under its stored form.
                            Name = templateItemModel.GetCurrentLocaleName(dict, dict.Get<string>(NAME));
                            Comment = templateItemModel.GetCurrentLocaleComment(dict, dict.Get<string>(COMMENT));
                            this._oldName = dict.Get<string>(NAME);
                            this._oldComment = dict.Get<string>(COMMENT);
                            //Set Name and Comment on UI for display
                            this._displayName = Name;
                            this._displayComment = Comment;
                            completed.Invoke(true);
                            break;
                        case PrintService.ResourceResult.RscNotExist:
                            IsRscNotExistFlg = true;
                            Logger.Error("UserTrcProfile RscNotExist.");
                            completed.Invoke(false);
                            break;
                        case PrintService.ResourceResult.RscSetNotExist:
                            IsRscSetNotExistFlg = true;
                            Logger.Error("UserTrcProfile RscSetNotExist.");
                            completed.Invoke(false);
                            break;
                        default:
                            Logger.Error("UserTrcProfile edit failed.");
                            completed.Invoke(false);
                            break;
                    }
                });
            }
            else
            {

                completed.Invoke(true);
            }
        }

        /// <summary>
        /// 調整点の取得
        /// </summary>
        /// <param name="pointData"></param>
        /// <param name="colorAry"></param>
        /// <param name="colorIndex"></param>
        private void GetPointData(PrintService.PropDict pointData, PrintService.PropArray colorAry, int colorIndex)
        {
            //Userde_tra1はINとOUTのセットで取得（プロパティ仕様（入力系）では逆だが取得系では経緯不明ながらこのようになっている）
            //cの色情報を作って、その中に調整点の配列を作成する
            PrintService.PropDict cData = new PrintService.PropDict();
            // The colour is stored as the text of its index, and SetRegisterPoint matches it
            // against SelectedColorValue as a string.
            cData.Add(EDITCOLOR, colorIndex.ToString());//番号により色を取得
            // The point-collection entry is added empty; the points themselves go under the
            // ColorPoint key below.
            cData.Add<object>(POINTCOLLECTION, null); //要素数
            PrintService.PropArray points = new PrintService.PropArray();
            PrintService.PropDict p = new PrintService.PropDict();
            // The dictionary holds one X key and one Y key per point, so half its entry count is
            // the point count; six entries give three points, read from X0/Y0 to X2/Y2.
            int sum = pointData.Length / 2;
            // Points are added in key order, so the curve keeps the order the server stored them
            // in.
            for (int num = 0; num < sum; num++)
            {
                p = new PrintService.PropDict();
                double inValue = pointData.Get<double>(XKEY + num.ToString());
                double outValue = pointData.Get<double>(YKEY + num.ToString());
                p.Add(INVALUE, inValue);
                p.Add(OUTVALUE, outValue);
                points.Add(p);
            }
            cData.Add(COLORPOINT, points);

            colorAry.Add(cData);
        }

        /// <summary>
        /// アプライ処理
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // An empty name is rejected with a warning before the name check runs; a null name is
            // not caught here.
            if (string.Empty.Equals(this.Name))
            {
                AsyncMessage.ShowWarningMessage(null, (int)ASyncMessageButtons.OK, "outputProfile_edit_none_error");
                completed(false);
                return;
            }

            // 名称重複、禁則文字チェック
            CmsCommonUtils.IsValid(this.Name, (result_data) =>
            {
                if (!result_data)
                {
                    completed (false);
                }
                else
                {
                    this.UpdateUserTrcProfile(completed);
                }
            }, this.Comment);
        }

        /// <summary>
        /// UserTRCプロパティ
        /// </summary>
        private void UpdateUserTrcProfile(Action<bool> callback)
        {
            PrintService.PropDict props = new PrintService.PropDict();

            // If the text still equals what was shown after loading, the raw stored name is sent
            // back rather than its localised form. For a new profile the shown name stays empty,
            // so the typed name is sent unless it is empty too.
            if (this._displayName.Equals(this.Name))
            {
                props.Set<string>(NAME, this._oldName);
            }
            else
            {
                props.Set<string>(NAME, this.Name);
            }
            // The comment follows the same rule as the name.
            if (this._displayComment.Equals(this.Comment))
            {
                props.Set<string>(COMMENT, this._oldComment);
            }
            else
            {
                props.Set<string>(COMMENT, this.Comment);
            }
            props.Add("RsName", selectResourceSet);
            string str;
            if (this.PageKind == ShowPageKind.EDIT)
            {
                //JobPropertyから呼ばれた場合は選択してあるスロット名で検索をしなければならない
                if (PageFrom.RASTERIMAGEVIEW == FromPage || PageFrom.JOBPROPERTY == FromPage)
                {
                    props.Add(ORIGINNAME, this.OldName);
                }
                else if (this.ColorResourceSelectedItem != null)
                {
                    props.Add(ORIGINNAME, this.ColorResourceSelectedItem.Name);
                }
                else
                {
                    // With no selection and no calling page that holds an old name, the current
                    // name is used to find the stored profile.
                    props.Add(ORIGINNAME, this.Name);
                }
                str = this.OldName;
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_USERTRC_EDIT, new string[] { str });

            }
            else
            {
                // An empty original name marks the request as a new registration.
                props.Add(ORIGINNAME, string.Empty);
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_USERTRC_NEW, new string[] { this.Name });
            }
            props.Add(UPDATED, DateTime.Now.ToString());
            // The first try never forces; the overwrite flag is set only after the user answers
            // Yes in one of the warnings below.
            props.Add(BFORCE, false);

            PrintService.PropDict cpointData = new PrintService.PropDict();
            PrintService.PropDict mpointData = new PrintService.PropDict();
            PrintService.PropDict ypointData = new PrintService.PropDict();
            PrintService.PropDict kpointData = new PrintService.PropDict();
            // The collection always holds four curves, from InitUserTrcInformation or from Load,
            // so indices 0 to 3 are always present here.
            if (this.PageKind == ShowPageKind.NEW)
            {
                this.CreatePointData(cpointData, Collection[0]);
                this.CreatePointData(mpointData, Collection[1]);
                this.CreatePointData(ypointData, Collection[2]);
                this.CreatePointData(kpointData, Collection[3]);
            }
            else
            {
                this.CreatePointData(mpointData, Collection[0]);
                this.CreatePointData(ypointData, Collection[1]);
                this.CreatePointData(kpointData, Collection[2]);
                this.CreatePointData(cpointData, Collection[3]);
            }

            props.Add(CPOINTDATA, mpointData);
            props.Add(MPOINTDATA, ypointData);
            props.Add(YPOINTDATA, kpointData);
            props.Add(KPOINTDATA, cpointData);
            this.UpdateUserTrcProfileInfo(props, (updateRet) => {
                    callback(updateRet);
                });
    }

        /// <summary>
        /// UserTRCプロパティ情報作成
        /// </summary>
        /// <param name="props">プロパティ情報</param>
        /// <param name="callback">callback</param>
        public void UpdateUserTrcProfileInfo(PrintService.PropDict props, Action<bool> callback)
        {
            ResourceProxy.UpdateUserTrcProfile(
                props,
                (result) =>
                {
                    switch (result)
                    {
                        case PrintService.ResourceResult.OK:
                            //Save後にUserTrcPropを閉じるフラグ
                            this.CloseFlag = true;
                            if (this.RivModel != null)
                            {
                                this.RivModel.IsFromlUserTrcProp = true;
                            }
                            //登録前ならばモードレスを外す
                            if (this.PageKind == ShowPageKind.EDIT)
                            {
                                IsModeless = false;
                            }
                            //ファクトリー用に自身のNameをセットしておく
                            this.Factory.SetFactoryProps(null, this.Name);
                            Logger.Debug("UserTrcProfile edit succeeded from {0}", this.Name);
                            callback(true);
                            break;

                        case PrintService.ResourceResult.RscExist:
                            AsyncMessage.ShowWarningMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                                {
                                    if (e.result == AsyncMessageResult.Yes)
                                    {
                                        // Retry Force update
                                        props.Set<bool>(BFORCE, true);
                                        this.UpdateUserTrcProfileInfo(props, (updateRet) =>
                                        {
                                            callback(updateRet);
                                        });
                                    }
                                    else
                                    {
                                        callback(false);
                                    }
                                },
                                (int)ASyncMessageButtons.YesNo, "userTrc_sameName_notify");
                            break;

                        case PrintService.ResourceResult.RscUsing:
                            AsyncMessage.ShowWarningMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                                {
                                    if (e.result == AsyncMessageResult.Yes)
                                    {
                                        // Retry Force update
                                        props.Set<bool>(BFORCE, true);
                                        this.UpdateUserTrcProfileInfo(props, (updateRet) =>
                                        {
                                            callback(updateRet);
                                        });
                                    }
                                    else
                                    {
                                        callback(false);
                                    }
                                },
                                (int)ASyncMessageButtons.YesNo, "file_rename_using", OldName);
                            break;

                        case PrintService.ResourceResult.RscMaybeUsing:
                            AsyncMessage.ShowWarningMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                                {
                                    if (e.result == AsyncMessageResult.Yes)
                                    {
                                        // Retry Force update
                                        props.Set<bool>(BFORCE, true);
                                        this.UpdateUserTrcProfileInfo(props, (updateRet) =>
                                        {
                                            callback(updateRet);
                                        });
                                    }
                                    else
                                    {
                                        callback(false);
                                    }
                                },
                                (int)ASyncMessageButtons.YesNo, "userTrc_maybeusing_rename", OldName);
                            break;

                        case PrintService.ResourceResult.RscLocked:
                            Logger.Error("UserTrcProfile edit failed by Other from {0}", this.OldName);
                            AsyncMessage.ShowErrorMessage(null, "file_rename_locked", OldName);
                            callback(false);
                            break;

                        case PrintService.ResourceResult.RscMaxEntry:
                            Logger.Error("UserTrcProfile edit failed by Other from {0}", this.Name);
                            // The callback runs only when the user closes the message with OK; any
                            // other result leaves the caller waiting.
                            AsyncMessage.ShowErrorMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                                {
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        callback(false);
                                    }
                                },
                                "jobRes_ResourceList_MaxEntry_Add_Error", this.Name);
                            break;

                        case PrintService.ResourceResult.Error:
                            if (PageKind == ShowPageKind.EDIT)
                            {
                                AsyncMessage.ShowErrorMessage(null, "file_edit_error");
                            }
                            else
                            {
                                AsyncMessage.ShowErrorMessage(null, "file_new_error");
                            }
                            Logger.Error("UserTrcProfile edit failed by Other from {0}", this.Name);
                            callback(false);
                            break;

                        case PrintService.ResourceResult.RscModifyNG:
                            Logger.Error("UserTrcProfile edit failed by Other from {0}", this.Name);
                            AsyncMessage.ShowErrorMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                                {
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        callback(false);
                                    }
                                },
                            "jobRes_ResourceList_Modify_NG_Edit_Error", this.Name);
                            break;

                        case PrintService.ResourceResult.DiskFull:
                            Logger.Error("UserTrcProfile edit failed by Other from {0}", this.Name);
                            AsyncMessage.ShowErrorMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                                {
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        callback(false);
                                    }
                                },
                            "jobRes_ResourceList_DiskFull_Add_Error", this.Name);
                            break;

                        default:
                            if (PageKind == ShowPageKind.EDIT)
                            {
                                AsyncMessage.ShowErrorMessage(null, "file_edit_error");
                            }
                            else
                            {
                                AsyncMessage.ShowErrorMessage(null, "file_new_error");
                            }
                            Logger.Error("UserTrcProfile edit failed by Other from {0}", this.Name);
                            callback(false);
                            break;
                    }
                });
        }

        /// <summary>
        /// ポイント情報作成
        /// </summary>
        /// <param name="point">PointItem</param>
        /// <param name="pointdata">Collection</param>
        private void CreatePointData(PrintService.PropDict point, UserTrcPropItemModel pointdata)
        {
            // The keys written are In0/Out0, In1/Out1 and so on, one pair per control point in
            // collection order; an empty collection adds no keys.
            for (int i = 0; i < pointdata.ControlPointCollection.Count; i++)
            {
                point.Add("In" + (i).ToString(), pointdata.ControlPointCollection[i].InValue);
                point.Add("Out" + (i).ToString(), pointdata.ControlPointCollection[i].OutValue);
            }
        }

        /// <summary>
        /// UprTrcPropの情報を取得する
        /// </summary>
        public void ReLoad()
        {
            // Only the keys listed in the switch are copied in; any other key, OutValueMax among
            // them, keeps its old value.
            ResourceProxy.GetUserTrcPropertyList(this.Name, (result, dict) =>
            {
            if (result == PrintService.ServiceResult.OK)
            {
            this.SetOriginalDict(dict);
            foreach (PrintService.PropKeyValue p in dict.item)
            {
            switch (p.key)
            {
            case PROFILENAME:                                  // 名前
            Name = (string)p.val;
            break;
            case USERTRCPROPCOMMENT:                                  // コメント
            Comment = (string)p.val;
            break;
            case ISSHOWALLCOLORCURVES:                                  // すべての色の曲線を表示する
            IsShowAllColorCurves = (bool)p.val;
            break;
            case INVALUEMIN:                                  // 入力最小値
            InValueMin = (double)p.val;
            break;
            case INVALUEMAX:                                  // 入力最大値
            InValueMax = (double)p.val;
            break;
            case OUTVALUEMIN:                                  // 出力最小値
            OutValueMin = (double)p.val;
            break;
            case USERTRCPROPPROPERTYINFORMATION:                                  // プロパティ情報
            UserTrcPropPropertyInformation = (PrintService.PropArray)p.val;
            break;
            case SELECTEDCOLORVALUE:                                  // 色調整
            SelectedColorValue = (string)p.val;
            break;
            default:
            break;
            }
            }

            PrintService.PropArray array = this.UserTrcPropPropertyInformation;

            IEnumerable<UserTrcPropItemModel> models = array.item.Cast<object>().Select(x => new UserTrcPropItemModel((PrintService.PropDict)x));

            // After the properties are copied in, the curves are rebuilt from the new array so the
            // collection matches it.
            this.Collection.Clear();

            foreach (UserTrcPropItemModel model in models)
            {
            //取得点を配置ポイント情報に登録する
            model.ControlPointCollection = CoverToObservableCollection(model.ColorPoint);
            this.Collection.Add(model);
            }}});
        }

        /// <summary>
        /// UserTrcPropertyListを取得できない際に、初期値を入力する
        /// </summary>
        private void InitUserTrcInformation()
        {
            PrintService.PropDict mainProps = new PrintService.PropDict();
            // A new profile gets a default name built from the current date, in the form the
            // locale preference gives it.
            mainProps.Add(PROFILENAME, InternationalPreference.Current.getCurrentDatedString());
            mainProps.Add(USERTRCPROPCOMMENT, string.Empty);

            PrintService.PropArray tmpArray = new PrintService.PropArray();
            // Every colour type except the 100P type gets a straight line from (0,0) to (100,100),
            // so the curve starts with no adjustment.
            foreach (COMM_COLOR_TYPE type in Enum.GetValues(typeof(COMM_COLOR_TYPE)))
            {
                int colorIndex = (int)type;
                if (Enum.GetName(typeof(COMM_COLOR_TYPE),colorIndex).ToString() != "COMM_COLOR_TYPE_100P")
                {
                    PrintService.PropDict cData = new PrintService.PropDict();
                    cData.Add(EDITCOLOR, colorIndex.ToString());//番号により色を取得
                    cData.Add<object>(POINTCOLLECTION, null); //要素数
                    PrintService.PropArray points = new PrintService.PropArray();
                    PrintService.PropDict p = new PrintService.PropDict();
                    p.Add(INVALUE, (double)0);
                    p.Add(OUTVALUE, (double)0);
                    points.Add(p);
                    p = new PrintService.PropDict();
                    p.Add(INVALUE, (double)100);
                    p.Add(OUTVALUE, (double)100);
                    points.Add(p);
                    cData.Add(COLORPOINT, points);

                    tmpArray.Add(cData);
                }
            }
            // The backing field is set directly, so the setter is skipped and nothing else sees a
            // change at this point.
            _userTrcPropPropertyInformation = tmpArray;

            IEnumerable<UserTrcPropItemModel> models = tmpArray.item.Cast<object>().Select(x => new UserTrcPropItemModel((PrintService.PropDict)x));

            // Reading Collection here may build it from the array just assigned. It is then
            // cleared and filled again, so it ends up with one entry per curve and no duplicates.
            this.Collection.Clear();

            foreach (UserTrcPropItemModel model in models)
            {
                //取得点を配置ポイント情報に登録する
                model.ControlPointCollection = CoverToObservableCollection(model.ColorPoint);
                this.Collection.Add(model);
            }

            mainProps.Add(ISSHOWALLCOLORCURVES, false);
            mainProps.Add(INVALUEMIN, (double)0);
            mainProps.Add(INVALUEMAX, (double)100);
            mainProps.Add(OUTVALUEMIN, (double)0);
            mainProps.Add(OUTVALUEMAX, (double)100);
            // The first curve is selected by default. The value is stored as text because
            // SetRegisterPoint parses it back into a colour type.
            mainProps.Add<object>(SELECTEDCOLORVALUE, 1.ToString());
            // An edit type of 1 turns on point registration in modeless mode; a value of 0 makes
            // the modeless handlers clear the adjustment data instead.
            mainProps.Add(EDITTYPE, (uint)1);

            this.SetOriginalDict(mainProps);
        }

        /// <summary>
        /// モードレスかどうかで再登録の仕方が違う
        /// </summary>
        /// <param name="selectedNo"></param>
        public void SetUserTrcPropWithModeless(int selectedNo = 0)
        {
            if (IsModeless)
            {
                // With an edit type of 0 the adjustment data is replaced by an empty list instead
                // of registering points.
                if (EditType != 0)
                {
                    SetRegisterPoint(selectedNo);
                }
                else
                {
                    var retrn = new ObservableCollection<ControlPointItem>();
                    ColorAdjustmentData = retrn;
                }
            }
        }

        /// <summary>
        /// モードレスかどうかで再登録の仕方が違う
        /// </summary>
        /// <param name="selectedNo"></param>
        public void SetUserTrcPropWithModelessDeleteDataUse(int selectedNo = 0)
        {
            if (IsModeless)
            {
                if (EditType != 0)
                {
                    SetRegisterPoint(selectedNo);
                    // Points are registered first, and only then are the tree numbers for the
                    // deleted selection cleared.
                    DeleteSelectedNoInPointData(selectedNo);
                }
                else
                {
                    var retrn = new ObservableCollection<ControlPointItem>();
                    ColorAdjustmentData = retrn;
                }
            }
        }

        /// <summary>
        /// モードレスポイント削除時に呼ばれる
        /// セットした値のデータを削除して更新する
        /// </summary>
        /// <param name="selectedNo"></param>
        private void DeleteSelectedNoInPointData(int selectedNo)
        {
            ObservableCollectionWithSort<ControlPointItem> tempPointData = new ObservableCollectionWithSort<ControlPointItem>();
            PointData.ToList<ControlPointItem>().ForEach(pd =>
            {
                //削除されたことのないNoデータを削除する
                if (pd.SelectedNo.Equals(selectedNo) && !pd.No.Equals(string.Empty))
                {
                    pd.No = string.Empty;
                    int index = PointData.IndexOf(pd);
                    PointData[index] = pd;
                }

                tempPointData.Add(pd);
            });
            // The whole collection is reassigned so that the PointData setter runs, announces the
            // change and syncs the viewer in modeless mode.
            PointData = tempPointData;
        }

        /// <summary>
        /// 選択してあるアイテムを再登録する（モードレスの時）
        /// </summary>
        /// <param name="selectedNo"></param>
        private void SetRegisterPoint(int selectedNo)
        {
            ObservableCollection<ControlPointItem> tempData = new ObservableCollection<ControlPointItem>();
            ColorAdjustmentData = new ObservableCollection<ControlPointItem>();

            // Only the viewer adjustments whose attribute is among the current edit kinds count as
            // registered points.
            List<ColorAdjustmentItemModel> viewRegisterPointList = _rivModel.AllColorAdjustmentData.Where(erpl => _rivModel.EditKind.Contains(erpl.Attribute)).ToList();

            if (viewRegisterPointList.Count != 0)
            {
                //モードレスの時のみ呼ばれる
                //ポイント編集時に再データ反映

                List<ColorAdjustmentItemModel> tempList = new List<ColorAdjustmentItemModel>();
                viewRegisterPointList.ForEach(erpl =>
                {
                    // SelectedColorValue must hold the text of a whole number, because int.Parse
                    // throws on anything else. The number is turned into a colour type name to
                    // compare with each adjustment.
                    List<ColorAdjustmentItemModel> tempAddDataList = _rivModel.AllColorAdjustmentData.Where(colorAdjustment => (colorAdjustment.PointColorKindName == ((COMM_COLOR_TYPE)int.Parse(SelectedColorValue)).ToString()
                                                                                                                            && erpl.PointNum == colorAdjustment.PointNum
                                                                                                                            && colorAdjustment.UserTrcName == _rivModel.UserAdjustmentCurveName)).ToList();
                    tempAddDataList.ForEach(tl =>
                    {
                        tempList.Add(tl);
                    });
                });

                PrintService.PropArray array = this.UserTrcPropPropertyInformation;
                IEnumerable<UserTrcPropItemModel> models_ = array.item.Cast<object>().Select(x => new UserTrcPropItemModel((PrintService.PropDict)x));

                foreach (UserTrcPropItemModel model in models_)
                {
                    if (model.EditColor.Equals(SelectedColorValue))
                    {
                        //データ取得
                        //取得点を配置ポイント情報に登録する
                        model.ControlPointCollection = CoverToObservableCollection(model.ColorPoint);
                        //ポイントツリー上の点の情報を取得して登録している
                        tempList.ForEach(rp =>
                        {
                            ControlPointItem addPintData = new ControlPointItem(new PrintService.PropDict());
                            addPintData.InValue = rp.UnappliedValue;
                            addPintData.OutValue = rp.AppliedValue;
                            addPintData.No = rp.PointNum.ToString();
                            addPintData.SelectedNo = selectedNo;
                            tempData.Add(addPintData);
                            //制御ポイントあらすじデータへ登録する
                            PointData.ToList<ControlPointItem>().ForEach(pd =>
                            {
                                //ポイントツリーCollectionの値に処理を行っている
                                if (addPintData.InValue == pd.InValue)
                                {
                                    pd.No = addPintData.No;
                                    int index = PointData.IndexOf(pd);
                                    // Writing the same item back into its slot raises a replace
                                    // notification, so the bound list redraws the new number.
                                    PointData[index] = pd;
                                }
                            });
                        });
                        ColorAdjustmentData = tempData;
                    }
                }

            }
            else
            {
                PrintService.PropArray array = this.UserTrcPropPropertyInformation;
                IEnumerable<UserTrcPropItemModel> models_ = array.item.Cast<object>().Select(x => new UserTrcPropItemModel((PrintService.PropDict)x));
                foreach (UserTrcPropItemModel model in models_)
                {
                    if (model.EditColor.Equals(SelectedColorValue))
                    {
                        //制御ポイントあらすじデータへ登録する
                        List<ControlPointItem> pdList = PointData.ToList<ControlPointItem>();
                        pdList.ForEach(pd =>
                        {
                            //ポイントツリーCollectionの値に処理を行っている
                            if (!string.IsNullOrEmpty(pd.No))
                            {
                                pd.No = string.Empty;
                                int index = PointData.IndexOf(pd);
                                PointData[index] = pd;
                            }
                        });
                        //このケースはないと思うがPointDataが無かったときは_RIVのAdjustmentも消してしまう
                        ColorAdjustmentData = null;
                    }
                }
            }
        }

        //ミニフィニッシャーの情報取得
        public void GetMiniFinisherDataWithModelless()
        {
            if (_rivModel == null)
            {
                return;
            }
            //Cursor変更
            MouseHelper.OverrideCursor = Cursors.Wait;

            // The image is fetched before the registered points are updated, so the values used in
            // the loop come from the new image.
            RIVGetImage();

            foreach (int key in _rivModel._registerPointDict.Keys)
            {
                List<ColorAdjustmentItemModel> cadmList = new List<ColorAdjustmentItemModel>();
                // Only photo, text or unmarked adjustments that belong to the current user curve
                // are used for each registered point, and only the first match is applied.
                cadmList = _rivModel.ColorAdjustmentData.Where(cad => cad.PointNum == key
                                                                    && cad.UserTrcName.Equals(_rivModel.UserAdjustmentCurveName)
                                                                    && (cad.Attribute.Equals(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo)
                                                                        || cad.Attribute.Equals(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text)
                                                                        || String.IsNullOrEmpty(cad.Attribute))
                                                                        ).ToList();
                if (cadmList.Count > 0)
                {
                    _rivModel.UpdateEditPointDataForAllPoint(key, _rivModel._registerPointDict[key], cadmList[0], true);

                    _rivModel.UpdateRegisterPointData(key, _rivModel._registerPointDict[key], cadmList[0]);
                }
            }

            //Cursor変更を戻す
            if (MouseHelper.OverrideCursor == Cursors.Wait)
            {
                MouseHelper.OverrideCursor = null;
            }
        }

        public void RIVGetImage()
        {
            // Anchor choice: photo plus text takes priority, then text only, and the image anchor
            // is used otherwise.
            if (_rivModel.IsUserAdjustmentPhotoAndTextChecked)
            {
                _rivModel.GetImageFromAnchor();
            }
            else if (_rivModel.EditKind.Contains(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text))
            {
                _rivModel.GetImageFromTextAnchor();
            }
            else
            {
                _rivModel.GetImageFromImgAnchor();
            }
            // The flag records that the viewer image was fetched again.
            this.IsRIVChanged = true;
        }

        /// <summary>
        /// These are the characters Windows does not allow in file names.
        /// </summary>
        private const string DISABLETEXT = "\\/:*?\"<>|";


        /// <summary>
        /// Profile Name
        /// </summary>
        private string _name;

    }
}
