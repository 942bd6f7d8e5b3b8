using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows.Input;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Portability.Helper;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.UserTRC.Models;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Cms.UserTRC.ViewModels
{
    public class UserTrcPropVM : PropsDialogViewModel<UserTrcPropModel>
    {
        #region [field]
        private const double EXCEPTIONAL_COLOR_VALUE_MIN_IN = 0.0;
        private const double EXCEPTIONAL_COLOR_VALUE_MIN_OUT = 0.0f;
        private const int POINTDATA_ITEMS_COUNT_MAX = 32;

        
        private string strBeforeColorValue = string.Empty;
        

        private UserTrcPropModel model;
        private ObservableCollection<UserTrcPropItemModel> inOutData;       // Collection
        private Dictionary<Services.CommonInfoEnum.COMM_COLOR_TYPE, UserTrcPropItemModel> pointItem;
        private double addInValue;       // new input value
        private double addOutValue;      // new output value
        private AddPointCommandImpl addPointCmd;
        private DeleteCommandImpl deletePointCmd;
        private EditCommandImpl editPointCmd;
        private int _pointSelectedIndex = -1;
        private bool blnPointDataChangedFlag;
        private ObservableCollection<ControlPointItem> collection = null;
        private double _exceptionalValueOutMax = EXCEPTIONAL_COLOR_VALUE_MIN_OUT;
        /// <summary>
        /// This starts at the output minimum constant, 0, the same as the input minimum constant.
        /// </summary>
        private double _exceptionalValueInMax = EXCEPTIONAL_COLOR_VALUE_MIN_OUT;
        private bool _isMouseEditPoint = false;
        #endregion

        #region properties
        public double ExceptionalValueOutMax
        {
            get
            {
                return _exceptionalValueOutMax;
            }
            set
            {
                _exceptionalValueOutMax = value;
                this.OnPropertyChanged("ExceptionalValueOutMax");
            }
        }

        public double ExceptionalValueOutMin { get { return EXCEPTIONAL_COLOR_VALUE_MIN_OUT; } }

        public double ExceptionalValueInMax
        {
            get
            {
                return _exceptionalValueInMax;
            }
            set
            {
                _exceptionalValueInMax = value;
                this.OnPropertyChanged("ExceptionalValueInMax");
            }
        }

        public double ExceptionalValueInMin { get { return EXCEPTIONAL_COLOR_VALUE_MIN_IN; } }

        /// <summary>
        /// Gets or sets the PointData.
        /// </summary>
        public ObservableCollectionWithSort<ControlPointItem> PointData
        {
            get
            {
                // Reading PointData also synchronises: SetPointDataValue compares the model's
                // points with the last snapshot and, only when they differ, propagates them and
                // refreshes the preview. Any binding that reads this property can trigger that
                // work.
                this.SetPointDataValue();
                return model.PointData;
            }
            set
            {
                model.PointData = value;
                // Taking a fresh In/Out snapshot here means the next read of PointData compares
                // equal and does not trigger another refresh for the collection just assigned.
                this.CopyPointData(ref collection, model.PointData);
            }
        }

        /// <summary>
        /// Gets or sets the InOutData.
        /// </summary>
        public ObservableCollection<UserTrcPropItemModel> InOutData
        {
            get
            {
                return inOutData;
            }
            set
            {
                model.Collection = value;
            }
        }

        /// <summary>
        /// Gets or sets the Name.
        /// </summary>
        public string Name
        {
            get
            {
                return model.Name;
            }
            set
            {
                model.Name = value;
                this.OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// Gets or sets the OldName.
        /// </summary>
        public string OldName
        {
            get
            {
                return model.OldName;
            }
            set
            {
                model.OldName = value;
                this.OnPropertyChanged("OldName");
            }
        }

        /// <summary>
        /// Gets or sets the Comment.
        /// </summary>
        public string Comment
        {
            get
            {
                return model.Comment;
            }
            set
            {
                model.Comment = value;
                this.OnPropertyChanged("Comment");
            }
        }

        public bool IsShowAllColorCurves
        {
            get
            {
                return model.IsShowAllColorCurves;
            }
            set
            {
                model.IsShowAllColorCurves = value;
            }
        }

        /// <summary>
        /// Gets or sets the InValueMax.
        /// </summary>
        public double InValueMax
        {
            get
            {
                 return model.InValueMax;
            }
            set
            {
                model.InValueMax = value;
            }
        }

        /// <summary>
        /// Gets or sets the InValueMin.
        /// </summary>
        public double InValueMin
        {
            get
            {
                return model.InValueMin;
            }
            set
            {
                model.InValueMin = value;
            }
        }

        /// <summary>
        /// Gets or sets the OutValueMax.
        /// </summary>
        public double OutValueMax
        {
            get
            {
                return model.OutValueMax;
            }
            set
            {
                model.OutValueMax = value;
            }
        }

        /// <summary>
        /// Gets or sets the OutValueMin.
        /// </summary>
        public double OutValueMin
        {
            get
            {
                return model.OutValueMin;
            }
            set
            {
                model.OutValueMin = value;
            }
        }

        /// <summary>
        /// Gets or sets the SelectedColorValue.
        /// </summary>
        public string SelectedColorValue
        {
            get
            {
                return model.SelectedColorValue;
            }
            set
            {
                // The previous colour is saved before the new one is assigned. SetInOutData relies
                // on it to decide which colour's collection keeps the full point details.
                strBeforeColorValue = model.SelectedColorValue.ToString();
                model.SelectedColorValue = value;
                this.OnPropertyChanged("SelectedColorValue");
                this.OnPropertyChanged("IsShowAllColorCurvesEnable");
                this.OnPropertyChanged("SplineColorType");

                // The modeless viewer is updated before the point set is switched to the newly
                // selected colour.
                if (model._rivModel != null)
                {
                    model.SetUserTrcPropWithModeless(0);
                }

                // A colour with no entry in the lookup throws here, because
                // SetPointDataInformation indexes the dictionary directly.
                this.SetPointDataInformation(this.SelectedColorValue.ToString());
            }
        }

        /// <summary>
        /// Gets without Y correction
        /// </summary>
        public bool IsShowAllColorCurvesEnable
        {
            get
            {
                bool result = false;
                int colorValue;
                // A non-numeric or "6" spline type disables the show-all-curves option.
                if (Int32.TryParse(this.SplineColorType, out colorValue))
                {
                    result = (colorValue != 6);
                }
                return result;
            }
        }

        /// <summary>
        /// Gets or sets the AddInValue.
        /// </summary>
        public double AddInValue
        {
            get
            {
                return addInValue;
            }
            set
            {
                addInValue = value;
            }
        }

        /// <summary>
        /// Gets or sets the AddOutValue.
        /// </summary>
        public double AddOutValue
        {
            get
            {
                return addOutValue;
            }
            set
            {
                addOutValue = value;
            }
        }

        /// <summary>
        /// Gets the AddPointCommand.
        /// </summary>
        public AddPointCommandImpl AddPointCommand
        {
            // These fallbacks use the parameterless constructors, whose CanExecute always returns
            // true. The constructor normally creates the checking instances first.
            get { return this.addPointCmd ??= new AddPointCommandImpl(); }
        }

        /// <summary>
        /// Gets or sets current model selected item
        /// </summary>
        public ControlPointItem SelectedItem
        {
            // when selected item change,set Max,Min value
            get
            {
                return model.SelectedItem;
            }
            set
            {
                // Null and re-selecting the same item are ignored, so the limits are recomputed
                // only when the selection actually changes.
                if (value != null && model.SelectedItem != value)
                {
                    model.SelectedItem = value;
                    // The input range depends on the item's position, so it must be recomputed
                    // after any reorder. The output range is always 0 to ExceptionalValueOutMax.
                    this.SelectedItem.SetMaxMinInValue(this.PointData.IndexOf(value), this.PointData);
                    this.SelectedItem.SetMaxMinOutValue(EXCEPTIONAL_COLOR_VALUE_MIN_OUT, this._exceptionalValueOutMax);
                    SetCommandsSelectable();
                }
            }
        }

        /// <summary>
        /// Gets or sets the PointSelectedIndex.
        /// </summary>
        public int PointSelectedIndex
        {
            get
            {
                return this._pointSelectedIndex;
            }
            set
            {
                _pointSelectedIndex = value;
                OnPropertyChanged("PointSelectedIndex");
                SetCommandsSelectable();
                // Clearing the selection re-reads PointData so that pending edits are
                // synchronised.
                if (value == -1)
                {
                    OnPropertyChanged("PointData");
                }
            }
        }

        /// <summary>
        /// Gets the DeletePointCommand.
        /// </summary>
        public DeleteCommandImpl DeleteCommand
        {
            get { return this.deletePointCmd ??= new DeleteCommandImpl(); }
        }

        /// <summary>
        /// Gets the EditPointCommand.
        /// </summary>
        public EditCommandImpl EditCommand
        {
            get { return this.editPointCmd ??= new EditCommandImpl(); }
        }

        public bool PointDataChangedFlag
        {
            get
            {
                return blnPointDataChangedFlag;
            }
            set
            {
                blnPointDataChangedFlag = value;
            }
        }

        /// <summary>
        /// Gets or sets the ColorItems
        /// </summary>
        public Dictionary<Services.CommonInfoEnum.COMM_COLOR_TYPE, UserTrcPropItemModel> ColorItems
        {
            get { return this.pointItem; }
        }


        [DependentProperty("PageKind")]
        [DependentProperty("FromPage")]
        public bool IsNameReadOnly
        {
            get
            {
                // Opening from the raster viewer or job properties in edit mode makes the name
                // read-only.
                return (model.FromPage == PageFrom.RASTERIMAGEVIEW || model.FromPage == PageFrom.JOBPROPERTY) && model.PageKind == ShowPageKind.EDIT;
            }
        }

        [DependentProperty("PageKind")]
        [DependentProperty("FromPage")]
        public bool IsCommandReadOnly
        {
            get
            {
                return (model.FromPage == PageFrom.RASTERIMAGEVIEW || model.FromPage == PageFrom.JOBPROPERTY) && model.PageKind == ShowPageKind.EDIT;
            }
        }

        public ObservableCollection<ControlPointItem> ColorAdjustmentData
        {
            get
            {
                return model.ColorAdjustmentData;
            }
            set
            {
                model.ColorAdjustmentData = value;
            }
        }

        public bool IsModeless { get { return model.IsModeless; } set { model.IsModeless = value; } }

        public RasterImageViewerModel RivModel { get { return model.RivModel; } set { model.RivModel = value; } }
        public bool IsEachColorEnabled { get { return model.EditType == 1; } }

        [TalviTec.PPSP.Foundation.Attrs.DefaultValue(false)]
        public bool EditTypeNoAlert { get; set; } = false;
        /// <summary>
        /// Gets or sets EditType
        /// </summary>
        [DependentProperty("FromPage")]
        public string EditType
        {
            get
            {
                return model.EditType.ToString();
            }
            set
            {
                if (value != null)
                {
                    // Switching to edit type 0 asks for confirmation unless the user earlier chose
                    // to apply the same answer every time. Any non-zero value is applied at once.
                    // A non-numeric value throws in uint.Parse.
                    if (!this.EditTypeNoAlert && uint.Parse(value) == 0)
                    {
                        AsyncMessageViewBase.NotifyEventHandler Callback = null;
                        if (Callback == null)
                        {
                            // The callback runs after the dialog closes, so the change is applied
                            // later than the property set. "Same way" is remembered only for a
                            // Yes answer.
                            Callback = (sender, ret) =>
                            {
                                this.EditTypeNoAlert = ret.sameway && ret.result == AsyncMessageResult.Yes;
                                if (ret.result == AsyncMessageResult.Yes)
                                {
                                    // The wait cursor is cleared only if it is still the one set
                                    // here, so a cursor set meanwhile by other code is left in
                                    // place.
                                    MouseHelper.OverrideCursor = System.Windows.Input.Cursors.Wait;
                                    this.SetEditType(value);
                                    if (PageFrom.RASTERIMAGEVIEW == model.FromPage || PageFrom.JOBPROPERTY == model.FromPage)
                                    {
                                        this.SetPointDataValue();
                                    }
                                    if (MouseHelper.OverrideCursor == System.Windows.Input.Cursors.Wait)
                                    {
                                        MouseHelper.OverrideCursor = null;
                                    }
                                }
                                else
                                {
                                    // On refusal the model is reset to edit type 1 without a
                                    // property-change notification, so bound controls rely on
                                    // their own state to show the old value.
                                    model.EditType = 1;
                                }
                            };
                        }
                        AsyncMessage.ShowWarningMessageWithCustomOption(Callback, "userTrc_editType_confirm", "asyncMsg_sameProcess_warn");
                    }
                    else
                    {
                        this.SetEditType(value);
                    }
                }
            }
        }

        private void SetEditType(string value)
        {
            model.EditType = uint.Parse(value);
            this.OnPropertyChanged("IsEachColorEnabled");
            this.OnPropertyChanged("IsShowAllColorCurvesEnable");
            this.OnPropertyChanged("SplineColorType");
            // This records the colour whose collection SetInOutData will keep in full detail after
            // the mode change.
            strBeforeColorValue = model.SelectedColorValue.ToString(); 
            if (model._rivModel != null)
            {
                model.SetUserTrcPropWithModeless(0);
            }
            // In edit type 0 the shared curve is shown as colour "6", which falls through to
            // SetInOutData. The other edit type restores the previously selected colour and gives
            // that colour a fresh copy of its points.
            if ("0".Equals(this.EditType))
            {
                this.SetPointDataInformation("6");
            }
            else
            {
                this.SetPointDataInformation(strBeforeColorValue);
                UpdateInOutData(this.SelectedColorValue);
            }
        }

        private void UpdateInOutData(string intSelectedColor)
        {
            // Only the first collection whose EditColor matches is replaced. If none matches,
            // nothing changes.
            foreach (UserTrcPropItemModel inOutCollection in this.InOutData)
            {
                if (inOutCollection.EditColor.Equals(intSelectedColor))
                {
                    ObservableCollectionWithSort<ControlPointItem> tempPointData = new ObservableCollectionWithSort<ControlPointItem>();
                    foreach (ControlPointItem pointData in this.PointData)
                    {
                        ControlPointItem tmpPointData = new ControlPointItem(new TalviTec.PPSP.PrintService.PropDict());
                        tmpPointData.InValue = pointData.InValue;
                        tmpPointData.MaxInValue = pointData.MaxInValue;
                        tmpPointData.MinInValue = pointData.MinInValue;
                        tmpPointData.OutValue = pointData.OutValue;
                        tmpPointData.MaxOutValue = pointData.MaxOutValue;
                        tmpPointData.MinOutValue = pointData.MinOutValue;
                        tmpPointData.No = pointData.No;
                        tmpPointData.SelectedNo = pointData.SelectedNo;
                        tempPointData.Add(tmpPointData);
                    }
                    this.PointData = tempPointData;
                    inOutCollection.ControlPointCollection = this.PointData;
                    return;
                }
            }
        }

        /// <summary>
        /// Gets SplineColorType
        /// </summary>
        public string SplineColorType
        {
            // Every edit type other than "1" reports "6", whatever colour is selected.
            get
            {
                if (this.EditType == "1")
                {
                    return this.model.SelectedColorValue;
                }
                return "6";
            }
        }

        /// <summary>
        /// Gets or sets the selected line's input value.
        /// </summary>
        public double InValue
        {
            get
            {
                return this.SelectedItem == null ? 0 : this.SelectedItem.InValue;
            }
            set
            {
                if (SelectedItem != null)
                {
                    this.SelectedItem.InValue = value;
                    // The limits are derived from PointSelectedIndex, not from the item's position
                    // in PointData, so both must refer to the same point.
                    this.SelectedItem.SetMaxMinInValue(this.PointSelectedIndex, this.PointData);
                    this.OnPropertyChanged("InValue");
                    // Raising PointData makes bindings read the getter again, which pushes the
                    // edited point to the other colours and the preview.
                    this.OnPropertyChanged("PointData");
                }
            }
        }

        /// <summary>
        /// Gets or sets the selected line's output value.
        /// </summary>
        public double OutValue
        {
            get
            {
                return this.SelectedItem == null ? 0 : this.SelectedItem.OutValue;
            }
            set
            {
                if (this.SelectedItem != null)
                {
                    this.SelectedItem.OutValue = value;
                    this.OnPropertyChanged("OutValue");
                    this.OnPropertyChanged("PointData");
                }
            }
        }

        /// <summary>
        /// Gets or sets IsMouseEditPoint
        /// </summary>
        public bool IsMouseEditPoint
        {
            get { return this._isMouseEditPoint; }
            set { _isMouseEditPoint = value; OnPropertyChanged("IsMouseEditPoint"); }
        }

        public bool IsRIVChanged
        {
            get
            {
                return model.IsRIVChanged;
            }
            set
            {
                model.IsRIVChanged = value;
            }
        }
        #endregion
        #region constructors
        /// <summary>
        /// user trc's Constructor
        /// </summary>
        /// <param name="model">UserTrcProp Data</param>
        public UserTrcPropVM(UserTrcPropModel model)
            : base(model)
        {
            this.model = model;

            this.inOutData = this.model.Collection;
            this.GetPointData();
            this.SetPointDataInformation(this.SelectedColorValue.ToString());

            addPointCmd = new AddPointCommandImpl();
            deletePointCmd = new DeleteCommandImpl(true);
            editPointCmd = new EditCommandImpl(true);
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += DependentPropertyChanged;

        }

        /// <summary>
        /// set point data from collection
        /// </summary>
        private void GetPointData()
        {
            pointItem = new Dictionary<Services.CommonInfoEnum.COMM_COLOR_TYPE, UserTrcPropItemModel>();

            foreach (UserTrcPropItemModel model in this.InOutData)
            {
                // EditColor values that are not defined in the enum are skipped. A non-numeric
                // value throws, and two entries with the same colour throw from Dictionary.Add.
                if (Enum.IsDefined(typeof(Services.CommonInfoEnum.COMM_COLOR_TYPE), uint.Parse(model.EditColor)))
                {
                    pointItem.Add((Services.CommonInfoEnum.COMM_COLOR_TYPE)Enum.Parse(typeof(Services.CommonInfoEnum.COMM_COLOR_TYPE), model.EditColor, true), model);
                }
            }
        }

        /// <summary>
        /// set point data Information
        /// </summary>
        /// <param name="intSelectedColor">value</param>
        private void SetPointDataInformation(string intSelectedColor)
        {
            // A non-numeric value throws in Convert.ToInt32. Values other than the six listed
            // colours take the shared-curve path.
            switch (Convert.ToInt32(intSelectedColor))
            {
                case (int)Services.CommonInfoEnum.COMM_COLOR_TYPE.K:
                    this.PointData = pointItem[Services.CommonInfoEnum.COMM_COLOR_TYPE.K].ControlPointCollection;
                    break;
                case (int)Services.CommonInfoEnum.COMM_COLOR_TYPE.C:
                    this.PointData = pointItem[Services.CommonInfoEnum.COMM_COLOR_TYPE.C].ControlPointCollection;
                    break;
                case (int)Services.CommonInfoEnum.COMM_COLOR_TYPE.M:
                    this.PointData = pointItem[Services.CommonInfoEnum.COMM_COLOR_TYPE.M].ControlPointCollection;
                    break;
                case (int)Services.CommonInfoEnum.COMM_COLOR_TYPE.Y:
                    this.PointData = pointItem[Services.CommonInfoEnum.COMM_COLOR_TYPE.Y].ControlPointCollection;
                    break;
                case (int)Services.CommonInfoEnum.COMM_COLOR_TYPE.RED:
                    this.PointData = pointItem[Services.CommonInfoEnum.COMM_COLOR_TYPE.RED].ControlPointCollection;
                    break;
                case (int)Services.CommonInfoEnum.COMM_COLOR_TYPE.GREEN:
                    this.PointData = pointItem[Services.CommonInfoEnum.COMM_COLOR_TYPE.GREEN].ControlPointCollection;
                    break;
                default:
                    SetInOutData();
                    break;
            }
        }

        /// <summary>
        /// Command selectable setting
        /// </summary>
        private void SetCommandsSelectable()
        {
            this.addPointCmd.RaiseCanExecuteChanged();

            this.deletePointCmd.RaiseCanExecuteChanged();

            this.editPointCmd.RaiseCanExecuteChanged();
        }
        #endregion        
        #region public methods
        /// <summary>
        /// set current model PointData Value
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Reviewed. Suppression is OK here.")]
        [SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", Justification="Reviewed. Suppression is OK here.")]
        public void SetPointDataValue()
        {
            {
                // when value is same,do not refresh model
                if (ComparePointData(collection, model.PointData))
                {
                    return;
                }

                // The snapshot is refreshed before anything is propagated, so that re-entrant
                // reads of PointData from SetInOutData see no difference and return early.
                CopyPointData(ref collection, model.PointData);
                blnPointDataChangedFlag = true;
                // In the shared-curve mode (SplineColorType "6"), every colour's collection is
                // rewritten from the current points.
                if ("6".Equals(this.SplineColorType))
                {
                    this.SetInOutData();
                }
                // While a point is being dragged with the mouse, the preview data is not rebuilt
                // on every change.
                if (!IsMouseEditPoint)
                {
                    this.Model.GetMiniFinisherDataWithModelless();
                }
            }
        }


        private bool Contains(ObservableCollection<ControlPointItem> Collection, ControlPointItem Item)
        {
            System.Collections.Generic.IEnumerable<ControlPointItem> result =
                from item in Collection
                where item.InValue - Item.InValue == 0
                select item;

            if (result.ToList<ControlPointItem>().Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// judge host model point data value and current model Point Data value is same
        /// </summary>
        /// <returns>is same or not</returns>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Reviewed. Suppression is OK here.")]
        public bool ComparePointData(ObservableCollection<ControlPointItem> Collection, ObservableCollection<ControlPointItem> Point)
        {
            // Collections of different length are never equal, so two empty collections compare
            // equal and skip any refresh.
            if (Collection.Count != Point.Count)
            {
                return false;
            }
            foreach (ControlPointItem item in Point)
            {
                System.Collections.Generic.IEnumerable<ControlPointItem> result =
                    from nitem in Collection
                    where (item.OutValue - nitem.OutValue == 0 && item.InValue - nitem.InValue == 0)
                    select item;

                if (result.ToList<ControlPointItem>().Count == 0)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// copy value host model to current model
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Reviewed. Suppression is OK here.")]
        private void CopyPointData(ref ObservableCollection<ControlPointItem> Collection, ObservableCollection<ControlPointItem> Point)
        {
            ControlPointItem item = null;
            // The ref parameter is replaced with a new collection rather than cleared, so any
            // earlier snapshot reference stays untouched. Only InValue and OutValue are copied;
            // limits and numbering are not.
            Collection = new ObservableCollection<ControlPointItem>();
            foreach (ControlPointItem pointItem in Point)
            {
                item = new ControlPointItem(new TalviTec.PPSP.PrintService.PropDict());
                item.InValue = pointItem.InValue;
                item.OutValue = pointItem.OutValue;
                Collection.Add(item);
            }
        }
            
        /// <summary>
        /// when user set inout values
        /// </summary>
        [SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", Justification = "Reviewed. Suppression is OK here.")]
        private void SetInOutData()
        {
            foreach (UserTrcPropItemModel inOutCollection in this.InOutData)
            {
                // strBeforeColorValue chooses which colour receives the full copy, including
                // limits, No and SelectedNo. That copy also becomes the live PointData. All other
                // colours get an In/Out-only copy appended to their existing collection after it
                // is cleared.
                if (!inOutCollection.EditColor.Equals(strBeforeColorValue))
                {
                    inOutCollection.ControlPointCollection.Clear();
                    foreach (ControlPointItem pointData in this.PointData)
                    {
                        ControlPointItem tmpPointData = new ControlPointItem(new TalviTec.PPSP.PrintService.PropDict());
                        tmpPointData.InValue = pointData.InValue;
                        tmpPointData.OutValue = pointData.OutValue;
                        inOutCollection.ControlPointCollection.Add(tmpPointData);
                    }
                }
                else
                {
                    ObservableCollectionWithSort<ControlPointItem> tempPointData = new ObservableCollectionWithSort<ControlPointItem>();
                    foreach (ControlPointItem pointData in this.PointData)
                    {
                        ControlPointItem tmpPointData = new ControlPointItem(new TalviTec.PPSP.PrintService.PropDict());
                        tmpPointData.InValue = pointData.InValue;
                        tmpPointData.MaxInValue = pointData.MaxInValue;
                        tmpPointData.MinInValue = pointData.MinInValue;
                        tmpPointData.OutValue = pointData.OutValue;
                        tmpPointData.MaxOutValue = pointData.MaxOutValue;
                        tmpPointData.MinOutValue = pointData.MinOutValue;
                        tmpPointData.No = pointData.No;
                        tmpPointData.SelectedNo = pointData.SelectedNo;
                        tempPointData.Add(tmpPointData);
                    }
                    // Assigning through the property takes a new snapshot, so the copy just made
                    // is treated as the current state.
                    this.PointData = tempPointData;
                    inOutCollection.ControlPointCollection = this.PointData;
                }
            }
            // The preview image is requested only when a raster viewer model is attached and no
            // mouse drag is in progress.
            if (!IsMouseEditPoint)
            {
                if (model._rivModel != null)
                    model.RIVGetImage();
            }
        }

        public void UserTrcPropClose(object sender, EventArgs e)
        {
            // In edit mode the viewer leaves modeless state first, when a viewer is attached.
            if (model.PageKind == ShowPageKind.EDIT)
            {
                if (this.RivModel != null)
                {
                    this.RivModel.IsModeless = false;
                }
                this.IsModeless = false;
            }
            // When CloseFlag is not set, closing is treated as cancel: the stored values are
            // reloaded and the factory receives "Cancel".
            if (!model.CloseFlag)
            {
                this.ReLoad();
                if (this.RivModel != null)
                {
                    // The preview is regenerated only if the viewer reported a change while the
                    // dialog was open.
                    if (IsRIVChanged)
                    {
                        MouseHelper.OverrideCursor = System.Windows.Input.Cursors.Wait;
                        this.RivModel.IsFromlUserTrcProp = true;
                        this.RivModel.GetMiniFinisherData();
                        MouseHelper.OverrideCursor = null;
                    }
                }
                model.Factory.SetFactoryProps("Cancel", null);
            }

        }

        private void DependentPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(e.PropertyName);
        }

        public void ReLoad()
        {
            // This rebuilds the lookup and the shown points from the model, discarding in-dialog
            // edits held in other collections.
            this.InOutData = this.model.Collection;
            this.GetPointData();
            this.SetPointDataInformation(this.SelectedColorValue.ToString());
        }

        /// <summary>
        /// Cancels the edit.
        /// </summary>
        public override void Cancel(Action<bool> completed)
        {
            // Cancel completes immediately. The restore work happens in UserTrcPropClose.
            completed(true);
        }
        #endregion

        #region public class

        public class AddPointCommandImpl : ICommand
        {
            public void RaiseCanExecuteChanged()
            {
                // The handler is copied to a local first, so an unsubscribe between the check and
                // the call cannot make it null.
                var tmp = CanExecuteChanged;
                if (tmp != null)
                {
                    tmp(this, EventArgs.Empty);
                }
            }

            public bool CanExecute(object parameter)
            {
                return true;
            }

            public event EventHandler CanExecuteChanged;

            [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Reviewed. Suppression is OK here.")]
            [SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", Justification="Reviewed. Suppression is OK here.")]
            [SuppressMessage("Microsoft.Globalization", "CA2204:Literals should be spelled correctly", MessageId = "5#", Justification = "Reviewed. Suppression is OK here.")]
            public void Execute(object parameter)
            {
                UserTrcPropVM options = (UserTrcPropVM)parameter;
                ControlPointItem controllPointData = new ControlPointItem(new TalviTec.PPSP.PrintService.PropDict());
                // The input value is rounded to one decimal before the duplicate check, for
                // example 12.34 becomes 12.3. It therefore collides with an existing 12.3 point.
                controllPointData.InValue = Math.Round(options.AddInValue, 1);
                controllPointData.OutValue = options.AddOutValue;

                // A point counts as a duplicate when its input value is exactly equal to that of
                // an existing point. Output values are not compared.
                if (options.Contains(options.PointData, controllPointData))
                {
                    AsyncMessageViewBase.NotifyEventHandler callback = (sender, e) => { var m = e.result; };
                    AsyncMessage.ShowErrorMessage(callback, "userTrc_prop_same_point", new object[] { TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.user_adjustment_curve_title });
                }
                else
                {
                    // At most 32 control points are allowed per curve. The point is rejected when
                    // the count reaches that limit.
                    if (options.PointData.Count >= POINTDATA_ITEMS_COUNT_MAX)
                    {
                        AsyncMessageViewBase.NotifyEventHandler callback = (sender, e) => { var m = e.result; };
                        AsyncMessage.ShowErrorMessage(callback, "userTrc_prop_add_point", new object[] { TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.user_adjustment_curve_title });
                    }
                    else
                    {
                        options.PointData.Add(controllPointData);
                        // Sorting must happen before selection, because the selection setter
                        // derives the allowed input range from the point's index among its
                        // neighbours.
                        options.PointData.Sort();
                        options.SelectedItem = controllPointData;
                        if ("6".Equals(options.SplineColorType))
                        {
                            options.SetInOutData();
                        }
                        // The preview is refreshed after every successful add, whatever the edit
                        // type.
                        options.Model.GetMiniFinisherDataWithModelless();
                    }
                }
            }
        }

        public class DeleteCommandImpl : ICommand
        {
            private bool isDelete;

            public DeleteCommandImpl()
                : this(false)
            {
            }

            public DeleteCommandImpl(bool forDelete)
            {
                isDelete = forDelete;
            }

            public void RaiseCanExecuteChanged()
            {
                var tmp = CanExecuteChanged;
                if (tmp != null)
                {
                    tmp(this, EventArgs.Empty);
                }
            }

            public bool CanExecute(object parameter)
            {
                bool flag = true;

                if (isDelete)
                {
                    if (parameter == null)
                    {
                        flag = false;
                    }
                    else
                    {
                        UserTrcPropVM options = (UserTrcPropVM)parameter;

                        // A negative selected index disables the command even when SelectedItem is
                        // still set.
                        if (options.PointSelectedIndex < 0)
                            return false;

                        var pointdata = options.PointData;
                        var selitem = options.SelectedItem;

                        if (selitem == null)
                            flag = false;
                        else if (pointdata.IndexOf(selitem) == 0 || pointdata.IndexOf(selitem) == pointdata.Count - 1)
                            flag = false;
                    }
                }

                return flag;
            }

            public event EventHandler CanExecuteChanged;

            [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Reviewed. Suppression is OK here.")]
            public void Execute(object parameter)
            {
                UserTrcPropVM options = (UserTrcPropVM)parameter;
                ControlPointItem controllpointDataitem = options.SelectedItem;
                // In shared mode the removal is copied to every colour. Otherwise only the current
                // colour's collection changes.
                options.PointData.Remove(controllpointDataitem);

                if ("6".Equals(options.SplineColorType))
                {
                    options.SetInOutData();
                }
            }

        }

        public class EditCommandImpl : ICommand
        {
            private bool isEdit;

            public EditCommandImpl()
                : this(false)
            {
            }

            public EditCommandImpl(bool forEdit)
            {
                isEdit = forEdit;
            }

            public void RaiseCanExecuteChanged()
            {
                var tmp = CanExecuteChanged;
                if (tmp != null)
                {
                    tmp(this, EventArgs.Empty);
                }
            }

            public bool CanExecute(object parameter)
            {
                bool flag = true;
                if (isEdit)
                {
                    if (parameter == null)
                    {
                        flag = false;
                    }
                    else
                    {
                        UserTrcPropVM options = (UserTrcPropVM)parameter;
                        // Editing needs both a non-negative selected index and a selected item.
                        // End points are allowed, unlike for deletion.
                        if (options.PointSelectedIndex < 0)
                            return false;

                        ObservableCollection<ControlPointItem> pointdata = options.PointData;
                        ControlPointItem selitem = options.SelectedItem;
                        if (selitem == null)
                            flag = false;
                    }
                }

                return flag;
            }

            public event EventHandler CanExecuteChanged;

            public void Execute(object parameter)
            {

            }
        }
        #endregion
    }
}
