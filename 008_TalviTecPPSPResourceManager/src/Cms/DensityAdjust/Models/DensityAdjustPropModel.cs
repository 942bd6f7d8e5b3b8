using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Controls;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Queue.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.UserTRC.Models;
using TalviTec.PPSP.Framework.Views;
using System.Windows.Media;

namespace TalviTec.PPSP.ResourceManager.Cms.DensityAdjust.Models
{
    public class DensityAdjustPropModel : PropsDialogModel
    {
        #region Public Properties

        #region Name

        public string Name
        {
            get
            {
                return Get<string>(NAME);
            }
            set
            {
                Set(NAME, value);
            }
        }

        #endregion

        #region OldName

        public string OldName
        {
            get
            {
                return _oldName;
            }
            set
            {
                _oldName = value;
                OnPropertyChanged("OldName");
            }
        }

        #endregion

        #region Comment

        public string Comment
        {
            get
            {
                return Get<string>(COMMENT);
            }
            set
            {
                Set(COMMENT, value);
            }
        }

        #endregion

        #region IsShowAllColorCurves

        public bool IsShowAllColorCurves
        {
            get
            {
                return Get<bool>("IsShowAllColorCurves");
            }
            set
            {
                Set("IsShowAllColorCurves", value);
            }
        }

        #endregion

        #region DensityAdjustPropertyInformation

        /// <summary>
        /// 濃度調整の設定値 
        /// </summary>
        public PropArray DensityAdjustPropertyInformation
        {
            get
            {
                return Get<PropArray>("DensityAdjustPropertyInformation");
            }
            set
            {
                Set("DensityAdjustPropertyInformation", value);
            }
        }

        #endregion

        #region SelectedColorValue

        public string SelectedColorValue
        {
            get
            {
                return Get<string>("SelectedColorValue");
            }
            set
            {
                Set("SelectedColorValue", value);
            }
        }

        #endregion

        #region
        public bool IsExceptionalBlackChecked
        {
            get
            {
                return Get<bool>("BlackExceptionalCheck");
            }
            set
            {
                Set("BlackExceptionalCheck", value);
            }
        }
        #endregion

        #region
        public bool IsExceptionalMagentaChecked
        {
            get
            {
                return Get<bool>("MagentaExceptionalCheck");
            }
            set
            {
                Set("MagentaExceptionalCheck", value);
            }
        }
        #endregion

        #region
        public bool IsExceptionalCyanChecked
        {
            get
            {
                return Get<bool>("CyanExceptionalCheck");
            }
            set
            {
                Set("CyanExceptionalCheck", value);
            }
        }
        #endregion

        #region
        public bool IsExceptionalYellowChecked
        {
            get
            {
                return Get<bool>("YellowExceptionalCheck");
            }
            set
            {
                Set("YellowExceptionalCheck", value);
            }
        }
        #endregion

        #region
        public bool IsExceptionalRGBChecked
        {
            get
            {
                return Get<bool>("IsExceptionalRGBChecked");
            }
            set
            {
                Set("IsExceptionalRGBChecked", value);
            }
        }
        #endregion

        #region Collection

        /// <summary>
        /// The collection is built lazily from DensityAdjustPropertyInformation on first access and
        /// then cached. Later changes to that property are not picked up unless the collection is
        /// set again.
        /// </summary>
        public ObservableCollection<DensityAdjustPropItemModel> Collection
        {
            get
            {
                if (_colorCollection != null)
                {
                    return _colorCollection;
                }
                _colorCollection = new System.Collections.ObjectModel.ObservableCollection<DensityAdjustPropItemModel>();
                var AttributeArray = DensityAdjustPropertyInformation;
                // Each graph item gets its control points as a sortable collection made from its
                // ColorPoint array.
                var Item = from x in AttributeArray.item
                           select new DensityAdjustPropItemModel((PropDict)x);

                _colorCollection.Clear();

                foreach (var Model in Item)
                {
                    Model.ControlPointCollection = CoverToObservableCollection(Model.ColorPoint);
                    _colorCollection.Add(Model);
                }

                return _colorCollection;
            }

            set
            {
                _colorCollection = value;
            }
        }
        #endregion

