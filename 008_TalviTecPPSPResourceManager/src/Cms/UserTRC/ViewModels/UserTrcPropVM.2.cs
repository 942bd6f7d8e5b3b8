/*
 * Edits tone-curve control points for a set of colours and keeps the shared model, a private
 * snapshot and a raster-image preview in step. At construction and on ReLoad, GetPointData indexes
 * the model's per-colour items by colour type. SetPointDataInformation then either binds PointData
 * to one colour's point list or, in combined mode, copies the current points into every colour
 * through SetInOutData. Every read of PointData compares the live points with the snapshot; on a
 * difference it refreshes the snapshot, marks the data changed and spreads the points in combined
 * mode, so bindings and command checks drive that spread. The nested Add, Delete and Edit commands
 * take this view model as their parameter and change PointData through it.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.UserTRC.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Input;
    using TalviTec.PPSP.Common.TypeExtensions;
    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.Foundation.Attrs;
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.Framework.ViewModels;
    using TalviTec.PPSP.Framework.Views;
    using TalviTec.PPSP.Foundation.Resources.Messages;
    using TalviTec.PPSP.ResourceManager.Cms.Models;
    using TalviTec.PPSP.ResourceManager.Cms.UserTRC.Models;
    using TalviTec.PPSP.ResourceManager.Cms.UserTRC.Views;
    using TalviTec.PPSP.Services;
    
    /// <summary>
    /// Works on the same UserTrcPropModel instance that is handed to the base class. The field
    /// below keeps a typed reference to it, and base.Model is used where the base type is needed.
    /// </summary>
    public class UserTrcPropVM : PropsDialogViewModel<UserTrcPropModel>
    {
        #region Private fields

        /// <summary>
        /// Assigned first in the constructor, because almost every property getter and setter reads
        /// through it.
        /// </summary>
        private UserTrcPropModel model;
        /// <summary>
        /// Fixed lower bound returned by ExceptionalValueInMin.
        /// </summary>
        private const double EXCEPTIONAL_COLOR_VALUE_MIN_IN = 0.0;
        /// <summary>
        /// Fixed lower bound returned by ExceptionalValueOutMin. A newly selected point gets the
        /// literal 0 as its MinOutValue instead of this constant.
        /// </summary>
        private const double EXCEPTIONAL_COLOR_VALUE_MIN_OUT = 0.0;
        
        /// <summary>
        /// the max number of points data
        /// </summary>
        private const int POINTDATA_ITEMS_COUNT_MAX = 32;
        
        /// <summary>
        /// inOutData
        /// </summary>
        private ObservableCollection<UserTrcPropItemModel> inOutData;
        
        /// <summary>
        /// pointItem
        /// </summary>
        private Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, UserTrcPropItemModel> pointItem;
        
        /// <summary>
        /// addInValue
        /// </summary>
        private double addInValue;
        
        /// <summary>
        /// addOutValue
        /// </summary>
        private double addOutValue;
        
        /// <summary>
        /// AddPoint Command
        /// </summary>
        private AddPointCommandImpl addPointCmd;
        
        /// <summary>
        /// Delete Command
        /// </summary>
        private DeleteCommandImpl deletePointCmd;
        
        /// <summary>
        /// Edit Command
        /// </summary>
        private EditCommandImpl editPointCmd;
        
        /// <summary>
        /// Points data changed flag
        /// </summary>
        private bool blnPointDataChangedFlag = false;
        
        /// <summary>
        /// collection
        /// </summary>
        private ObservableCollection<ControlPointItem> collection;

        /// <summary>
        /// color value before the change
        /// </summary>
        private string strBeforeColorValue = string.Empty;
        #endregion

        #region Properties

        /// <summary>
        /// _exceptionalValueOutMax
        /// </summary>
        private double _exceptionalValueOutMax;

        /// <summary>
        ///  ExceptionalValueMax
        /// </summary>
        public double ExceptionalValueOutMax
        {
            get
            {
                return this._exceptionalValueOutMax;
            }
            set
            {
                // The selected point's MaxOutValue is read from this backing field in the
                // SelectedItem setter. A new maximum therefore reaches only points selected after
                // the change.
                this._exceptionalValueOutMax = value;
                OnPropertyChanged("ExceptionalValueOutMax");
            }
        }

        /// <summary>
        /// ExceptionalValueOutMin
        /// </summary>
        public double ExceptionalValueOutMin
        {
            get
            {
                return EXCEPTIONAL_COLOR_VALUE_MIN_OUT;
            }
        }

        /// <summary>
        /// _exceptionalValueInMax
        /// </summary>
        private double _exceptionalValueInMax;

        /// <summary>
        /// ExceptionalValueMax
        /// </summary>
        public double ExceptionalValueInMax
        {
            get
            {
                return this._exceptionalValueInMax;
            }
            set
            {
                this._exceptionalValueInMax = value;
                OnPropertyChanged("ExceptionalValueInMax");
            }
        }

        /// <summary>
        /// ExceptionalValueInMin
        /// </summary>
        public double ExceptionalValueInMin
        {
            get
            {
                return EXCEPTIONAL_COLOR_VALUE_MIN_IN;
            }
        }

        /// <summary>
        /// PointData
        /// </summary>
        public ObservableCollectionWithSort<ControlPointItem> PointData
        {
            get
            {
                // Reading has side effects. The check is order-insensitive and compares counts
                // plus exact InValue/OutValue matches. When a point was added, removed or edited
                // since the last snapshot, SetPointDataValue runs before the list is returned. It
                // refreshes the snapshot, so the next read compares equal.
                if (!ComparePointData(this.collection, this.model.PointData))
                {
                    SetPointDataValue();
                }

                return this.model.PointData;
            }

            set
            {
                // Replacing the list also refreshes the snapshot, so the next read does not count
                // the swap as an edit. No change notification is raised here.
                this.model.PointData = value;
                CopyPointData(ref this.collection, this.model.PointData);
            }
        }

        /// <summary>
        /// Gets or sets InOutData
        /// </summary>
        public ObservableCollection<UserTrcPropItemModel> InOutData
        {
            get
            {
                return this.inOutData;
            }

            set
            {
                // Writes only to the model. The getter keeps returning the field captured at
                // construction, so this setter does not change what InOutData returns.
                this.model.Collection = value;
            }
        }

        /// <summary>
        /// Object Name
        /// </summary>
        public string Name
        {
            get { return model.Name; }
            set
            {
                model.Name = value;
                OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// Old Object Name
        /// </summary>
        public string OldName
        {
            get { return model.OldName; }
            set
            {
                model.OldName = value; OnPropertyChanged("OldName");
            }
        }

        /// <summary>
        /// Object Comment
        /// </summary>
        public string Comment
        {
            get { return model.Comment; }
            set
            {
                model.Comment = value;
                OnPropertyChanged("Comment");
            }
        }

        /// <summary>
        /// whether show all color curecs.
        /// </summary>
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
        /// InValue Max
        /// </summary>
        public double InValueMax
        {
            get { return model.InValueMax; }
            set { model.InValueMax = value; }
        }

        /// <summary>
        /// InValue Min
        /// </summary>
        public double InValueMin
        {
            get { return model.InValueMin; }
            set { model.InValueMin = value; }
        }

        /// <summary>
        /// OutValue Max
        /// </summary>
        public double OutValueMax
        {
            get { return model.OutValueMax; }
            set { model.OutValueMax = value; }
        }

        /// <summary>
        /// OutValue Min
        /// </summary>
        public double OutValueMin
        {
            get { return model.OutValueMin; }
            set { model.OutValueMin = value; }
        }

        /// <summary>
        /// SelectedColorValue
        /// </summary>
        public string SelectedColorValue
        {
            get
            {
                return model.SelectedColorValue;
            }

            set
            {
                // The previous colour must be captured before the model changes. SetInOutData
                // relies on it to find the colour whose list becomes the new PointData instance.
                this.strBeforeColorValue = model.SelectedColorValue.ToString();
                model.SelectedColorValue = value;
                OnPropertyChanged("SelectedColorValue");
                // Both of these values derive from SelectedColorValue through SplineColorType, so
                // the view has to re-read them after every colour change.
                OnPropertyChanged("IsShowAllColorCurvesEnable");
                OnPropertyChanged("SplineColorType");
                if (model._rivModel != null)
                {
                    this.model.SetUserTrcPropWithModeless(0);
                }

                // For one of the six listed colours, PointData becomes that colour's own point
                // list, so later edits change it in place. Any other value goes to SetInOutData,
                // which copies the current points into every colour's list.
                SetPointDataInformation(this.SelectedColorValue.ToString());
            }
        }

        /// <summary>
        /// whether is show all color curecs enable.
        /// </summary>
        public bool IsShowAllColorCurvesEnable
        {
            get
            {
                bool isEnable = false;
                int index;
                // Enabled only when SplineColorType parses as an integer other than 6. For
                // example, "3" gives true, while "6" or a non-numeric string gives false.
                if (int.TryParse(this.SplineColorType, out index))
                {
                    isEnable = index != 6;
                }

                return isEnable;
            }
        }

        /// <summary>
        /// back the addInValue property.
        /// </summary>
        public double AddInValue
        {
            get
            {
                return addInValue;
            }

            set
            {
                // No change notification is raised. The view writes the value and the add command
                // reads it when it runs.
                addInValue = value;
            }
        }

        /// <summary>
        /// back the addOutValue property.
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
        /// back the AddPointCommand property.
        /// </summary>
        public AddPointCommandImpl AddPointCommand
        {
            get
            {
                // The constructor already creates this command, so this branch only runs if the
                // field is null at the time of the read.
                if (addPointCmd == null)
                {
                    addPointCmd = new AddPointCommandImpl();
                }

                return addPointCmd;
            }
        }

        /// <summary>
        /// SelectedItem
        /// </summary>
        public ItemModel SelectedItem
        {
            get
            {
                return model.SelectedItem;
            }

            set
            {
                // Null and re-selecting the current item are both ignored. The cast below throws
                // if the model holds an ItemModel that is not a ControlPointItem.
                if ((value != null) && (model.SelectedItem != value))
                {
                    // Each time a point becomes selected, its editable output range is reset to 0
                    // through ExceptionalValueOutMax.
                    model.SelectedItem = value;
                    ((ControlPointItem)model.SelectedItem).MinOutValue = 0;
                    ((ControlPointItem)model.SelectedItem).MaxOutValue = this._exceptionalValueOutMax;
                    // The new selection changes what Delete and Edit report from CanExecute, so
                    // all three commands are asked to re-query.
                    SetCommandsSelectable();
                }
            }
        }
        
        /// <summary>
        /// -1 means no row is selected. Delete and Edit both return false from CanExecute while
        /// this value is negative.
        /// </summary>
        private int _pointSelectedIndex = -1;
        /// <summary>
        /// Selected index
        /// </summary>
        public int PointSelectedIndex
        {
            get { return _pointSelectedIndex; }
            set
            {
                _pointSelectedIndex = value;
                SetCommandsSelectable();
                if (value == -1)
                {
                    // Clearing the selection makes bindings re-read PointData. That read runs the
                    // snapshot comparison and so pushes any pending edit through.
                    OnPropertyChanged("PointData");
                }
            }
        }

        /// <summary>
        /// back the deletePoint property.
        /// </summary>
        public DeleteCommandImpl DeleteCommand
        {
            get
            {
                // The constructor stores an instance built with true, which checks the selection.
                // Only a null field here would fall back to the parameterless constructor, whose
                // CanExecute always returns true.
                if (this.deletePointCmd == null)
                {
                    this.deletePointCmd = new DeleteCommandImpl();
                }

                return this.deletePointCmd;
            }
        }

        /// <summary>
        /// back the EditCommand property.
        /// </summary>
        public EditCommandImpl EditCommand
        {
            get
            {
                if (this.editPointCmd == null)
                {
                    // Same pattern as DeleteCommand: the constructor already stores the
                    // selection-checking instance, and a lazily created one would skip those
                    // checks.
                    this.editPointCmd = new EditCommandImpl();
                }

                return this.editPointCmd;
            }
        }

        /// <summary>
        /// Gets or sets PointDataChangedFlag
        /// </summary>
        public bool PointDataChangedFlag
        {
            get { return this.blnPointDataChangedFlag; }
            set { this.blnPointDataChangedFlag = value; }
        }

        /// <summary>
        /// Gets pointItem
        /// </summary>
        public Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, UserTrcPropItemModel> ColorItems
        {
            get { return this.pointItem; }
        }

        /// <summary>
        /// Gets whether name is read only.
        /// </summary>
        [DependentProperty("FromPage")]
        [DependentProperty("PageKind")]
        public bool IsNameReadOnly
        {
            get
            {
                // True only for a dialog opened from the raster image view in edit mode. The
                // DependentProperty attributes name the model properties this value reads.
                return
                    model.FromPage == PageFrom.RASTERIMAGEVIEW
                    && model.PageKind == UserTrcPropModel.ShowPageKind.EDIT;
            }
        }

        /// <summary>
        /// Gets or sets whether command group is read only.
        /// </summary>
        [DependentProperty("FromPage")]
        [DependentProperty("PageKind")]
        public bool IsCommandReadOnly
        {
            get
            {
                // Uses the same condition as IsNameReadOnly, so the name field and the command
                // group always lock and unlock together.
                return
                    model.FromPage == PageFrom.RASTERIMAGEVIEW
                    && model.PageKind == UserTrcPropModel.ShowPageKind.EDIT;
            }
        }

        /// <summary>
        /// Exceptional color value .
        /// </summary>
        public ObservableCollection<ControlPointItem> ColorAdjustmentData
        {
            get { return this.model.ColorAdjustmentData; }
            set { this.model.ColorAdjustmentData = value; }
        }

        /// <summary>
        /// Modeless page flag
        /// </summary>
        public bool IsModeless
        {
            get
            {
                return this.model.IsModeless;
            }

            set
            {
                this.model.IsModeless = value;
            }
        }

        /// <summary>
        /// model of RIV to set user defined TRC.
        /// </summary>
        public RasterImageViewerModel RivModel
        {
            get
            {
                return this.model.RivModel;
            }

            set
            {
                this.model.RivModel = value;
            }
        }                     
        
        /// <summary>
        /// Each color is enabled or not according to the edit type.
        /// </summary>
        public bool IsEachColorEnabled
        {
            get
            {
                // Compares the raw model value with 1. SplineColorType instead compares against
                // the EACH enum member.
                return model.EditType == 1;
            }
        }

        /// <summary>
        /// Provides user TRC setting information
        /// </summary>
        [Foundation.Attrs.DefaultValue(false)]
        public bool EditTypeNoAlert { get; set; }
        /// <summary>
        /// back the EditType property.
        /// </summary>
        [DependentProperty("FromPage")]
        public string EditType
        {
            get { return model.EditType.ToString(); }
            set
            {
                // A null value is ignored. uint.Parse throws on any non-numeric string.
                if (value != null)
                {
                    // Only switching to 0 asks for confirmation, and only while the user has not
                    // chosen to apply the same answer from now on.
                    if (!this.EditTypeNoAlert && uint.Parse(value) == 0)
                    {
                        // The message is asynchronous, so the setter returns at once and
                        // model.EditType stays unchanged until the callback runs.
                        AsyncMessage.ShowWarningMessageWithCustomOption((AsyncMessageViewBase.NotifyEventHandler)
                            ((sender, ret) =>
                            {
                                // The "same way" choice is stored only for a YES answer, so later
                                // switches to 0 then skip the prompt and go straight to SetEditType.
                                this.EditTypeNoAlert = ret.sameway && ret.result == AsyncMessageResult.YES;
                                if (ret.result == AsyncMessageResult.YES)
                                {
                                    this.SetEditType(value);
                                    if (model.FromPage == PageFrom.RASTERIMAGEVIEW)
                                    {
                                        // For a dialog opened from the raster image view, the
                                        // points are also re-synchronised right away, without
                                        // waiting for the next PointData read.
                                        this.SetPointDataValue();
                                    }
                                }
                                else
                                {
                                    // Any answer other than YES re-applies the current model
                                    // value. This re-runs the notifications and the point reload
                                    // for the old edit type.
                                    this.SetEditType(model.EditType.ToString());
                                }
                            }), "userTrc_editType_confirm", "asyncMsg_sameProcess_warn");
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
            // Throws FormatException on a non-numeric string, before anything else has changed.
            model.EditType = uint.Parse(value);
            OnPropertyChanged("IsEachColorEnabled");
            OnPropertyChanged("IsShowAllColorCurvesEnable");
            OnPropertyChanged("SplineColorType");
            // Captures the current colour before the reloads below, because the first reload goes
            // through SetInOutData, which reads this field.
            this.strBeforeColorValue = model.SelectedColorValue.ToString();
            if (model._rivModel != null)
            {
                this.model.SetUserTrcPropWithModeless(0);
            }

            // The black value has no case in SetPointDataInformation, so it falls to SetInOutData.
            // The current points are copied into every colour, and the previously selected colour
            // gets a fresh list that becomes PointData.
            this.SetPointDataInformation(((uint)CommonInfoEnum.COMM_COLOR_TYPE.COMM_COLOR_TYPE_BLACK).ToString());
            // With edit type 0 the combined curve stays loaded. For any other type the previous
            // colour is loaded again. For example, going from 0 to 1 with colour CC selected
            // copies the shared curve into all colours, then binds PointData to CC's list.
            if (this.EditType != 0u.ToString())
            {
                this.SetPointDataInformation(this.strBeforeColorValue);
            }
        }
        
        /// <summary>
        /// Get>/ Set> SplineColorType
        /// </summary>
        public string SplineColorType
        {
            get
            {
                // The black colour string returned below marks combined mode. SetPointDataValue
                // and the add and delete commands compare against it; they use an int cast, which
                // gives the same digits as this uint cast for non-negative values.
                if (this.EditType == ((uint)CommonInfoEnum.COMM_EDIT_TYPE.COMM_EDIT_TYPE_EACH).ToString())
                {
                    return this.model.SelectedColorValue;
                }
                                
                return ((uint)CommonInfoEnum.COMM_COLOR_TYPE.COMM_COLOR_TYPE_BLACK).ToString();
            }
        }

        /// <summary>
        /// Get>/ Set> OutValue
        /// </summary>
        public double OutValue
        {
            // Throws when nothing is selected, because the selected item is cast and dereferenced
            // without a null check.
            get { return ((ControlPointItem)model.SelectedItem).OutValue; }
            set
            {
                ((ControlPointItem)this.SelectedItem).OutValue = value;
                this.OnPropertyChanged("OutValue");
                // Raising PointData makes bindings re-read it. The changed OutValue no longer
                // matches the snapshot, so that read propagates the edit.
                this.OnPropertyChanged("PointData");
            }
        }
        #endregion

        #region Constructors and Destructor
        /// <summary>
        /// The constructor
        /// </summary>
        /// <param name="model">model of UserTrcPropVM</param>
        public UserTrcPropVM(UserTrcPropModel model)
            : base(model)
        {
            // The order of these steps matters. GetPointData needs inOutData, and
            // SetPointDataInformation indexes the dictionary that GetPointData builds.
            this.model = model;
            this.inOutData = this.model.Collection;
            this.GetPointData();
            this.SetPointDataInformation(this.SelectedColorValue.ToString());

            this.addPointCmd = new AddPointCommandImpl();
            // The true flag turns on the selection checks in CanExecute for Delete and Edit. Add
            // has no such check.
            this.deletePointCmd = new DeleteCommandImpl(true);
            this.editPointCmd = new EditCommandImpl(true);
            // Change notifications from the helper are re-raised under the same property name on
            // this view model.
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += this.DependentPropertyChanged;
        }
        #endregion

        #region Private Methods
        
        /// <summary>
        /// Get the input and output values
        /// </summary>
        private void GetPointData()
        {
            // A new dictionary is built on each call, so items dropped from the model disappear
            // from the lookup.
            this.pointItem = new Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, UserTrcPropItemModel>();
            foreach (UserTrcPropItemModel item in InOutData)
            {
                // uint.Parse throws on a non-numeric EditColor. Numbers that are not colour types
                // are skipped silently, and two items with the same colour make Dictionary.Add
                // throw.
                if (Enum.IsDefined(typeof(CommonInfoEnum.COMM_COLOR_TYPE), uint.Parse(item.EditColor)))
                {
                    this.pointItem.Add((CommonInfoEnum.COMM_COLOR_TYPE)Enum.Parse(
                        typeof(CommonInfoEnum.COMM_COLOR_TYPE),
                        item.EditColor,
                        true),
                        item);
                }
            }
        }

        /// <summary>
        ///  Set input and output data according the selected color
        /// </summary>
        /// <param name="intSelectedColor">selected Color</param>
        private void SetPointDataInformation(string intSelectedColor)
        {
            // Convert.ToInt32 throws on a non-numeric string. If an item for the selected colour
            // was not loaded by GetPointData, the dictionary lookup throws KeyNotFoundException.
            switch (Convert.ToInt32(intSelectedColor))
            {
                case (int)CommonInfoEnum.COMM_COLOR_TYPE.COMM_COLOR_TYPE_CC:
                    this.PointData = this.pointItem[CommonInfoEnum.COMM_COLOR_TYPE.COMM_COLOR_TYPE_CC].ControlPointCollection;
                    break;
                case (int)CommonInfoEnum.COMM_COLOR_TYPE.COMM_COLOR_TYPE_MC:
                    this.PointData = this.pointItem[CommonInfoEnum.COMM_COLOR_TYPE.COMM_COLOR_TYPE_MC].ControlPointCollection;
                    break;
                case (int)CommonInfoEnum.COMM_COLOR_TYPE.COMM_COLOR_TYPE_YC:
                    this.PointData = this.pointItem[CommonInfoEnum.COMM_COLOR_TYPE.COMM_COLOR_TYPE_YC].ControlPointCollection;
                    break;
                case (int)CommonInfoEnum.COMM_COLOR_TYPE.COMM_COLOR_TYPE_RC:
                    this.PointData = this.pointItem[CommonInfoEnum.COMM_COLOR_TYPE.COMM_COLOR_TYPE_RC].ControlPointCollection;
                    break;
                case (int)CommonInfoEnum.COMM_COLOR_TYPE.COMM_COLOR_TYPE_GC:
                    this.PointData = this.pointItem[CommonInfoEnum.COMM_COLOR_TYPE.COMM_COLOR_TYPE_GC].ControlPointCollection;
                    break;
                case (int)CommonInfoEnum.COMM_COLOR_TYPE.COMM_COLOR_TYPE_BC:
                    this.PointData = this.pointItem[CommonInfoEnum.COMM_COLOR_TYPE.COMM_COLOR_TYPE_BC].ControlPointCollection;
                    break;
                default:
                    // Every value without its own case is treated as the combined curve.
                    this.SetInOutData();
                    break;
            }
        }

        /// <summary>
        /// Set commands selectable flag
        /// </summary>
        private void SetCommandsSelectable()
        {
            // Raising all three events asks WPF to re-run CanExecute for each command, which uses
            // the current selection index and item.
            this.addPointCmd.RaiseCanExecuteChanged();
            this.deletePointCmd.RaiseCanExecuteChanged();
            this.editPointCmd.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Set PointData property
        /// </summary>
        private void SetPointDataValue()
        {
            // The snapshot is refreshed first. SetInOutData then reads PointData again, and that
            // read must compare equal, or it would re-enter this method.
            CopyPointData(ref this.collection, this.model.PointData);
            this.blnPointDataChangedFlag = true;
            if (((int)CommonInfoEnum.COMM_COLOR_TYPE.COMM_COLOR_TYPE_BLACK).ToString().Equals(this.SplineColorType))
            {
                // Only in combined mode are the edited points copied to every colour. In
                // per-colour mode the edit stays in that colour's own list.
                this.SetInOutData();
            }

            // Runs after every detected change, in both modes.
            this.Model.GetMiniFinisherDataWithModelless();
        }

        /// <summary>
        /// Compared the input and output values if contain the special item
        /// </summary>
        /// <param name="Collection">the compare Collection</param>
        /// <param name="Item">the compare item</param>
        /// <returns>whether contain the special item</returns>
        private bool Contains(ObservableCollection<ControlPointItem> Collection, ControlPointItem Item)
        {
            // Two points count as the same when their InValue is exactly equal; OutValue is
            // ignored. For example, with a point at 50.0, adding 49.96 rounds to 50.0 and is
            // rejected.
            var query = from item in Collection
                        where item.InValue - Item.InValue == 0
                        select item;
            if (query.ToList().Count > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Compare two ControlPointItem Collection
        /// </summary>
        /// <param name="Collection">one ControlPointItem Collection</param>
        /// <param name="Point">one ControlPointItem Collection</param>
        /// <returns>the result of compare</returns>
        public bool ComparePointData(ObservableCollection<ControlPointItem> Collection, ObservableCollection<ControlPointItem> Point)
        {
            // Lists with different counts are unequal, which catches adds and removals at once.
            if (Collection.Count != Point.Count)
            {
                return false;
            }

            // Each point in Point needs an exact InValue and OutValue match somewhere in
            // Collection, in any order. Multiplicity is not checked, so {(10,20),(10,20)} matches
            // {(10,20),(30,40)}.
            foreach (var item in Point)
            {
                var query = from nitem in Collection
                            where item.OutValue - nitem.OutValue == 0 &&
                                  item.InValue - nitem.InValue == 0
                            select item;
                if (query.ToList().Count == 0)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Copy the ControlPoint Collection
        /// </summary>
        /// <param name="Collection">Destination ControlPoint Collection</param>
        /// <param name="Point">Source ControlPoint Collection</param>
        private void CopyPointData(ref ObservableCollection<ControlPointItem> Collection, ObservableCollection<ControlPointItem> Point)
        {
            ControlPointItem item = null;
            // The ref argument is never written; the field this.collection is rebuilt directly.
            // Both callers pass that same field, so the result is the same.
            this.collection = new ObservableCollection<ControlPointItem>();
            foreach (var value in Point)
            {
                // New items hold only InValue and OutValue. Later edits to the source points
                // therefore leave the snapshot unchanged until the next copy.
                item = new ControlPointItem(new PPSP.PrintService.PropDict());
                item.InValue = value.InValue;
                item.OutValue = value.OutValue;
                this.collection.Add(item);
            }
        }

        /// <summary>
        /// Set input and output information
        /// </summary>
        private void SetInOutData()
        {
            foreach (UserTrcPropItemModel item in InOutData)
            {
                // Every colour except the one recorded in strBeforeColorValue gets its existing
                // list cleared and refilled with value copies of PointData. The lists stay the
                // same instances, so anything bound to them sees the change in place.
                if (!item.EditColor.Equals(this.strBeforeColorValue))
                {
                    item.ControlPointCollection.Clear();
                    foreach (ControlPointItem value in PointData)
                    {
                        ControlPointItem cp = new ControlPointItem(new PPSP.PrintService.PropDict());
                        cp.InValue = value.InValue;
                        cp.OutValue = value.OutValue;
                        item.ControlPointCollection.Add(cp);
                    }
                }
                else
                {
                    // The previous colour gets a brand-new list that also keeps the range, No and
                    // SelectedNo fields. That list becomes both PointData and the item's
                    // collection, so the view then edits this colour's list directly.
                    ObservableCollectionWithSort<ControlPointItem> tempPointData = new ObservableCollectionWithSort<ControlPointItem>();
                    foreach (ControlPointItem value in PointData)
                    {
                        ControlPointItem cp = new ControlPointItem(new PPSP.PrintService.PropDict());
                        cp.InValue = value.InValue;
                        cp.OutValue = value.OutValue;
                        cp.MaxOutValue = value.MaxOutValue;
                        cp.MinOutValue = value.MinOutValue;
                        cp.No = value.No;
                        cp.SelectedNo = value.SelectedNo;
                        tempPointData.Add(cp);
                    }
                    // The PointData setter also refreshes the snapshot, so the getter read on the
                    // next line compares equal and does not re-enter SetPointDataValue.
                    this.PointData = tempPointData;
                    item.ControlPointCollection = this.PointData;
                }
            }

            // The preview is refreshed only when a raster image view model is attached. Exactly
            // one of the three image reloads is chosen.
            if (base.Model._rivModel != null)
            {
                if (base.Model._rivModel.IsUserAdjustmentPhotoAndTextChecked)
                {
                    base.Model._rivModel.GetImageFromAnchor();
                }
                else 
                {
                    // Chooses between the text-anchor and image-anchor reloads by checking whether
                    // EditKind contains the pixel-information text resource.
                    if (base.Model._rivModel.EditKind.Contains(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text))
                    {
                        base.Model._rivModel.GetImageFromTextAnchor();
                    }
                    else
                    {
                        base.Model._rivModel.GetImageFromImgAnchor();
                    }                    
                }
            }

        }

        /// <summary>
        /// Close UserTrcProp Page
        /// </summary>
        /// <param name="sender">object message</param>
        /// <param name="e">key message</param>
        public void UserTrcPropClose(object sender, EventArgs e)
        {
            // When CloseFlag is not set, the closing is handled as a cancel. The points are
            // rebuilt from the model before the preview is refreshed below.
            if (!model.CloseFlag)
            {
                ReLoad();
            }

            if (RivModel != null)
            {
                // The viewer is switched out of modeless mode before GetMiniFinisherData is called
                // on it.
                this.RivModel.IsFromlUserTrcProp = true;
                this.RivModel.IsModeless = false;
                this.RivModel.GetMiniFinisherData();
            }

            this.IsModeless = false;
            if (!model.CloseFlag)
            {
                // The factory receives the "Cancel" result only on the same no-CloseFlag path that
                // reloaded the data above.
                model.Factory.SetFactoryProps("Cancel", null);
            }
        }

        /// <summary>
        /// DependentProperty of model was changed
        /// </summary>
        private void DependentPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Re-raises the name unchanged. This is how the DependentProperty-tagged properties
            // above notify when the model's FromPage or PageKind changes.
            this.OnPropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Reload InData and OutData
        /// </summary>
        public void ReLoad()
        {
            // Only the model is written here. GetPointData then rebuilds the colour lookup from
            // the inOutData field captured at construction.
            this.InOutData = this.model.Collection;
            this.GetPointData();
            // Re-binds PointData for the current colour, or re-spreads the combined curve, just as
            // the constructor does.
            this.SetPointDataInformation(this.SelectedColorValue.ToString());
        }

        public override void Cancel(Action<bool> completed)
        {
            // Reports completion right away. The data reload for a cancel happens in
            // UserTrcPropClose, not here.
            completed.Invoke(true);
        }

        #endregion
        
        #region commands

        /// <summary>
        /// Internal class to implement a command for AddPoint
        /// </summary>
        public class AddPointCommandImpl : ICommand
        {
            #region public method
            /// <summary>
            /// Notifies clients that command state has changed. The UI uses this to re-evaluate CanExecute().
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                // The handler is copied to a local first, so a handler removed between the null
                // check and the call cannot cause a NullReferenceException.
                EventHandler eh = CanExecuteChanged;
                if (eh != null)
                {
                    eh(this, EventArgs.Empty);
                }
            }

            /// <summary>
            /// Returns a value indicating whether the command can be executed in its current state.
            /// </summary>
            /// <param name="parameter">Data used by the command</param>
            /// <returns>Whether can be execute</returns>
            public bool CanExecute(object parameter)
            {
                // Adding is always allowed. The duplicate and maximum-count checks happen in
                // Execute and show an error there.
                return true;
            }          

            /// <summary>
            /// Raises when CanExecute has changed its value.
            /// </summary>
            public event EventHandler CanExecuteChanged;
            #endregion

            #region Interface implementation

            /// <summary>
            /// Executes the command.
            /// </summary>
            /// <param name="parameter">Action for the command</param>
            public void Execute(object parameter)
            {
                // The command parameter must be the view model itself; any other object makes the
                // cast throw.
                var tempModel = (UserTrcPropVM)parameter;
                ControlPointItem temp = new ControlPointItem(new PPSP.PrintService.PropDict());
                // InValue is rounded to one decimal with Math.Round's default to-even rule. For
                // example, 12.345 gives 12.3 and 12.25 gives 12.2, while OutValue is kept as
                // entered.
                temp.InValue = Math.Round(tempModel.AddInValue, 1);
                temp.OutValue = tempModel.AddOutValue;
                // The duplicate-input check comes before the count check. A repeated input
                // therefore shows the same-point error even when the list is full.
                if (tempModel.Contains(tempModel.PointData, temp))
                {
                    AsyncMessage.ShowErrorMessage((sender, e) =>
                    {
                        switch (e.result)
                        {
                            case AsyncMessageResult.YES:
                                break;

                            default:
                                break;
                        }
                    },
                    "userTrc_prop_same_point", ApplicationStrings.user_adjustment_curve_title);
                }
                else
                {
                    // At 32 points or more no point is added.
                    if (tempModel.PointData.Count >= POINTDATA_ITEMS_COUNT_MAX)
                    {
                        AsyncMessage.ShowErrorMessage((sender, e) =>
                        {
                            switch (e.result)
                            {
                                case AsyncMessageResult.YES:
                                    break;

                                default:
                                    break;
                            }
                        },
                        "userTrc_prop_add_point", ApplicationStrings.user_adjustment_curve_title);
                    }
                    else
                    {
                        tempModel.PointData.Add(temp);
                        // This read of PointData already differs from the snapshot after the Add.
                        // The getter's comparison therefore runs SetPointDataValue before Sort.
                        tempModel.PointData.Sort();
                        // Selecting the new point gives it the current output range and makes the
                        // commands re-query CanExecute.
                        tempModel.SelectedItem = temp;

                        if ((((int)CommonInfoEnum.COMM_COLOR_TYPE.COMM_COLOR_TYPE_BLACK).ToString()).Equals(tempModel.SplineColorType))
                        {
                            // In combined mode the new point is copied into every colour's list.
                            tempModel.SetInOutData();
                        }
                    }
                }
            }
            #endregion
        }
        
        /// <summary>
        /// Internal class to implement a command for Delete
        /// </summary>
        public class DeleteCommandImpl : ICommand
        {
            /// <summary> 
            /// flag for delete 
            /// </summary> 
            private bool isDelete;

            /// <summary>
            /// Default constructor 
            /// </summary>              
            public DeleteCommandImpl()
                : this(false)
            {                
            }

            /// <summary>
            /// Custom constructor
            /// </summary>             
            /// <param name="forDelete">flag for Delete</param>
            public DeleteCommandImpl(bool forDelete)
            {
                this.isDelete = forDelete;
            }

            #region public method
            /// <summary>
            /// Notifies clients that command state has changed. The UI uses this to re-evaluate CanExecute().
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                EventHandler eh = this.CanExecuteChanged;
                if (eh != null)
                {
                    eh(this, EventArgs.Empty);
                }
            }

            /// <summary>
            /// Returns a value indicating whether the command can be executed in its current state.
            /// </summary>
            /// <param name="parameter">Data used by the command</param>
            /// <returns>Whether can be execute</returns>
            public bool CanExecute(object parameter)
            {
                bool blnInitSelectable = true;

                // Without the flag the command can always execute. The view model's own instance
                // is built with true.
                if (isDelete)
                {

                    if (parameter == null)
                    {
                        blnInitSelectable = false;
                    }
                    else
                    {
                        
                        var temPointModel = (UserTrcPropVM)parameter;
                        // A negative index means no row is selected.
                        if (temPointModel.PointSelectedIndex < 0)
                        {
                            return false;
                        }

                        // Reading PointData here runs the getter's snapshot comparison, so a
                        // CanExecute query can itself push pending edits.
                        ObservableCollection<ControlPointItem> temPointData = temPointModel.PointData;
                        ControlPointItem temSelectItem = (ControlPointItem)temPointModel.SelectedItem;
                        if (temSelectItem == null)
                        {
                            blnInitSelectable = false;
                            return blnInitSelectable;
                        }

                        // The first and last points are the curve's end points and cannot be
                        // deleted. For example, with four points, index 0 or 3 returns false and
                        // index 1 or 2 returns true.
                        if ((temPointData.IndexOf(temSelectItem) == 0)
                            || (temPointData.IndexOf(temSelectItem) == (temPointData.Count - 1)))
                        {
                            blnInitSelectable = false;
                        }
                    }
                }

                return blnInitSelectable;
            }

            /// <summary>
            /// Raises when CanExecute has changed its value.
            /// </summary>
            public event EventHandler CanExecuteChanged;
            #endregion
            #region Interface implementation

            /// <summary>
            /// Executes the command.
            /// </summary>
            /// <param name="parameter">Action for the command</param>
            public void Execute(object parameter)
            {
                var tempModel = (UserTrcPropVM)parameter;
                ControlPointItem tempSelectItem = (ControlPointItem)tempModel.SelectedItem;
                // Remove does nothing when the item is not in the list. SelectedItem is not
                // cleared after removal.
                tempModel.PointData.Remove(tempSelectItem);
                if (((int)CommonInfoEnum.COMM_COLOR_TYPE.COMM_COLOR_TYPE_BLACK).ToString().Equals(tempModel.SplineColorType))
                {
                    // In combined mode the remaining points are copied into every colour's list.
                    tempModel.SetInOutData();
                }
            }
            #endregion
        }

        /// <summary>
        /// Internal class to implement a command for Edit
        /// </summary>
        public class EditCommandImpl : ICommand
        {
            /// <summary> 
            /// flag for edit 
            /// </summary> 
            private bool isEdit;

            /// <summary>
            /// Default constructor 
            /// </summary>              
            public EditCommandImpl()
                : this(false)
            {
            }

            /// <summary>
            /// Custom constructor
            /// </summary>             
            /// <param name="forEdit">flag for Edit</param>
            public EditCommandImpl(bool forEdit)
            {
                this.isEdit = forEdit;
            }

            
            #region public method
            /// <summary>
            /// Notifies clients that command state has changed. The UI uses this to re-evaluate CanExecute().
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                EventHandler eh = this.CanExecuteChanged;
                if (eh != null)
                {
                    eh(this, EventArgs.Empty);
                }
            }

            /// <summary>
            /// Returns a value indicating whether the command can be executed in its current state.
            /// </summary>
            /// <param name="parameter">Data used by the command</param>
            /// <returns>Whether can be execute</returns>
            public bool CanExecute(object parameter)
            {
                bool blnInitSelectable = true;

                // As with Delete, the checks run only for instances built with true.
                if (isEdit)
                {
                    if (parameter == null)
                    {
                        blnInitSelectable = false;
                    }
                    else
                    {
                        var temPointModel = (UserTrcPropVM)parameter;
                        // Edit needs a selected row and a non-null selected item, but unlike
                        // Delete it allows the first and last points.
                        if (temPointModel.PointSelectedIndex < 0)
                        {
                            return false;
                        }

                        ObservableCollection<ControlPointItem> temPointData = temPointModel.PointData;
                        ControlPointItem temSelectItem = (ControlPointItem)temPointModel.SelectedItem;
                        if (temSelectItem == null)
                        {
                            blnInitSelectable = false;
                        }

                    }
                }

                return blnInitSelectable;
            }

            /// <summary>
            /// Raises when CanExecute has changed its value.
            /// </summary>
            public event EventHandler CanExecuteChanged;
            #endregion
            #region Interface implementation

            /// <summary>
            /// Executes the command.
            /// </summary>
            /// <param name="parameter">Action for the command</param>
            public void Execute(object parameter)
            {
            }
            #endregion
        }
        #endregion
    }
}
