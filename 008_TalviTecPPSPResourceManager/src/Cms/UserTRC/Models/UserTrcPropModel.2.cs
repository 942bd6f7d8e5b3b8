/*
 * Backs the dialog that creates or edits a user tone-response curve. It seeds four default curves,
 * loads a stored profile's per-colour point lists through ResourceProxy, and sends the edited
 * points back. Load runs InitUserTrcInformation first, so the defaults and the base model's
 * original values always exist; in edit mode it then replaces them with the server's C, M, Y and K
 * points. Apply checks the name, UpdateUserTrcProfile packs the curves into one PropDict, and
 * UpdateUserTrcProfileInfo sends it again with force flags when the user confirms a name clash or
 * in-use warning. When a raster image viewer model is attached, PointData changes and the modeless
 * methods move register-point data between the two models.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.UserTRC.Models
{
    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.PrintService;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using Foundation.Resources.Messages;
    using Services;
    using System.Windows;
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.ResourceManager.Cms.Models;
    using TalviTec.PPSP.ResourceManager.Cms;
    using COMM_COLOR_TYPE = TalviTec.PPSP.Services.CommonInfoEnum.COMM_COLOR_TYPE;

    /// <summary>
    /// UserTrcの属性ダイアログModel
    /// </summary>
    public class UserTrcPropModel : PropsDialogModel
    {
        #region "Const value"

        /// <summary>
        /// These keys serve two stores: the PropDict messages exchanged with ResourceProxy (Name,
        /// Comment, OriginName, bForce, Updated and the per-colour point keys) and the base model's
        /// Get/Set store (ProfileName, UserTrcPropComment and the range keys). One value can have a
        /// different key in each store: the profile name travels as Name but is held locally as
        /// ProfileName.
        /// </summary>
        private const string NAME = "Name";

        /// <summary>
        /// Sent as false on the first save. UpdateUserTrcProfileInfo sets it to true before sending
        /// the request again, after the user confirms a name clash or in-use warning.
        /// </summary>
        private const string BFORCE = "bForce";

        /// <summary>
        /// Only Load sets this, to true, when the server answers ResourceNotFound for the profile
        /// being edited. This class never resets it, so callers can read it after a failed load.
        /// </summary>
        public bool IsRscNotExistFlg
        {
            get { return _isRscNotExistFlg; }
            set { _isRscNotExistFlg = value; }
        }

        private const string COMMENT = "Comment";

        private const string PROFILENAME = "ProfileName";

        private const string USERTRCPROPCOMMENT = "UserTrcPropComment";

        private const string ISSHOWALLCOLORCURVES = "IsShowAllColorCurves";

        private const string INVALUEMIN = "InValueMin";

        private const string INVALUEMAX = "InValueMax";

        private const string OUTVALUEMIN = "OutValueMin";

        private const string OUTVALUEMAX = "OutValueMax";

        private const string USERTRCPROPPROPERTYINFORMATION = "UserTrcPropPropertyInformation";

        private const string SELECTEDCOLORVALUE = "SelectedColorValue";

        private const string EDITCOLOR = "EditColor";

        private const string POINTCOLLECTION = "PointCollection";

        private const string INVALUE = "InValue";

        private const string OUTVALUE = "OutValue";

        private const string COLORPOINT = "ColorPoint";

        private const string ORIGINNAME = "OriginName";

        private const string CPOINTDATA = "CPointData";

        private const string MPOINTDATA = "MPointData";

        private const string YPOINTDATA = "YPointData";

        private const string KPOINTDATA = "KPointData";

        private const string OPOINTDATA = "OPointData";

        private const string VPOINTDATA = "VPointData";

        /// <summary>
        /// GetPointData reads the i-th point of a colour from X plus i and Y plus i, for example
        /// X0/Y0, then X1/Y1.
        /// </summary>
        private const string XFIRST = "X0";

        private const string YFIRST = "Y0";

        private const string XEND = "X1";

        private const string YEND = "Y1";

        private const string XKEY = "X";

        private const string YKEY = "Y";

        private const string UPDATED = "Updated";

        private const string EDITTYPE = "EditType";

        /// <summary>
        /// These are the characters Windows does not allow in file names.
        /// </summary>
        private const string DISABLETEXT = "\\/:*?\"<>|";

        #endregion

        /// <summary>
        /// Profile Name
        /// </summary>
        private string _name;

        /// <summary>
        /// When status change modeless ,close dialog flag
        /// </summary>
        public bool CloseFlag = false;

        /// <summary>
        /// Holds the profile name as last loaded by Load. It is sent as OriginName when saving from
        /// the raster image viewer and is shown in the in-use and locked messages. Load writes this
        /// field directly, so no OldName change notification is raised then.
        /// </summary>
        public String _oldName = string.Empty;

        /// <summary>
        /// Whether the dialog is modeless
        /// </summary>
        private bool _isModeless;

        /// <summary>
        /// Current Modeless display data
        /// </summary>
        public RasterImageViewerModel _rivModel;

        /// <summary>
        /// 定义要显示的ControlPointItem对象
        /// </summary>
        private ObservableCollection<ControlPointItem> _colorAdjustmentData;

        /// <summary>
        /// Point data
        /// </summary>
        private ObservableCollectionWithSort<ControlPointItem> _pointData;

        /// <summary>
        /// Selected Item
        /// </summary>
        private TalviTec.PPSP.Framework.Models.ItemModel _selectedItem;

        /// <summary>
        /// 用户自定义Trc的PropertyInformation的根属性
        /// </summary>
        private TalviTec.PPSP.PrintService.PropArray _userTrcPropPropertyInformation = new TalviTec.PPSP.PrintService.PropArray();

        /// <summary>
        /// add or edit flag
        /// </summary>
        private bool _isRscNotExistFlg = false;

        /// <summary>
        /// edit selected item
        /// </summary>
        private ColorResourceListItemModel _colorResourceSelectedItem;

        /// <summary>
        /// User Trc Prop Model 
        /// </summary>
        public UserTrcPropModel()
        {
        }

        /// <summary>
        ///  Initializes a new instance of the UserTrcPropModel
        /// </summary>
        /// <param name="showPageKind">showPageKind</param>
        public UserTrcPropModel(ShowPageKind showPageKind, PageFrom pageFrom, string name, ColorResourceListItemModel selectedItem, UserTrcPropFactory factory, object rivModel, bool isModeless = false)
        {
            // The selected item and name are kept only in EDIT mode. In NEW mode both stay unset,
            // and Load never asks the server for a profile.
            FromPage = pageFrom;
            PageKind = showPageKind;
            if (PageKind == ShowPageKind.EDIT)
            {
                ColorResourceSelectedItem = selectedItem;
                this._name = name;
            }

            this.Factory = factory;
            // The viewer model is optional. When one is given, it gets a link back to this model
            // so it can reach the dialog's curve data.
            this._rivModel = rivModel as RasterImageViewerModel;
            if (rivModel != null)
            {
                this._rivModel.UserTrcPropModel = this;
            }

            // Stored in the field rather than through IsModeless, so the viewer's own IsModeless
            // is not touched during construction.
            _isModeless = isModeless;
        }

        /// <summary>
        /// FACTORY
        /// </summary>
        public UserTrcPropFactory Factory { get; set; }

        /// <summary>
        /// Profile name
        /// </summary>
        public string Name
        {
            get
            {
                // Held in the base Get/Set store under ProfileName. InitUserTrcInformation seeds
                // it with the current dated string as the default name for a new curve.
                return this.Get<string>(PROFILENAME);
            }

            set
            {
                this.Set<string>(PROFILENAME, value);
            }
        }

        /// <summary>
        /// COMMENT
        /// </summary>
        public string Comment
        {
            get
            {
                // Held locally under UserTrcPropComment, but sent to and read from the server
                // under Comment.
                return this.Get<string>(USERTRCPROPCOMMENT);
            }

            set
            {
                this.Set<string>(USERTRCPROPCOMMENT, value);
            }
        }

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
        /// TRUE：Show all color curves
        /// </summary>
        public bool IsShowAllColorCurves
        {
            get
            {
                return this.Get<bool>(ISSHOWALLCOLORCURVES);
            }

            set
            {
                this.Set<bool>(ISSHOWALLCOLORCURVES, value);
            }
        }

        /// <summary>
        /// Input value:MIN
        /// </summary>
        public double InValueMin
        {
            get
            {
                // The input and output ranges are seeded to 0 through 100 by
                // InitUserTrcInformation, which matches the endpoints of the default curves.
                return this.Get<double>(INVALUEMIN);
            }

            set
            {
                this.Set<double>(INVALUEMIN, value);
            }
        }

        /// <summary>
        /// Input value:MAX
        /// </summary>
        public double InValueMax
        {
            get
            {
                return this.Get<double>(INVALUEMAX);
            }

            set
            {
                this.Set<double>(INVALUEMAX, value);
            }
        }

        /// <summary>
        /// Output value:MIN
        /// </summary>
        public double OutValueMin
        {
            get
            {
                return this.Get<double>(OUTVALUEMIN);
            }

            set
            {
                this.Set<double>(OUTVALUEMIN, value);
            }
        }

        /// <summary>
        /// Output value:MAX
        /// </summary>
        public double OutValueMax
        {
            get
            {
                return this.Get<double>(OUTVALUEMAX);
            }

            set
            {
                this.Set<double>(OUTVALUEMAX, value);
            }
        }

        /// <summary>
        /// 用户自定义Trc的PropertyInformation的根属性
        /// </summary>
        public TalviTec.PPSP.PrintService.PropArray UserTrcPropPropertyInformation
        {
            get
            {
                // Holds one PropDict per colour, each with EditColor, a PointCollection slot and a
                // ColorPoint array of InValue/OutValue points. Load and ReLoad replace it;
                // Collection, SetRegisterPoint and the lazy Collection build read it.
                return this._userTrcPropPropertyInformation;
            }

            set
            {
                this._userTrcPropPropertyInformation = value;
            }
        }

        /// <summary>
        /// DEFAULT：1
        /// </summary>
        public string SelectedColorValue
        {
            get
            {
                return this.Get<string>(SELECTEDCOLORVALUE);
            }

            set
            {
                this.Set<string>(SELECTEDCOLORVALUE, value);
            }
        }

        /// <summary>
        /// Gets or sets edit selected item
        /// </summary>
        public ColorResourceListItemModel ColorResourceSelectedItem
        {
            get { return _colorResourceSelectedItem; }
            set { _colorResourceSelectedItem = value; }
        }

        // ローカル変数にCMの色情報を保存しておく
        private ObservableCollection<UserTrcPropItemModel> _colorCollection;

        /// <summary>
        /// 用户自定义Trc的Model
        /// </summary>
        public ObservableCollection<UserTrcPropItemModel> Collection
        {
            get
            {
                // Built lazily on first read from UserTrcPropPropertyInformation and then cached.
                // Later replacement of that PropArray does not reach this collection until it is
                // refilled, which is why Load, ReLoad and InitUserTrcInformation clear and refill
                // it in place.
                if (this._colorCollection != null)
                {
                    return this._colorCollection;
                }

                this._colorCollection = new ObservableCollection<UserTrcPropItemModel>();
                PropArray array = this.UserTrcPropPropertyInformation;

                IEnumerable<UserTrcPropItemModel> collection = from PropDict parameter in array.item select new UserTrcPropItemModel(parameter);
                this._colorCollection.Clear();
                foreach (UserTrcPropItemModel currentCollection in collection)
                {
                    // Turns each colour's raw ColorPoint array into editable ControlPointItem
                    // objects. UpdateUserTrcProfile later reads these back through
                    // ControlPointCollection.
                    currentCollection.ControlPointCollection = this.CoverToObservableCollection(currentCollection.ColorPoint);
                    this._colorCollection.Add(currentCollection);
                }

                return this._colorCollection;
            }

            set
            {
                this._colorCollection = value;
                this.OnPropertyChanged("Collection");
            }
        }

        /// <summary>
        /// Gets or sets page from
        /// </summary>
        public PageFrom FromPage
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets page kind
        /// </summary>
        public ShowPageKind PageKind
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a page is activated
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
                // Copies the mode into the attached viewer so both agree. UpdateUserTrcProfileInfo
                // sets this to false after a successful save, which also clears the viewer's
                // modeless state.
                if (_rivModel != null)
                {
                    _rivModel.IsModeless = value;
                }

                this.OnPropertyChanged("IsModeless");
            }
        }

        /// <summary>
        /// Gets or sets color adjustmentment 
        /// </summary>
        public ObservableCollection<ControlPointItem> ColorAdjustmentData
        {
            get
            {
                return this._colorAdjustmentData;
            }

            set
            {
                this._colorAdjustmentData = value;
                this.OnPropertyChanged("ColorAdjustmentData");
            }
        }

        /// <summary>
        /// Gets or sets point data
        /// </summary>
        public TalviTec.PPSP.Framework.ObservableCollectionWithSort<ControlPointItem> PointData
        {
            get
            {
                return this._pointData;
            }

            set
            {
                this._pointData = value;
                this.OnPropertyChanged("PointData");
                //Update riv data
                if (_rivModel != null)
                {
                    // A new point list refreshes the viewer's register points only when a viewer
                    // is attached and the dialog is modeless.
                    if (IsModeless)
                    {
                        var pointNumList = new List<ColorAdjustmentItemModel>();
                        if (_rivModel.SelectedColorAdjustmentItems != null)
                        {
                            pointNumList = _rivModel.SelectedColorAdjustmentItems.Cast<ColorAdjustmentItemModel>().ToList();
                        }

                        // A point number is passed on only when exactly one adjustment item is
                        // selected in the viewer and its point-number tree is visible. For
                        // example, one selected item with PointNum 3 gives
                        // SetUserTrcPropWithModeless(3). No selection, two selections or a hidden
                        // tree all give 0, meaning no point is selected.
                        if (pointNumList.Count == 1)
                        {
                            pointNumList.ForEach(tl =>
                            {
                                if (tl.PointNumTreeVisibility == Visibility.Visible)
                                {
                                    this.SetUserTrcPropWithModeless(tl.PointNum);
                                }
                                else
                                {
                                    this.SetUserTrcPropWithModeless(0);
                                }
                            });
                        }
                        else
                        {
                            this.SetUserTrcPropWithModeless(0);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Selected item
        /// </summary>
        public ItemModel SelectedItem
        {
            get
            {
                return this._selectedItem;
            }

            set
            {
                // A null assignment keeps the previous selection but still raises the change
                // notification, so bindings re-read the unchanged value.
                if (value != null)
                {
                    this._selectedItem = value;
                }

                this.OnPropertyChanged("SelectedItem");
            }
        }

        /// <summary>
        /// Gets or sets edit type
        /// </summary>
        public uint EditType
        {
            get
            {
                // A value of zero makes SetUserTrcPropWithModeless clear the adjustment list
                // instead of building register points. InitUserTrcInformation records 1 as the
                // starting value.
                return Get<uint>(EDITTYPE);
            }
            set
            {
                Set<uint>(EDITTYPE, value);
            }
        }

        /// <summary>
        /// 将服务器传来的ColorSeparation的PropArray转换为ObservableCollection
        /// </summary>
        /// <param name="array">服务器传来的Prop数组</param>
        /// <returns>ObservableCollection类型的值</returns>
        public TalviTec.PPSP.Framework.ObservableCollectionWithSort<ControlPointItem> CoverToObservableCollection(TalviTec.PPSP.PrintService.PropArray array)
        {
            // 查询对象
            var pointData = new TalviTec.PPSP.Framework.ObservableCollectionWithSort<ControlPointItem>();

            // Maps each PropDict in the array to a ControlPointItem, keeping the array's order.
            // The returned collection is always new, so each colour item gets its own point list.
            IEnumerable<ControlPointItem> collection = from PropDict parameter
                                                       in array.item
                                                       select new ControlPointItem(parameter);
            pointData.Clear();
            foreach (ControlPointItem currentCollection in collection)
            {
                pointData.Add(currentCollection);
            }

            return pointData;
        }

        /// <summary>
        /// GET/SET
        /// </summary>
        public RasterImageViewerModel RivModel
        {
            get { return _rivModel; }
            set { _rivModel = value; }
        }

        /// <summary>
        /// Load Profile
        /// </summary>
        /// <param name="completed">Set completed action</param>
        public override void Load(System.Action<bool> completed)
        {
            // Init UI Data
            this.InitUserTrcInformation();
            // Edit Action
            if (PageKind == ShowPageKind.EDIT)
            {
                // Ajax Request Data
                PropDict dict = new PropDict();
                // The defaults from InitUserTrcInformation are already in place here, so a failed
                // request still leaves four identity curves. The profile is looked up by the list
                // item's name when one was given, otherwise by the name passed to the constructor.
                if (ColorResourceSelectedItem != null)
                {
                    dict.Add(NAME, this.ColorResourceSelectedItem.Name);
                }
                else
                {
                    dict.Add(NAME, this._name);
                }

                // The request is asynchronous, so completed is invoked from this callback. It
                // receives true only when the server succeeds and returns a dictionary with items.
                ResourceProxy.GetUserTrcProfile(dict, (ResourceResult result, PropDict resultDict) =>
                {
                    // Get Data Success
                    if (ResourceResult.Success == result)
                    {
                        if (resultDict.item != null)
                        {
                            PropDict cDict = new PropDict();
                            PropDict mDict = new PropDict();
                            PropDict yDict = new PropDict();
                            PropDict kDict = new PropDict();
                            PropDict vDict = new PropDict();
                            PropDict oDict = new PropDict();

                            // Each colour's points arrive as a flat dictionary of X/Y keys. They
                            // are rebuilt in the fixed order C, M, Y, K and tagged with edit
                            // colours 1, 2, 3 and 0. In edit mode, Collection index 0 is therefore
                            // cyan and index 3 is black, which is the order UpdateUserTrcProfile
                            // expects for EDIT.
                            cDict = resultDict.Get<PropDict>(CPOINTDATA);
                            mDict = resultDict.Get<PropDict>(MPOINTDATA);
                            yDict = resultDict.Get<PropDict>(YPOINTDATA);
                            kDict = resultDict.Get<PropDict>(KPOINTDATA);

                            vDict.Add(XFIRST, 0d);
                            vDict.Add(YFIRST, 0d);
                            vDict.Add(XEND, 100d);
                            vDict.Add(YEND, 100d);

                            oDict.Add(XFIRST, 0d);
                            oDict.Add(YFIRST, 0d);
                            oDict.Add(XEND, 100d);
                            oDict.Add(YEND, 100d);

                            PropArray colorAry = new PropArray();

                            // for c
                            GetPointData(cDict, colorAry, 1);

                            // for m
                            GetPointData(mDict, colorAry, 2);

                            // for y
                            GetPointData(yDict, colorAry, 3);

                            // for k
                            GetPointData(kDict, colorAry, 0);

                            // Replaces the default curves, so later reads in SetRegisterPoint and
                            // ReLoad-free paths see the loaded points.
                            this.UserTrcPropPropertyInformation = colorAry;

                            IEnumerable<UserTrcPropItemModel> collection = from PropDict parameter in colorAry.item select new UserTrcPropItemModel(parameter);
                            // The cached collection is refilled in place rather than replaced.
                            // Bindings already attached to it see the change through collection
                            // notifications, without a Collection property change.
                            this.Collection.Clear();
                            foreach (UserTrcPropItemModel currentCollection in collection)
                            {
                                currentCollection.ControlPointCollection = this.CoverToObservableCollection(currentCollection.ColorPoint);
                                this.Collection.Add(currentCollection);
                            }

                            // Edit Profile Name Value
                            this.Name = resultDict.Get<string>(NAME);
                            // The displayed name and the remembered original come from the same
                            // server value. If the user renames the curve, OldName still
                            // identifies the stored profile.
                            _oldName = resultDict.Get<string>(NAME);
                            this.Comment = resultDict.Get<string>(COMMENT);

                            completed.Invoke(true);
                        }
                        else
                        {
                            completed.Invoke(false);
                        }
                    }
                    else if (ResourceResult.ResourceNotFound == result)
                    {
                        // Marks the profile as missing, so a caller can tell a deleted resource
                        // apart from other load failures, which only log.
                        IsRscNotExistFlg = true;
                        Logger.Error("UserTrcProfile edit failed.");
                        completed.Invoke(false);
                    }
                    else
                    {
                        Logger.Error("UserTrcProfile edit failed.");
                        completed.Invoke(false);
                    }
                });
            }
            else
            {
                // New Case
                completed.Invoke(true);
            }
        }

        /// <summary>
        /// GetPointData
        /// </summary>
        /// <param name="pointData">pointData</param>
        /// <param name="colorAry">PropArray</param>
        /// <param name="colorIndex">colorKind</param>
        private void GetPointData(PropDict pointData, PropArray colorAry, int colorIndex)
        {
            // Builds one colour entry shaped like the defaults from InitUserTrcInformation: the
            // edit colour as a string, an empty PointCollection slot, and a ColorPoint array of
            // InValue/OutValue pairs.
            PropDict colorDict = new PropDict();
            colorDict.Add(EDITCOLOR, colorIndex.ToString());
            colorDict.Add<object>(POINTCOLLECTION, null);
            PropArray arryCollection = new PropArray();
            PropDict item = new PropDict();
            // Each point uses two keys, so the point count is half the dictionary length,
            // truncated. For example, a Length of 7 gives 3.5, which is cast to 3, so the loop
            // reads X0 to X2 and Y0 to Y2. The keys are assumed to be numbered from 0 upward.
            double len = (double)pointData.Length / 2;
            int lenNum = (int)len;
            for (int i = 0; i < lenNum; i++)
            {
                item = new PropDict();
                double inValue = pointData.Get<double>(XKEY + i.ToString());
                double outValue = pointData.Get<double>(YKEY + i.ToString());
                item.Add(INVALUE, inValue);
                item.Add(OUTVALUE, outValue);
                arryCollection.Add(item);
            }

            colorDict.Add(COLORPOINT, arryCollection);
            colorAry.Add(colorDict);
        }

        /// <summary>
        /// Dialog Apply Event Handler
        /// </summary>
        /// <param name="completed">completed</param>
        public override void Apply(Action<bool> completed)
        {
            // Profile Name Verification
            if (string.Empty.Equals(this.Name))
            {
                // Only an exactly empty name is stopped here. The warning is shown, and completed
                // gets false without any server call.
                AsyncMessage.ShowWarningMessage(
                    null,
                    1,
                    "outputProfile_edit_none_error");
                completed.Invoke(false);
                return;
            }

            // Update UserTrcProfile
            this.UpdateUserTrcProfile(
                (bool updateRet) =>
                {
                    // The save is asynchronous, so the dialog's completed result arrives only
                    // after the server answers and after any retry the user confirms.
                    completed.Invoke(updateRet);
                });
        }

        #region UserTrcProfile Editing

        /// <summary>
        /// Update User TRC Profile Info
        /// </summary>
        /// <param name="callback">callback action</param>
        private void UpdateUserTrcProfile(Action<bool> callback)
        {
            // Ajax Request Parameters
            // Root dictionary
            PropDict userTrcInfoProps = new PropDict();
            // Packs the request: name and comment, the original name the server should update, a
            // timestamp and flags, then one point dictionary per colour.
            userTrcInfoProps.Add(NAME, this.Name);
            userTrcInfoProps.Add(COMMENT, this.Comment);

            // OriginName tells the server which stored profile is being replaced. For a new curve
            // it is empty. For an edit opened from the raster image viewer, it is the name loaded
            // by Load. Otherwise it is the list item's name, or the current name when no list item
            // was given.
            if (PageKind == ShowPageKind.EDIT)
            {
                if (FromPage != PageFrom.RASTERIMAGEVIEW)
                {
                    if (ColorResourceSelectedItem != null)
                    {
                        userTrcInfoProps.Add(ORIGINNAME, this.ColorResourceSelectedItem.Name);
                    }
                    else
                    {
                        userTrcInfoProps.Add(ORIGINNAME, this.Name);
                    }
                }
                else
                {
                    userTrcInfoProps.Add(ORIGINNAME, this.OldName);
                }
            }
            else
            {
                userTrcInfoProps.Add(ORIGINNAME, string.Empty);
            }

            // Uses the current culture's default DateTime text, so the format follows the
            // machine's regional settings.
            userTrcInfoProps.Add(UPDATED, DateTime.Now.ToString());
            // Both force flags start as false so the server can report a clash or an in-use
            // resource. UpdateUserTrcProfileInfo sets them on a confirmed retry.
            userTrcInfoProps.Add(BFORCE, false);
            userTrcInfoProps.Add("isExist", false);

            PropDict kDict = new PropDict();
            PropDict cDict = new PropDict();
            PropDict mDict = new PropDict();
            PropDict yDict = new PropDict();
            // The Collection order differs by mode. A new curve keeps the order
            // InitUserTrcInformation built, which this branch reads as K, C, M, Y. An edited curve
            // has the C, M, Y, K order set by Load. Both branches need at least four items, or the
            // indexer throws ArgumentOutOfRangeException.
            if ((int)PageKind == (int)ShowPageKind.NEW)
            {
                CreatePointData(kDict, Collection[0]);
                CreatePointData(cDict, Collection[1]);
                CreatePointData(mDict, Collection[2]);
                CreatePointData(yDict, Collection[3]);
            }
            else
            {
                CreatePointData(cDict, Collection[0]);
                CreatePointData(mDict, Collection[1]);
                CreatePointData(yDict, Collection[2]);
                CreatePointData(kDict, Collection[3]);
            }

            // Each colour goes under its own key, whatever its position in Collection.
            userTrcInfoProps.Add(CPOINTDATA, cDict);
            userTrcInfoProps.Add(MPOINTDATA, mDict);
            userTrcInfoProps.Add(YPOINTDATA, yDict);
            userTrcInfoProps.Add(KPOINTDATA, kDict);

            // UserTRC登録を行う。
            UpdateUserTrcProfileInfo(userTrcInfoProps, (bool updateRet) =>
            {
                callback.Invoke(updateRet);
            });
        }

        /// <summary>
        /// Update User TRC Profile
        /// </summary>
        /// <param name="props">Profile property</param>
        /// <param name="callback">callback action</param>
        public void UpdateUserTrcProfileInfo(TalviTec.PPSP.PrintService.PropDict props, Action<bool> callback)
        {
            // Update User Information
            ResourceProxy.UpdateUserTrcProfile(props, (ResourceResult result) =>
            {
                // Branches without a message call callback directly. Message branches call it from
                // the message handler. A confirmed retry passes its result on through the callback
                // of the nested call.
                switch (result)
                {
                    // Update Succeeded
                    case ResourceResult.Success:
                        // On success, CloseFlag tells the dialog it may close, and the viewer is
                        // told the change came from this dialog. Setting IsModeless to false also
                        // clears the viewer's modeless state through the property setter.
                        this.CloseFlag = true;
                        if (RivModel != null)
                        {
                            RivModel.IsFromlUserTrcProp = true;
                        }


                        IsModeless = false;
                        // The factory receives the name that was just saved, not OldName.
                        this.Factory.SetFactoryProps(null, this.Name);
                        Logger.Debug("UserTrcProfile edit succeeded from {0}", this.Name);
                        callback.Invoke(true);
                        break;

                    // Profile Name Conflict
                    case ResourceResult.Existed:
                        // A name clash is settled only with the user's consent. OK sets isExist
                        // and bForce on the same props and sends it again, so the retry
                        // overwrites; Cancel ends with false. The retry can itself hit another
                        // case, such as InUse, and prompt again.
                        AsyncMessage.ShowWarningMessage(
                            (object sender, AsyncMessageNotifyEventArgs e) =>
                            {
                                if (e.result == AsyncMessageResult.OK)
                                {
                                    props.Set<bool>("isExist", true);
                                    props.Set<bool>(BFORCE, true);
                                    this.UpdateUserTrcProfileInfo(
                                        props, 
                                        (bool updateRet) =>
                                        {
                                            callback.Invoke(updateRet);
                                        });
                                }
                                else
                                {
                                    callback.Invoke(false);
                                }
                            },
                            (int)ASYNC_MSG_BOX_TYPE.OKCANCEL,
                            "userTrc_sameName_notify");
                        break;

                    // Resource In Use
                    case ResourceResult.InUse:
                        // Only bForce is set here, not isExist. Flags set by an earlier clash
                        // confirmation stay in place, because the same props dictionary is reused
                        // for every retry.
                        AsyncMessage.ShowWarningMessage(
                            (object sender, AsyncMessageNotifyEventArgs e) =>
                            {
                                if (e.result == AsyncMessageResult.OK)
                                {
                                    props.Set<bool>(BFORCE, true);
                                    this.UpdateUserTrcProfileInfo(
                                        props,
                                        (bool updateRet) =>
                                        {
                                            callback.Invoke(updateRet);
                                        });
                                }
                                else
                                {
                                    callback.Invoke(false);
                                }
                            },
                            (int)ASYNC_MSG_BOX_TYPE.OKCANCEL,
                            "file_rename_using",
                            OldName);
                        break;

                    // Resource Is Locked
                    case ResourceResult.LockedByOther:
                        // No retry is offered for a resource locked by another user. The error
                        // names OldName, the profile that was being replaced.
                        Logger.Error("UserTrcProfile edit failed by Other from {0}", this.OldName);
                        AsyncMessage.ShowErrorMessage(
                            null,
                            "file_rename_locked",
                            OldName);
                        callback.Invoke(false);
                        break;

                    // MaxEntry Error
                    case ResourceResult.MaxEntry:
                        Logger.Error("UserTrcProfile edit failed by Other from {0}", this.Name);
                        // The callback runs only when this message closes with OK. Any other
                        // message result leaves it uninvoked.
                        AsyncMessage.ShowErrorMessage(
                            (object sender, AsyncMessageNotifyEventArgs e) =>
                            {
                                switch (e.result)
                                {
                                    case AsyncMessageResult.OK:
                                        callback.Invoke(false);
                                        break;
                                }
                            },
                            "jobRes_ResourceList_MaxEntry_Add_Error",
                            this.Name);
                        break;

                    // Unknown Error
                    case ResourceResult.Error:
                        // The message text depends on whether a curve was being edited or created.
                        // The default branch does the same for any result not listed.
                        if (PageKind == ShowPageKind.EDIT)
                        {
                            AsyncMessage.ShowErrorMessage(
                                null,
                                "file_edit_error");
                        }
                        else
                        {
                            AsyncMessage.ShowErrorMessage(
                                null,
                                "file_new_error");
                        }

                        Logger.Error("UserTrcProfile edit failed by Other from {0}", this.Name);
                        callback.Invoke(false);
                        break;

                    // Memory Error
                    case ResourceResult.DiskFull:
                        Logger.Error("UserTrcProfile edit failed by Other from {0}", this.Name);
                        // As with MaxEntry, the false result is reported only once the message
                        // closes with OK.
                        AsyncMessage.ShowErrorMessage(
                            (object sender, AsyncMessageNotifyEventArgs e) =>
                            {
                                switch (e.result)
                                {
                                    case AsyncMessageResult.OK:
                                        callback.Invoke(false);
                                        break;
                                }
                            },
                            "jobRes_ResourceList_Modify_NG_Edit_Error",
                            this.Name);
                        break;

                    // Disk Full Error
                    case ResourceResult.Full:
                        Logger.Error("UserTrcProfile edit failed by Other from {0}", this.Name);
                        // Same handling as the two cases above: log, show the error with the
                        // current name, and report false only on OK.
                        AsyncMessage.ShowErrorMessage(
                            (object sender, AsyncMessageNotifyEventArgs e) =>
                            {
                                switch (e.result)
                                {
                                    case AsyncMessageResult.OK:
                                        callback.Invoke(false);
                                        break;
                                }
                            },
                            "jobRes_ResourceList_DiskFull_Add_Error",
                            this.Name);
                        break;

                    // Other System Error
                    default:
                        if (PageKind == ShowPageKind.EDIT)
                        {
                            AsyncMessage.ShowErrorMessage(
                                null,
                                "file_edit_error");
                        }
                        else
                        {
                            AsyncMessage.ShowErrorMessage(
                                null,
                                "file_new_error");
                        }

                        Logger.Error("UserTrcProfile edit failed by Other from {0}", this.Name);
                        callback.Invoke(false);
                        break;
                }
            });
        }

        /// <summary>
        /// CreatePointData
        /// </summary>
        /// <param name="PointData">PointData</param>
        /// <param name="Collection">Collection</param>
        private void CreatePointData(PropDict PointData, UserTrcPropItemModel Collection)
        {
            // Writes the points as In0/Out0, In1/Out1 and so on, in the collection's current
            // order. For example, the two points (0,0) and (100,100) give In0=0, Out0=0, In1=100,
            // Out1=100.
            for (int i = 0; i < Collection.ControlPointCollection.Count; i++)
            {
                PointData.Add("In" + i, Collection.ControlPointCollection[i].InValue);
                PointData.Add("Out" + i, Collection.ControlPointCollection[i].OutValue);
            }
        }

        #endregion

        #region Init And Reset

        /// <summary>
        /// For failed and cancel 
        /// </summary>
        public void ReLoad()
        {
            // Ajax Request Data
            ResourceProxy.GetUserTrcPropertyList(
                _name,
                (ServiceResult result, PropDict dict) =>
                {
                    // Restores the dialog from the server, looked up by _name. On any other result
                    // nothing changes and nothing is reported, since this method takes no
                    // callback.
                    if (ServiceResult.Success == result)
                    {
                        // Record Or dict
                        base.SetOriginalDict(dict);

                        // Get All Getting Info
                        foreach (var prop in dict.item)
                        {
                            // Only known keys are copied, each cast to the type its property
                            // expects. A value of another type throws InvalidCastException inside
                            // the callback. Unknown keys are ignored.
                            switch (prop.key)
                            {
                                case PROFILENAME:
                                    this.Name = (string)prop.val;
                                    break;
                                case USERTRCPROPCOMMENT:
                                    this.Comment = (string)prop.val;
                                    break;
                                case ISSHOWALLCOLORCURVES:
                                    this.IsShowAllColorCurves = (bool)prop.val;
                                    break;
                                case INVALUEMIN:
                                    this.InValueMin = (double)prop.val;
                                    break;
                                case INVALUEMAX:
                                    this.InValueMax = (double)prop.val;
                                    break;
                                case OUTVALUEMIN:
                                    this.OutValueMin = (double)prop.val;
                                    break;

                                case USERTRCPROPPROPERTYINFORMATION:
                                    this.UserTrcPropPropertyInformation = (PropArray)prop.val;
                                    break;

                                case SELECTEDCOLORVALUE:
                                    this.SelectedColorValue = (string)prop.val;
                                    break;

                                default:
                                    break;
                            }
                        }

                        // The point collection is then rebuilt from whatever
                        // UserTrcPropPropertyInformation now holds. If the reply had no such key,
                        // the earlier array is kept.
                        PropArray array = this.UserTrcPropPropertyInformation;
                        IEnumerable<UserTrcPropItemModel> collection = from PropDict parameter in array.item select new UserTrcPropItemModel(parameter);
                        this.Collection.Clear();

                        foreach (UserTrcPropItemModel currentCollection in collection)
                        {
                            currentCollection.ControlPointCollection = this.CoverToObservableCollection(currentCollection.ColorPoint);
                            this.Collection.Add(currentCollection);
                        }
                    }
                });
        }

        /// <summary>
        /// The Method is used to initialize the property window
        /// </summary>
        private void InitUserTrcInformation()
        {
            #region Data Handling

            // Get current dated string
            string dateString = InternationalPreference.Current.getCurrentDatedString();

            // Init Root Props
            PropDict userTrcInfoProps = new PropDict();
            // By default a new curve is named with the current dated string and has an empty
            // comment.
            userTrcInfoProps.Add(PROFILENAME, dateString);
            userTrcInfoProps.Add(USERTRCPROPCOMMENT, string.Empty);

            // _userTrcPropPropertyInformation 初始化
            PropArray userTrcPropPropertyInformation = new PropArray();

            // Every colour type except VALUE gets a curve, in the ascending value order
            // Enum.GetValues returns. The numeric value, as a string, becomes the item's
            // EditColor, which SetRegisterPoint compares with SelectedColorValue.
            foreach (COMM_COLOR_TYPE enumString in Enum.GetValues(typeof(COMM_COLOR_TYPE)))
            {
                int keyValue = (int)enumString;
                if (Enum.GetName(typeof(COMM_COLOR_TYPE), keyValue).ToString() != COMM_COLOR_TYPE.VALUE.ToString())
                {
                    PropDict item = new PropDict();
                    item.Add(EDITCOLOR, keyValue.ToString());
                    item.Add<object>(POINTCOLLECTION, null);
                    PropArray itemPointCollection = new PropArray();
                    PropDict subitem = new PropDict();
                    // The two points (0,0) and (100,100) make the starting curve the identity:
                    // output equals input across the 0 to 100 range.
                    subitem.Add(INVALUE, 0d);
                    subitem.Add(OUTVALUE, 0d);
                    itemPointCollection.Add(subitem);
                    subitem = new PropDict();
                    subitem.Add(INVALUE, 100d);
                    subitem.Add(OUTVALUE, 100d);
                    itemPointCollection.Add(subitem);

                    item.Add(COLORPOINT, itemPointCollection);
                    userTrcPropPropertyInformation.Add(item);
                }
            }


            // UserTRC用の初期値を登録する
            this._userTrcPropPropertyInformation = userTrcPropPropertyInformation;

            #endregion Data Handling

            #region Controller handling

            // The field was set just above, so if this is Collection's first read, its lazy build
            // already uses these defaults. Clear then discards that copy, and the loop adds fresh
            // items.
            IEnumerable<UserTrcPropItemModel> collection = from PropDict parameter in userTrcPropPropertyInformation.item select new UserTrcPropItemModel(parameter);
            this.Collection.Clear();
            foreach (UserTrcPropItemModel model in collection)
            {
                model.ControlPointCollection = this.CoverToObservableCollection(model.ColorPoint);
                this.Collection.Add(model);
            }

            // set value of the prop controls
            userTrcInfoProps.Add(ISSHOWALLCOLORCURVES, false);
            // SelectedColorValue starts at 1 and EditType at 1, so SetUserTrcPropWithModeless
            // builds register points from the start. SelectedColorValue must stay a numeric
            // string, because SetRegisterPoint parses it with int.Parse.
            userTrcInfoProps.Add(INVALUEMIN, 0d);
            userTrcInfoProps.Add(INVALUEMAX, 100d);
            userTrcInfoProps.Add(OUTVALUEMIN, 0d);
            userTrcInfoProps.Add(OUTVALUEMAX, 100d);
            userTrcInfoProps.Add<object>(SELECTEDCOLORVALUE, 1.ToString());
            userTrcInfoProps.Add(EDITTYPE, 1u);

            // Record Or dict
            base.SetOriginalDict(userTrcInfoProps);

            #endregion
        }
        #endregion

        /// <summary>
        /// SetUserTrcPropWithModeless
        /// </summary>
        /// <param name="selectedNo">select points's number</param>
        public void SetUserTrcPropWithModeless(int selectedNo = 0)
        {
            // A non-zero EditType shows the register points for the selected colour. Zero replaces
            // ColorAdjustmentData with an empty list, so the table shows nothing. A selectedNo of
            // 0 means no point is highlighted.
            if (EditType != 0u)
            {
                SetRegisterPoint(selectedNo);
            }
            else
            {
                ObservableCollection<ControlPointItem> tempData = new ObservableCollection<ControlPointItem>();
                ColorAdjustmentData = tempData;
                return;
            }
        }
       
        /// <summary>
        /// SetRegisterPoint
        /// </summary>
        /// <param name="selectedNo">select points's number</param>
        private void SetRegisterPoint(int selectedNo) 
        {
            {
                // Clears the bound list first so the view drops old rows, builds the new rows in a
                // separate collection, then assigns them in one step. Requires _rivModel to be
                // set.
                ColorAdjustmentData = new ObservableCollection<ControlPointItem>();
                ObservableCollection<ControlPointItem> tempData = new ObservableCollection<ControlPointItem>();

                // Keeps only viewer adjustment entries whose Attribute is one of the viewer's
                // current edit kinds. If none remain, ColorAdjustmentData stays empty.
                List<ColorAdjustmentItemModel> allColorAdjData = _rivModel.AllColorAdjustmentData.Where((ColorAdjustmentItemModel erpl) =>
                {
                    return _rivModel.EditKind.Contains(erpl.Attribute);
                }).ToList();
                
                if (allColorAdjData.Count != 0)
                {
                    List<ColorAdjustmentItemModel> viewRegisterPointList = new List<ColorAdjustmentItemModel>();
                    allColorAdjData.ForEach(erpl =>
                    {
                        
                        // For each kept entry, gathers every viewer entry with the same point
                        // number, the colour named by SelectedColorValue, and the viewer's current
                        // curve name. For example, "1" selects entries whose PointColorKindName is
                        // the enum name for value 1. An entry that matches several kept entries
                        // with the same point number is added once for each.
                        var colorAdjustmentDataList = _rivModel.AllColorAdjustmentData.Where(colorAdjustment => colorAdjustment.PointColorKindName == ((COMM_COLOR_TYPE)int.Parse(SelectedColorValue)).ToString() && erpl.PointNum == colorAdjustment.PointNum && colorAdjustment.UserTrcName == _rivModel.UserAdjustmentCurveName).ToList();
                        colorAdjustmentDataList.ForEach(tl =>
                        {
                            viewRegisterPointList.Add(tl);
                        });
                    });
                    PropArray itemCollection = UserTrcPropPropertyInformation;
                    IEnumerable<UserTrcPropItemModel> collection = from PropDict parameter in itemCollection.item select new UserTrcPropItemModel(parameter);

                    foreach (UserTrcPropItemModel item in collection)
                    {
                        // Only the colour entry whose EditColor string equals SelectedColorValue
                        // produces rows. Each row shows the unapplied value as input and the
                        // applied value as output, numbered by its point.
                        if (item.EditColor.Equals(SelectedColorValue))
                        {
                            item.ControlPointCollection = this.CoverToObservableCollection(item.ColorPoint);
                            viewRegisterPointList.ForEach(rp => 
                            {
                                ControlPointItem model = new ControlPointItem(new PropDict());
                                model.InValue = rp.UnappliedValue;
                                model.OutValue = rp.AppliedValue;
                                model.No = rp.PointNum.ToString();
                                model.SelectedNo = selectedNo;
                                tempData.Add(model);
                                // When a point is selected, every PointData entry whose InValue
                                // exactly equals a row's input is relabelled with the selected
                                // number. This is exact double equality, so values that differ by
                                // rounding are not matched.
                                if (selectedNo != 0)
                                {
                                    PointData.ToList().ForEach(pd =>
                                    {
                                        if (model.InValue == pd.InValue)
                                        {
                                            pd.No = selectedNo.ToString();
                                        }
                                    });
                                }
                            });
                            ColorAdjustmentData = tempData;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// NEW creates a curve and EDIT replaces a stored one. The mode decides whether Load
        /// queries the server, how OriginName is filled, and how Collection indices map to colours.
        /// </summary>
        public enum ShowPageKind
        {
            NEW,
            EDIT
        }

        /// <summary>
        /// GetMiniFinisherDataWithModelless
        /// </summary>
        public void GetMiniFinisherDataWithModelless()
        {
            // Does nothing when no viewer is attached.
            if (this._rivModel == null)
            {
                return;
            }

            // Refreshes the viewer's image from one anchor, chosen by the viewer's state. The
            // photo-and-text anchor is used when that option is checked, the text anchor when the
            // edit kinds include text, and the image anchor otherwise.
            if (this._rivModel.IsUserAdjustmentPhotoAndTextChecked)
            {
                this._rivModel.GetImageFromAnchor();
            }
            else if (this._rivModel.EditKind.Contains(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text))
            {
                this._rivModel.GetImageFromTextAnchor();
            }
            else
            {
                this._rivModel.GetImageFromImgAnchor();
            }

            // For each registered point, finds the viewer's adjustment entries for that point
            // under the current curve name whose attribute is photo, text or empty. If any exist,
            // both the edit data and the register data are updated from the first match. Points
            // without a match are left as they are.
            foreach (int key in _rivModel._registerPointDict.Keys)
            {
                List<ColorAdjustmentItemModel> tempList = new List<ColorAdjustmentItemModel>();

                ObservableCollection<ColorAdjustmentItemModel> mainRivColorAdjData = this._rivModel.ColorAdjustmentData;
                tempList = mainRivColorAdjData.Where(cad => cad.PointNum == key && cad.UserTrcName.Equals(this._rivModel.UserAdjustmentCurveName) && (cad.Attribute.Equals(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo) || cad.Attribute.Equals(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text) || string.IsNullOrEmpty(cad.Attribute))).ToList();

                if (tempList.Count > 0)
                {
                    _rivModel.UpdateEditPointDataForAllPoint(key, _rivModel._registerPointDict[key], tempList[0], true);
                    _rivModel.UpdateRegisterPointData(key, _rivModel._registerPointDict[key], tempList[0]);
                }
            }

            return;
        }
    }
}