        #region IsRscNotExistFlg
        public bool IsRscNotExistFlg
        {
            get { return _isRscNotExistFlg; }
            set { _isRscNotExistFlg = value; }
        }
        #endregion

        #region PageKind

        public ShowPageKind PageKind { get; set; }

        #endregion

        #region SelectedItem

        public ColorResourceListItemModel SelectedItem
        {
            get { return _selectedItem; }
            set { _selectedItem = value; }
        }

        #endregion

        #region Factory

        public DensityAdjustPropFactory Factory { get; set; }

        #endregion

        #region EditType
        public uint EditType
        {
            get
            {
                return Get<uint>(EDIT_TYPE);
            }
            set
            {
                Set(EDIT_TYPE, value);
            }
        }
        #endregion

        #region FromPage

        public PageFrom FromPage
        {
            get { return _formPage; }
            set { _formPage = value; }
        }
        #endregion

        #endregion

        #region [CONSTANTS]

        private const string NAME = "Name";
        private const string BFORCE = "bForce";
        private const string UPDATED = "Updated";
        // description message
        private const string COMMENT = "Comment";
        // the number of graph item (C,M,Y,K)
        private const string EDITCOLOR = "EditColor"; 
        // B-spline control points
        private const string POINTCOLLECTION = "PointCollection"; 
        // grid values
        private const string INVALUE = "InValue"; 
        // the values of B-spline curves 
        private const string OUTVALUE = "OutValue";
        // default grey B-spline curves point data
        private const string COLORPOINT = "ColorPoint"; 
        private const string ORIGINNAME = "OriginName";
        // the point data of C value
        private const string CPOINTDATA = "CPointData";
        // the point data of M value
        private const string MPOINTDATA = "MPointData";
        // the point data of Y value
        private const string YPOINTDATA = "YPointData";
        // the point data of K value
        private const string KPOINTDATA = "KPointData"; 
        // the point data of O value
        private const string OPOINTDATA = "OPointData";
        // the point data of V value
        private const string VPOINTDATA = "VPointData";
        // the point data of G value
        private const string GPOINTDATA = "GPointData"; 
        private const string PAGEKIND = "ShowPageKind";
        // the selected item for update resource list
        private const string SELECTEDITEM = "SelectedItem";
        private const string FACTORY = "Factory";
        private const string DENSITYADJUSTMODEL = "DensityAdjustModel";
        // the point of X as start
        private const string XFIRST = "X0";
        // the point of Y as start
        private const string YFIRST = "Y0";
        // the point of X as end
        private const string XEND = "X1";
        // the point of Y as end
        private const string YEND = "Y1"; 
        private const string XKEY = "X";
        private const string YKEY = "Y";
        private const string CEXCEPTIONAL = "CExceptional";
        private const string MEXCEPTIONAL = "MExceptional";
        private const string YEXCEPTIONAL = "YExceptional";
        private const string KEXCEPTIONAL = "KExceptional";
        private const string TWOCOLOREXCEPTIONAL = "TwoColorExceptional";
        private const string EDIT_TYPE = "EditType";

        #endregion

        #region [PRIVATE FIELD]

        private ObservableCollection<DensityAdjustPropItemModel> _colorCollection;
        private bool _isRscNotExistFlg = false;
        private string _comment = string.Empty;
        private string _oldComment = string.Empty;
        private string _displayName = string.Empty;
        private string _displayComment = string.Empty;
        private string _oldName = string.Empty;
        private ColorResourceListItemModel _selectedItem = null;
        private PageFrom _formPage = PageFrom.DENSITYADJUST;
        #endregion

        #region [CTOR]

        public DensityAdjustPropModel()
        {
        }

        /// <summary>
        /// In edit mode the name and the selected list item identify the profile to load. A new
        /// profile starts with a date-based name from the current locale.
        /// </summary>
        public DensityAdjustPropModel(ShowPageKind _showPageKind, string _name, ColorResourceListItemModel _selectedItem, DensityAdjustPropFactory _factory,PageFrom pageFrom = PageFrom.DENSITYADJUST)
        {
            PageKind = _showPageKind;
            if (PageKind == ShowPageKind.EDIT)
            {
                this.SelectedItem = _selectedItem;
                this.Name = _name;
            }
            else
            {
                this.Name = InternationalPreference.Current.getCurrentDatedString();
            }
            Factory = _factory;
            FromPage = pageFrom;
        }
        #endregion

        #region Method

        /// <summary>
        /// Wraps every stored point dictionary as a ControlPointItem, keeping the stored order.
        /// </summary>
        private ObservableCollectionWithSort<ControlPointItem> CoverToObservableCollection(PropArray array)
        {
            var pointCollection = new ObservableCollectionWithSort<ControlPointItem>();

            var PointModel = from x in array.item
                             select new ControlPointItem((PropDict)x);

            pointCollection.Clear();

            foreach (var Model in PointModel)
            {
                Model.InValue = Model.InValue;
                Model.OutValue = Model.OutValue; 

                pointCollection.Add(Model);
            }
            return pointCollection;
        }

        /// <summary>
        /// Loads the stored profile in edit mode. completed(true) means the dialog can show the
        /// data. Defaults are always set first, so a failed load still leaves a usable baseline.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            InitDensityAdjustmentInformation();

            if (PageKind == ShowPageKind.EDIT)
            {
                PropDict propDict = new PropDict();
                
                // From the job property page the name passed to the constructor may have been
                // changed but not applied yet, so it is used as the lookup key instead of a list
                // selection.
                if (_formPage == PageFrom.JOBPROPERTY)
                {
                    //jobproperty::profile name changed but not applied.
                    propDict.Add(NAME, this.Name);
                    OldName = Name;
                }
                else
                {
                    propDict.Add(NAME, this.SelectedItem.Name);
                    OldName = SelectedItem.Name;
                }

                ResourceProxy.GetDensityAdjustProfile(propDict, (result, dict) =>
                {
                    if (result == ResourceResult.OK)
                    {
                        if (dict.item != null)
                        {
                            PropDict pointJung = new PropDict();
                            PropDict pointMa = new PropDict();
                            PropDict pointYellow = new PropDict();
                            PropDict pointBlack = new PropDict();

                            PropDict DefaultValuedictGrayCurve = new PropDict();
                            PropDict DefaultValuedictBlueCurve = new PropDict();
                            PropDict DefaultValuedictOrangeCurve = new PropDict();

                            pointJung = dict.Get<PropDict>(CPOINTDATA);
                            pointMa = dict.Get<PropDict>(MPOINTDATA);
                            pointYellow = dict.Get<PropDict>(YPOINTDATA);
                            pointBlack = dict.Get<PropDict>(KPOINTDATA);

                            // The gray and blue curves are not read from the reply. Each always
                            // starts as the identity line from (0,0) to (100,100): X0=0, Y0=0,
                            // X1=100, Y1=100.
                            DefaultValuedictGrayCurve.Add(XFIRST, 0.0);
                            DefaultValuedictGrayCurve.Add(YFIRST, 0.0);
                            DefaultValuedictGrayCurve.Add(XEND, 100.0);
                            DefaultValuedictGrayCurve.Add(YEND, 100.0);

                            DefaultValuedictBlueCurve.Add(XFIRST, 0.0);
                            DefaultValuedictBlueCurve.Add(YFIRST, 0.0);
                            DefaultValuedictBlueCurve.Add(XEND, 100.0);
                            DefaultValuedictBlueCurve.Add(YEND, 100.0);

                            DefaultValuedictOrangeCurve.Add(XFIRST, 0.0);
                            DefaultValuedictOrangeCurve.Add(YFIRST, 0.0);
                            DefaultValuedictOrangeCurve.Add(XEND, 100.0);
                            DefaultValuedictOrangeCurve.Add(YEND, 100.0);

                            // The order of the calls below fixes the order of Collection: cyan,
                            // magenta, yellow, black, then indices 4 and 5.
                            // UpdateDensityAdjustProp depends on this order.
                            PropArray array = new PropArray();//create an array of this container class object

                            GetPointData(pointJung, array, (int)CommonInfoEnum.COMM_COLOR_TYPE.C);
                            GetPointData(pointMa, array, (int)CommonInfoEnum.COMM_COLOR_TYPE.M);
                            GetPointData(pointYellow, array, (int)CommonInfoEnum.COMM_COLOR_TYPE.Y);
                            GetPointData(pointBlack, array, (int)CommonInfoEnum.COMM_COLOR_TYPE.K);
                            GetPointData(DefaultValuedictGrayCurve, array, 4);
                            GetPointData(DefaultValuedictBlueCurve, array, 5);

                            this.DensityAdjustPropertyInformation = array;
                            var Item = from x in array.item
                                       select new DensityAdjustPropItemModel((PropDict)x);

                            // The Collection getter may have built items from the default
                            // information already. Clearing first keeps only the loaded curves.
                            Collection.Clear();

                            foreach (var Model in Item)
                            {
                                Model.ControlPointCollection = CoverToObservableCollection(Model.ColorPoint);
                                Collection.Add(Model);
                            }
                            TemplateItemModel templateItem = new TemplateItemModel();
                            // The name and comment are shown in the current locale, while the raw
                            // stored values are kept. This lets a save detect an unchanged display
                            // text and send the raw value back.
                            Name = templateItem.GetCurrentLocaleName(dict, dict.Get<string>(NAME));
                            Comment = templateItem.GetCurrentLocaleComment(dict, dict.Get<string>(COMMENT));
                            _oldName = dict.Get<string>(NAME);
                            _oldComment = dict.Get<string>(COMMENT);
                            _displayName = Name;
                            _displayComment = Comment;

                            this.IsExceptionalCyanChecked = dict.Get<bool>(CEXCEPTIONAL);
                            this.IsExceptionalMagentaChecked = dict.Get<bool>(MEXCEPTIONAL);
                            this.IsExceptionalYellowChecked = dict.Get<bool>(YEXCEPTIONAL);
                            this.IsExceptionalBlackChecked = dict.Get<bool>(KEXCEPTIONAL);
                            var IsExceptionalRGBCheked = dict.Get<bool>("RExceptional");
                            var IsExceptionalRedChecked = dict.Get<bool>("GExceptional");
                            var IsExceptionalGreenChecked = dict.Get<bool>("BExceptional");
                            // The RGB checkbox is checked only when all three of R, G and B are
                            // flagged. Any single false leaves it unchecked.
                            if (IsExceptionalRGBCheked && IsExceptionalRedChecked != false && IsExceptionalGreenChecked != false)
                            {
                                this.IsExceptionalRGBChecked = true;
                            }
                            else
                            {
                                this.IsExceptionalRGBChecked = false;
                            }


                            completed(true);

                        }
                        else
                        {
                            // A successful reply with no items still counts as a failed load.
                            completed(false);
                        }
                    }
                    else
                    {
                        // A missing resource space is recorded in IsRscNotExistFlg so the caller
                        // can tell it apart from other load failures. Both cases report false.
                        if (result == ResourceResult.RscNotExist)
                        {
                            this.IsRscNotExistFlg = true;
                        }
                        Logger.Error("UserTrcProfile edit failed.");
                        completed(false);
                    }
                });
            }
            else
            {
                // A new profile needs no server call. The defaults from
                // InitDensityAdjustmentInformation are used.
                completed(true);
            }
        }

        /// <summary>
        /// Builds the baseline property set passed to SetOriginalDict. Every exceptional flag is
        /// off, cyan is the selected colour, and each colour except RGB gets the identity curve
        /// (0,0)-(100,100).
        /// </summary>
        private void InitDensityAdjustmentInformation()
        {
            PropDict AttributeArray = new PropDict();
            AttributeArray.Add("ProfileName", Name);
            AttributeArray.Add(COMMENT, _comment); // Comment
            AttributeArray.Add("IsShowAllColorCurves", false);
            AttributeArray.Add<object>("SelectedColorValue", ((int)CommonInfoEnum.COMM_COLOR_TYPE.C).ToString());

            AttributeArray.Add("BlackExceptionalCheck", false);
            AttributeArray.Add("BlackExceptionalValue", 0d);

            AttributeArray.Add("CyanExceptionalCheck", false);
            AttributeArray.Add("CyanExceptionalValue", 0d);

            AttributeArray.Add("MagentaExceptionalCheck", false);
            AttributeArray.Add("MagentaExceptionalValue", 0d);

            AttributeArray.Add("YellowExceptionalCheck", false);
            AttributeArray.Add("YellowExceptionalValue", 0d);

            AttributeArray.Add("OrangeExceptionalCheck", false);
            AttributeArray.Add("OrangeExceptionalValue", 0d);

            AttributeArray.Add("GreenExceptionalCheck", false);
            AttributeArray.Add("GreenExceptionalValue", 0d);

            AttributeArray.Add("VioletExceptionalCheck", false);
            AttributeArray.Add("VioletExceptionalValue", 0d);

            AttributeArray.Add(EDIT_TYPE, (uint)ViewModels.ColorEditType.EACH_COLOR);

            PropArray propertyAry = new PropArray();

            foreach (CommonInfoEnum.COMM_COLOR_TYPE colorValue in Enum.GetValues(typeof(CommonInfoEnum.COMM_COLOR_TYPE)))
            {
                int colorValueInt = (int)colorValue;
                string colorName = Enum.GetName(typeof(CommonInfoEnum.COMM_COLOR_TYPE),colorValueInt).ToString();
                // RGB has no curve of its own. It is covered only by the combined exceptional
                // checkbox.
                if (colorName != CommonInfoEnum.COMM_COLOR_TYPE.RGB.ToString())
                {
                    PropDict PointDict = new PropDict();
                    PointDict.Add(EDITCOLOR, colorValueInt.ToString());
                    PointDict.Add<object>(POINTCOLLECTION, null);
                    var ControlPointArray = new PropArray();
                    var controlPoint = new PropDict();
                    controlPoint.Add(INVALUE, 0.0);
                    controlPoint.Add(OUTVALUE, 0.0);
                    ControlPointArray.Add(controlPoint);
                    controlPoint = new PropDict();
                    controlPoint.Add(INVALUE, 100.0);
                    controlPoint.Add(OUTVALUE, 100.0);
                    ControlPointArray.Add(controlPoint);
                    PointDict.Add(COLORPOINT, ControlPointArray);

                    propertyAry.Add(PointDict);
                }
            }

            AttributeArray.Add("DensityAdjustPropertyInformation", propertyAry);
            AttributeArray.Add("IsExceptionalRGBChecked", false);

            SetOriginalDict(AttributeArray);
        }

        /// <summary>
        /// Converts one stored curve into a graph item. The stored dictionary holds one X key and
        /// one Y key per point, so the number of points is Length / 2. For example, six entries
        /// become the points X0/Y0, X1/Y1 and X2/Y2. Keys must be numbered without gaps from 0.
        /// </summary>
        private void GetPointData(PropDict pointData, PropArray colorAry, int colorIndex)
        {
            PropDict ret = new PropDict();
            // EDITCOLOR holds the colour index as text. It is what decides which graph item this
            // curve belongs to.
            ret.Add(EDITCOLOR, colorIndex.ToString());
            ret.Add<object>(POINTCOLLECTION, null);

            PropArray pointArr = new PropArray();

            PropDict controlPoint = new PropDict();

            // An odd entry count rounds down, so any trailing unpaired key is ignored.
            int pointCnt = (pointData.Length) / 2;
            for (int i = 0; i < pointCnt; i++)
            {
                controlPoint = new PropDict();
                double value;
                double value1;

                value = pointData.Get<double>(XKEY + i.ToString());
                value1 = pointData.Get<double>(YKEY + i.ToString());
                controlPoint.Add(INVALUE, value);
                controlPoint.Add(OUTVALUE, value1);
                pointArr.Add(controlPoint);
            }
            ret.Add(COLORPOINT, pointArr);
            colorAry.Add(ret);
        }

        public override void Apply(Action<bool> completed)
        {
            // An empty name is refused with a warning before any validation or server call; the
            // callback gets false so the dialog stays open.
            if (string.Empty.Equals(this.Name))
            {
                AsyncMessage.ShowWarningMessage(null, 1, "Profile_edit_none_error");
                completed(false);
            }
            else
            {
                // CmsCommonUtils.IsValid checks the name and the comment together, and the save
                // only starts when it reports true.
                CmsCommonUtils.IsValid(this.Name, delegate(bool result_data)
                {
                    if (result_data)
                    {
                        UpdateDensityAdjustProp(completed);
                    }
                    else
                    {
                        completed(false);
                    }
                }
                , this.Comment);
            }
        }

        private void UpdateDensityAdjustProp(Action<bool> callback)
        {
            PropDict props = new PropDict();//update profile
            // When the user left the shown name unchanged, the stored raw name goes back instead
            // of the localized text shown in the box. Without this, the display text would be
            // saved as the profile name. Set is used because the key is not present yet.
            if (_displayName.Equals(this.Name))
            {
                props.Set(NAME, _oldName);
            }
            else
            {
                props.Add(NAME, this.Name);
            }
            // Same rule for the comment: if it is unchanged, the stored raw comment is sent, not
            // the localized display text.
            if (_displayComment.Equals(this.Comment))
            {
                props.Set(COMMENT, _oldComment);
            }
            else
            {
                props.Add(COMMENT, this.Comment);
            }

            // ORIGINNAME tells the server which existing profile this save replaces. For a new
            // profile it is empty.
            if (PageKind == ShowPageKind.EDIT)
            {
                string logProfileName = string.Empty;
                // From the job property page the profile is identified by the name loaded in Load,
                // not by a list selection, so SelectedItem may not be set here.
                if (_formPage == PageFrom.JOBPROPERTY)
                {
                    props.Add(ORIGINNAME, _oldName);
                    logProfileName = _oldName;
                }
                else
                {
                    props.Add(ORIGINNAME, this.SelectedItem.Name);
                    logProfileName = SelectedItem.Name;
                }
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_DENSITY_EDIT, logProfileName);
            }
            else
            {
                props.Add(ORIGINNAME, string.Empty);
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_DENSITY_NEW, this.Name);
            }
            // The first attempt never forces. Only an explicit YES on the same-name or in-use
            // prompt resends with bForce set to true.
            props.Add(BFORCE, false);
            props.Add(UPDATED, DateTime.Now.ToString());

            PropDict PointDataJung = new PropDict();
            PropDict PointDataMa = new PropDict();
            PropDict PointDataYellow = new PropDict();
            PropDict PointDataBlack = new PropDict();

            // The indices into Collection must match the order in which the items were added. Load
            // adds cyan, magenta, yellow, black, then two extra curves, so in edit mode index 0 is
            // cyan. A new profile keeps the enum order of InitDensityAdjustmentInformation, so its
            // first item is black and the next three are cyan, magenta and yellow.
            if (PageKind == ShowPageKind.NEW)
            {
                CreatePointData(PointDataBlack, Collection[0]);
                CreatePointData(PointDataJung, Collection[1]);
                CreatePointData(PointDataMa, Collection[2]);
                CreatePointData(PointDataYellow, Collection[3]);
            }
            else
            {
                CreatePointData(PointDataJung, Collection[0]);
                CreatePointData(PointDataMa, Collection[1]);
                CreatePointData(PointDataYellow, Collection[2]);
                CreatePointData(PointDataBlack, Collection[3]);
            }

            props.Add(CPOINTDATA, PointDataJung);
            props.Add(MPOINTDATA, PointDataMa);
            props.Add(YPOINTDATA, PointDataYellow);
            props.Add(KPOINTDATA, PointDataBlack);

            props.Add(CEXCEPTIONAL, this.IsExceptionalCyanChecked);
            props.Add(MEXCEPTIONAL, this.IsExceptionalMagentaChecked);
            props.Add(YEXCEPTIONAL, this.IsExceptionalYellowChecked);
            props.Add(KEXCEPTIONAL, this.IsExceptionalBlackChecked);
            // The single RGB checkbox is saved under the two-colour key. Load rebuilds it from the
            // three separate R, G and B flags.
            props.Add(TWOCOLOREXCEPTIONAL, this.IsExceptionalRGBChecked);
            UpdateDensityAdjustPropInfo(props,(updateRet) =>
            {
                callback(updateRet);
            });
        }
        /// <summary>
        /// Sends the profile and handles every server reply. It may call itself again with the same
        /// props after a YES, so the callback can be reached through a nested request. Each path
        /// calls the callback once with true or false, except the OK-gated error dialogs below.
        /// </summary>
        public void UpdateDensityAdjustPropInfo(PropDict props, Action<bool> callback)
        {
            ResourceProxy.UpdateDensityAdjustProfile(props, result =>
            {
                switch (result)
                {
                    case ResourceResult.OK:
                        // After a successful save the factory is told the new name so that the
                        // resource list can select it.
                        Factory.SetFactoryProps(null, Name);
                        Logger.Debug("DensityAdjustProp edit succeeded from {0}", Name);
                        callback(true);
                        break;
                    case ResourceResult.RscExist:
                        AsyncMessage.ShowWarningMessage((s, e) =>
                        {
                            if (e.result == AsyncMessageResult.Yes)
                            {
                                // The same dictionary is reused, so the forced retry carries
                                // exactly the same data with only bForce changed.
                                props.Set(BFORCE, true);
                                this.UpdateDensityAdjustPropInfo(props, (flg) =>
                                {
                                    callback(flg);
                                });
                            }
                            else
                            {
                                callback(false);
                            }
                        }, 12, "densityAdjust_sameName_notify");
                        break;
                    case ResourceResult.RscUsing:
                        AsyncMessage.ShowWarningMessage((s, e) =>
                        {
                            if (e.result == AsyncMessageResult.Yes)
                            {
                                props.Set(BFORCE, true);
                                this.UpdateDensityAdjustPropInfo(props, (flg) =>
                                {
                                    callback(flg);
                                });
                            }
                            else
                            {
                                callback(false);
                            }
                        }, 12, "file_rename_using", _oldName);
                        break;
                    case ResourceResult.RscLocked:
                        Logger.Error("DensityAdjustProp edit failed by Other from {0}", _oldName);
                        AsyncMessage.ShowErrorMessage((sender1, e1) => { callback(false); }, "file_rename_locked", _oldName);
                        break;
                    case ResourceResult.RscMaxEntry:
                        Logger.Error("DensityAdjustProp edit failed by Other from {0}", Name);
                        AsyncMessage.ShowErrorMessage((hh, t) =>
                        {
                            callback(false);
                        }, "jobRes_ResourceList_MaxEntry_Add_Error", Name);
                        break;
                    case ResourceResult.RscModifyNG:
                        Logger.Error("OutputProfile edit failed by Other from {0}", Name);
                        AsyncMessage.ShowErrorMessage((ee, ww) =>
                        {
                            // For the conflict and disk-full replies, the callback runs only when
                            // the dialog returns OK.
                            if (ww.result == AsyncMessageResult.OK)
                            {
                                callback(false);
                            }
                        }, "jobRes_ResourceList_Modify_NG_Edit_Error", Name);
                        break;
                    case ResourceResult.DiskFull:
                        Logger.Error("OutputProfile edit failed by Other from {0}", Name);
                        AsyncMessage.ShowErrorMessage((ee, ww) =>
                        {
                            if (ww.result == AsyncMessageResult.OK)
                            {
                                callback(false);
                            }
                        }, "jobRes_ResourceList_DiskFull_Add_Error", Name);
                        break;
                    // Here the error dialog has no close handler, and the callback runs at once
                    // without waiting for the user.
                    case ResourceResult.Error:
                        if (PageKind == ShowPageKind.EDIT)
                        {
                            AsyncMessage.ShowErrorMessage(null, "file_edit_error");
                        }
                        else
                        {
                            AsyncMessage.ShowErrorMessage(null, "file_new_error");
                        }
                        Logger.Error("OutputProfile edit failed by Other from {0}", Name);
                        callback(false);
                        break;
                        
                    default:
                        {
                        Logger.Error("OutputProfile edit failed by Other from {0}", Name);
                        if (PageKind == ShowPageKind.EDIT)
                        {
                            AsyncMessage.ShowErrorMessage((sender, e) => { callback(false); }, "file_edit_error");
                        }
                        else
                        {
                            AsyncMessage.ShowErrorMessage((sender, e) => { callback(false); }, "file_new_error");
                        }
                        break;
                        }
                }
            });
        }
        /// <summary>
        /// Writes the point pairs as In0/Out0, In1/Out1 and so on, in the order of
        /// ControlPointCollection. Two control points give four entries.
        /// </summary>
        private void CreatePointData(PropDict PointData, DensityAdjustPropItemModel Collection)
        {
            for (int i = 0; i < Collection.ControlPointCollection.Count; i++)
            {
                PointData.Add("In" + i.ToString(), Collection.ControlPointCollection[i].InValue);
                PointData.Add("Out" + i.ToString(), Collection.ControlPointCollection[i].OutValue);
            }
        }
        #endregion
        /// <summary>
        /// File name disable string
        /// </summary>
        private const string DISABLETEXT = "\\/:*?\"<>|";


        /// <summary>
        /// Default profile name for a new profile; in EDIT mode the constructor overwrites it with
        /// the passed name, and InitDensityAdjustmentInformation copies it into the base dictionary
        /// under ProfileName.
        /// </summary>
        private string name = InternationalPreference.Current.getCurrentDatedString();

        /// <summary>
        /// Name the profile had when loaded for editing; Load sets it, and the locked and in-use
        /// messages show it so they name the profile the server holds even after the user has typed
        /// a new Name.
        /// </summary>
        private string oldName = string.Empty;

        /// <summary>
        ///  Initializes a new instance of the <see cref="DensityAdjustPropModel"/> class
        ///  Ver2.0 new create
        /// </summary>
        /// <param name="_showPageKind"></param>
        /// <param name="_name"></param>
        /// <param name="_selectedItem"></param>
        /// <param name="_factory"></param>
        public DensityAdjustPropModel(ShowPageKind _showPageKind,
                                  string _name,
                                  ColorResourceListItemModel _selectedItem,
                                  DensityAdjustPropFactory _factory)
        {
            this.PageKind = _showPageKind;

            // SelectedItem and name are kept only for EDIT; in NEW mode both arguments are ignored
            // and the dated default name stays.
            if (PageKind == ShowPageKind.EDIT)
            {
                this.SelectedItem = _selectedItem;
                this.name = _name;
            }

            // The factory receives the saved name after a successful save.
            this.Factory = _factory;
        }
    }
}
