/*
 * Edits spot colour tint curves as lists of control points, one list per colour channel, on top of
 * a TintCurveModel. At construction the model's channel items are indexed by colour type. The
 * selected colour then decides which channel's point list becomes PointData, the live list that
 * the curve and the point grid show. Each read of PointData compares it with a private snapshot; a
 * difference marks the model as changed and, while the exceptional colour is selected, copies the
 * points into every other channel. Nested add, edit and delete commands take this view model as
 * their parameter, check the selection and the 32-point limit, and change PointData directly.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.SpotColor.Models;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using System.Windows;
using TalviTec.PPSP.Services;
using System.Windows.Input;
using System.Linq;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Views;
using System.Collections;
using TalviTec.PPSP.Framework.ViewModels.Media;
using TalviTec.PPSP.Framework.Views.Media;
using Telerik.Windows.Controls;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.ResourceManager.Cms.SpotColor.ViewModels
{
    /// <summary>
    /// Most properties pass straight through to the model; the live point list, its snapshot and
    /// the colour dictionary are the only state held here.
    /// </summary>
    public class TintCurveVM : PropsDialogViewModel<TintCurveModel>
    {
        /// <summary>
        /// The same model is handed to the base constructor; Name, Comment, the value ranges, the
        /// selected colour and the changed flag are all read from and written to it.
        /// </summary>
        private TintCurveModel model;

        #region Variable
        /// <summary>
        /// Channel items keyed by colour type, filled once by GetPointData. SetPointDataInformation
        /// looks up a key here, so a selectable colour missing from the model's collection throws
        /// KeyNotFoundException.
        /// </summary>
        private Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, TintCurveItemModel> pointItem;
        private ObservableCollection<TintCurveItemModel> inOutData = new ObservableCollection<TintCurveItemModel>();
        /// <summary>
        /// Live point list shown as the curve. After a colour is chosen it is that channel's own
        /// ControlPointCollection, not a copy, so adds, deletes and out-value edits change the
        /// model directly.
        /// </summary>
        private ObservableCollectionWithSort<ControlPointItem> pointData = new ObservableCollectionWithSort<ControlPointItem>();
        /// <summary>
        /// Colour value shown before the latest change of SelectedColorValue; SetInOutData skips
        /// the channel with this value, so that channel keeps its own points.
        /// </summary>
        private string strBeforeColorValue = string.Empty;

        private double addInValue;
        private double addOutValue;
        private int _pointSelectedIndex = -1;
        private const double EXCEPTIONAL_COLOR_VALUE_MIN_IN = 0;
        private const double EXCEPTIONAL_COLOR_VALUE_MIN_OUT = 0;
        /// <summary>
        /// Upper bound on points per channel, checked by AddPointCommandImpl before it adds a
        /// point.
        /// </summary>
        private const int POINTDATA_ITEMS_COUNT_MAX = 32;
        private AddPointCommandImpl addPointCmd;
        private EditCommandImpl editPointCmd;
        protected ItemModel selectedItem;
        private DeleteCommandImpl deletePointCmd;
        /// <summary>
        /// Snapshot of the In/Out values of pointData, rebuilt by CopyPointData; the PointData
        /// getter compares the live list against it to notice edits. It stays null until the
        /// PointData setter first runs.
        /// </summary>
        private ObservableCollection<ControlPointItem> collection;
        /// <summary>
        /// Upper limit written to a point's MaxOutValue when that point is selected.
        /// </summary>
        private double _exceptionalValueOutMax;

        /// <summary>
        /// Output value editing max value of exceptional color.
        /// </summary>
        public double ExceptionalValueOutMax
        {
            get
            {
                return this._exceptionalValueOutMax;
            }
            set
            {
                this._exceptionalValueOutMax = value;
                this.OnPropertyChanged("ExceptionalValueOutMax");
            }
        }

        /// <summary>
        /// Output value editing min value of exceptional color.
        /// </summary>
        public double ExceptionalValueOutMin
        {
            get
            {
                return EXCEPTIONAL_COLOR_VALUE_MIN_OUT;
            }
        }

        private double _exceptionalValueInMax;

        /// <summary>
        /// Input value editing max value of exceptional color.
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
                this.OnPropertyChanged("ExceptionalValueInMax");
            }
        }

        /// <summary>
        /// Input value editing min value of exceptional color.
        /// </summary>
        public double ExceptionalValueInMin
        {
            get
            {
                return EXCEPTIONAL_COLOR_VALUE_MIN_IN;
            }
        }

        #endregion Variable

        #region Property
        public ObservableCollectionWithSort<ControlPointItem> PointData
        {
            get
            {
                // Any difference in count or in an exact In/Out pair counts as a change. For
                // example, editing a point's OutValue from 40 to 45 keeps the count the same, but
                // no snapshot point matches 45, so this branch runs.
                if (!ComparePointData(collection, pointData))
                {
                    // The snapshot is refreshed before SetInOutData because that method reads
                    // PointData again; the second read then finds no difference, which stops the
                    // getter from recursing.
                    CopyPointData(ref collection, pointData);
                    PointDataChangedFlag = true;
                    
                    // Copy the points to the other colors while the exceptional color is edited.
                    if (((int)CommonInfoEnum.COMM_COLOR_TYPE.COMM_Exceptional_Color).ToString().Equals(model.SelectedColorValue.ToString()))
                    {
                        SetInOutData();
                    }
                }
                return pointData;
            }
            set
            {
                // Assigning a channel's list makes it the live list and resets the snapshot to
                // match it, so switching colours does not by itself set PointDataChangedFlag.
                pointData = value;
                OnPropertyChanged("PointData");
                CopyPointData(ref collection, pointData);
            }
        }        

        public ObservableCollection<TintCurveItemModel> InOutData
        {
            get
            {
                return inOutData;
            }
            set
            {
                // Only model.Collection is replaced; the inOutData field and the pointItem
                // dictionary keep the collection read in the constructor.
                model.Collection = value;
            }
        }

        /// <summary>
        /// IsShowAllColorCurves and SelectedColorValue combobox controll of visible
        /// </summary>
        public Visibility IsShowAllAndSelectedColorVisibility
        {
            get
            {
                return model.IsShowAllAndSelectedColorVisibility;
            }
        }

        public string Name
        {
            get
            {
                return model.Name;
            }
            set
            {
                model.Name = value;
            }
        }

        public string Comment
        {
            get
            {
                return model.Comment;
            }
            set
            {
                model.Comment = value;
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

        public string SelectedColorValue
        {
            get
            {
                return model.SelectedColorValue;
            }
            set
            {
                // The old value is captured before the model changes. If the new colour is the
                // exceptional one, SetInOutData then leaves the previously shown channel
                // untouched.
                strBeforeColorValue = model.SelectedColorValue.ToString();
                model.SelectedColorValue = value;
                this.OnPropertyChanged("SelectedColorValue");
                this.OnPropertyChanged("IsShowAllColorCurvesEnable");
                // Loads the new channel's points, or, for the exceptional colour, copies the
                // current points to the other channels; a non-numeric value makes Convert.ToInt32
                // throw.
                SetPointDataInformation(SelectedColorValue.ToString());
            }
        }

        public bool IsShowAllColorCurvesEnable
        {
            get
            {
                bool result = false;
                // Non-numeric values and the exceptional colour both leave the show-all-curves
                // option disabled.
                if (int.TryParse(SelectedColorValue, out int selected))
                {
                    result = (selected != (int)CommonInfoEnum.COMM_COLOR_TYPE.COMM_Exceptional_Color);
                }
                return result;
            }
        }

        public double AddInValue
        {
            get
            {
                return this.addInValue;
            }
            set
            {
                this.addInValue = value;
            }
        }

        public double AddOutValue
        {
            get
            {
                return this.addOutValue;
            }
            set
            {
                this.addOutValue = value;
            }
        }

        public AddPointCommandImpl AddPointCommand
        {
            get
            {
                return this.addPointCmd ?? (this.addPointCmd = new AddPointCommandImpl());
            }
        }

        public EditCommandImpl EditCommand
        {
            get
            {
                return this.editPointCmd ?? (this.editPointCmd = new EditCommandImpl());
            }
        }

        public ItemModel SelectedItem
        {
            get
            {
                return this.selectedItem;
            }
            set
            {
                // Null and reselection of the same item are ignored, so clearing the grid
                // selection keeps the last item; a PointSelectedIndex of -1 is what tells the
                // commands that nothing is selected.
                if (value != null && this.selectedItem != value)
                {
                    this.selectedItem = value;
                    // The point's output limits are then set to 0 and the current
                    // ExceptionalValueOutMax. A later change of that maximum does not reach a
                    // point that is already selected, and an item that is not a ControlPointItem
                    // throws InvalidCastException.
                    this.OnPropertyChanged("SelectedItem");
                    ((ControlPointItem)this.selectedItem).MinOutValue = EXCEPTIONAL_COLOR_VALUE_MIN_OUT;
                    ((ControlPointItem)this.selectedItem).MaxOutValue = this._exceptionalValueOutMax;
                    this.SetCommandsSelectable();
                }
            }
        }

        public int PointSelectedIndex
        {
            get
            {
                return this._pointSelectedIndex;
            }
            set
            {
                this._pointSelectedIndex = value;
                this.SetCommandsSelectable();

                // Raising PointData makes bindings read the getter, which compares the list with
                // the snapshot and, for the exceptional colour, copies the points to the other
                // channels.
                if (value == -1)
                {
                    // Refresh the curve.
                    this.OnPropertyChanged("PointData");
                }
            }
        }
        
        public double OutValue
        {
            get
            {
                // Reads through SelectedItem, so a point must have been selected first.
                return ((ControlPointItem)this.SelectedItem).OutValue;
            }
            set
            {
                ((ControlPointItem)this.SelectedItem).OutValue = value;
                // The PointData notification after the write is what lets the getter notice the
                // new value, set the changed flag and propagate the points.
                this.OnPropertyChanged("OutValue");

                // update curve
                this.OnPropertyChanged("PointData");
            }
        }

        public DeleteCommandImpl DeleteCommand
        {
            get
            {
                return this.deletePointCmd ?? (this.deletePointCmd = new DeleteCommandImpl());
            }
        }

        public bool PointDataChangedFlag
        {
            get
            {
                return model.PointDataChangedFlag;
            }
            set
            {
                model.PointDataChangedFlag = value;
            }
        }
        #endregion Property

        #region Accessor
        #endregion Accessor

        #region Constructor
        public TintCurveVM(TintCurveModel model) : base(model)
        {
            this.model = model;
            // inOutData is the model's own collection, so copies made by SetInOutData land in the
            // model. GetPointData must run before SetPointDataInformation, which looks up the
            // dictionary that GetPointData builds.
            this.inOutData = this.model.Collection;

            // get data by color
            GetPointData();
            // The snapshot starts as a copy of the current list so that the PointData getter
            // always has something to compare with.
            CopyPointData(ref collection, pointData);
            // sets point data by selectedcolorvalue; with the exceptional colour there is no
            // previous list yet, so no channel is overwritten.
            if (!((int)CommonInfoEnum.COMM_COLOR_TYPE.COMM_Exceptional_Color).ToString().Equals(SelectedColorValue.ToString()))
            {
                SetPointDataInformation(SelectedColorValue.ToString());
            }
            
            // Delete and edit commands are built in checking mode here, so their lazy getters
            // never create the unchecked variants; these fields must exist before
            // SetCommandsSelectable runs.
            this.addPointCmd = new AddPointCommandImpl();
            this.deletePointCmd = new DeleteCommandImpl(true);
            this.editPointCmd = new EditCommandImpl(true);
        }
        #endregion Constructor

        #region Method
        /// <summary>
        /// get point data
        /// points dictionary is keyed by color type
        /// </summary>
        private void GetPointData()
        {
            // The dictionary is rebuilt from scratch. An EditColor that is not an unsigned number
            // makes UInt32.Parse throw, and two items with the same colour make Add throw
            // ArgumentException.
            pointItem = new Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, TintCurveItemModel>();

            foreach (TintCurveItemModel item in InOutData)
            {
                // only defined color types
                if (Enum.IsDefined(typeof(CommonInfoEnum.COMM_COLOR_TYPE), UInt32.Parse(item.EditColor)))
                {
                    // Enum.Parse accepts the numeric string, so EditColor is matched by value, not
                    // by name.
                    pointItem.Add((CommonInfoEnum.COMM_COLOR_TYPE)Enum.Parse(typeof(CommonInfoEnum.COMM_COLOR_TYPE), item.EditColor, true), item);
                }
            }
        }

        /// <summary>
        /// set points data by color(key) for the colors below the exceptional color;
        /// otherwise copy the current points to the other colors.
        /// </summary>
        private void SetPointDataInformation(string intSelectedColor)
        {
            // Only colours from 0 up to, but not including, the exceptional colour have their own
            // list; the exceptional colour, anything above it and negative values take the else
            // branch.
            int selectedColor = Convert.ToInt32(intSelectedColor);
            if (selectedColor >= 0 && selectedColor < (int)CommonInfoEnum.COMM_COLOR_TYPE.COMM_Exceptional_Color)
            {
                // The PointData setter makes this channel's list live and resets the snapshot.
                PointData = pointItem[(CommonInfoEnum.COMM_COLOR_TYPE)selectedColor].ControlPointCollection;
            }
            else
            {
                // PointData still holds the previous channel's list here, so that channel's points
                // are copied to all the others.
                SetInOutData();
            }
        }

        private void SetCommandsSelectable()
        {
            // Raises CanExecuteChanged on all three commands so that buttons re-query their state
            // after a selection change; each field must be non-null.
            this.addPointCmd.RaiseCanExecuteChanged();
            this.deletePointCmd.RaiseCanExecuteChanged();
            this.editPointCmd.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// check whether or contains
        /// </summary>
        private bool Contains(ObservableCollection<ControlPointItem> Collection, ControlPointItem Item)
        {
            // Two points clash only when their InValue is exactly equal; OutValue is not compared.
            var query = Collection.Where(item => (item.InValue - Item.InValue == 0));
            if (query.ToList().Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// For improving performance, primary comparison.(the list count is differrent then intermediate)
        /// compares the Collection and specified Point.
        /// </summary>
        /// <returns></returns>
        public bool ComparePointData(ObservableCollection<ControlPointItem> Collection, ObservableCollection<ControlPointItem> Point)
        {
            // check the count
            if (Collection.Count != Point.Count)
            {
                // Different counts end the check at once, without scanning the points.
                return false;
            }

            foreach (ControlPointItem item in Point)
            {
                // Each point needs an exact In and Out match somewhere in Collection. Matches are
                // not paired one-to-one, so with equal counts this is a containment check, not a
                // pairwise comparison.
                IEnumerable<ControlPointItem> query = from nitem in Collection where (item.OutValue - nitem.OutValue == 0 && item.InValue - nitem.InValue == 0) select item;

                if (query.ToList().Count == 0)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// copies the point data into the comparison collection
        /// </summary>
        private void CopyPointData(ref ObservableCollection<ControlPointItem> Collection, ObservableCollection<ControlPointItem> Point)
        {
            ControlPointItem conPoint = null;
            // Both arguments are ignored: the collection field is always rebuilt from the
            // pointData field. Fresh items are used so that later in-place edits to the live
            // points do not also change the snapshot.
            collection = new ObservableCollection<ControlPointItem>();

            foreach (ControlPointItem item in pointData)
            {
                conPoint = new ControlPointItem(new PrintService.PropDict());
                conPoint.InValue = item.InValue;
                conPoint.OutValue = item.OutValue;
                
                collection.Add(conPoint);
            }
        }

        /// <summary>
        /// copies the current point data to the other colors
        /// </summary>
        private void SetInOutData()
        {
            foreach (TintCurveItemModel item in InOutData)
            {
                // Every channel except the one shown before the exceptional colour is overwritten.
                // That channel's list is the live PointData, so clearing it would also empty the
                // source being copied.
                if (!item.EditColor.Equals(strBeforeColorValue))
                {
                    // Other channels get new items with copied values, so later edits to the live
                    // points reach them only through another call to SetInOutData.
                    item.ControlPointCollection.Clear();
                    foreach (ControlPointItem point in PointData)
                    {
                        ControlPointItem conPoint = new ControlPointItem(new PrintService.PropDict());
                        conPoint.InValue = point.InValue;
                        conPoint.OutValue = point.OutValue;
                        item.ControlPointCollection.Add(conPoint);
                    }
                }
            }
        }
        #endregion Method

        #region Command
        /// <summary>
        /// edit command impliment.
        /// </summary>
        public class EditCommandImpl : ICommand
        {
            private bool isEdit;

            public EditCommandImpl() : this(false)
            {
            }

            public EditCommandImpl(bool forEdit)
            {
                this.isEdit = forEdit;
            }

            public void RaiseCanExecuteChanged()
            {
                EventHandler handler = this.CanExecuteChanged;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }

            #region ICommand members
            public bool CanExecute(object parameter)
            {
                bool canExec = true;
                // Instances built with false always allow execution.
                if (this.isEdit)
                {
                    if (parameter == null)
                    {
                        canExec = false;
                    }
                    else
                    {
                        TintCurveVM vm = (TintCurveVM)parameter;
                        // A negative index means no row is selected, even if SelectedItem still
                        // holds the last point.
                        if (vm.PointSelectedIndex < 0)
                        {
                            return false;
                        }

                        ObservableCollection<ControlPointItem> collection = vm.PointData;
                        ControlPointItem item = (ControlPointItem)vm.SelectedItem;

                        if (item == null)
                        {
                            canExec = false;
                        }
                    }
                }
                return canExec;
            }

            public event EventHandler CanExecuteChanged;

            public void Execute(object parameter)
            {
                // No use.
            }
            #endregion
        }

        /// <summary>
        /// add pointing command impliment.
        /// </summary>
        public class AddPointCommandImpl : ICommand
        {
            public AddPointCommandImpl()
            {

            }
            public void RaiseCanExecuteChanged()
            {
                EventHandler handler = this.CanExecuteChanged;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }

            #region ICommand members
            public bool CanExecute(object parameter)
            {
                // Adding is always enabled; Execute checks for duplicates and the limit and
                // reports errors instead.
                return true;
            }

            public event EventHandler CanExecuteChanged;

            /// <summary>
            /// add pointing exec.
            /// replace point view "add" button
            /// </summary>
            public void Execute(object parameter)
            {
                TintCurveVM vm = (TintCurveVM)parameter;
                ObservableCollection<ControlPointItem> collection = vm.PointData;
                ControlPointItem item = new ControlPointItem(new PrintService.PropDict());
                // InValue is rounded to one decimal before the duplicate check, so 12.34 is stored
                // as 12.3 and is rejected if a point at 12.3 already exists; OutValue is kept as
                // entered.
                item.InValue = Math.Round(vm.AddInValue, 1);
                item.OutValue = vm.AddOutValue;

                // Nothing happens when the error message closes; the add simply stops.
                if (vm.Contains(vm.PointData, item))
                {
                    AsyncMessage.ShowErrorMessage(
                        delegate(object sender, AsyncMessageNotifyEventArgs e)
                        {
                            AsyncMessageResult result = e.result;
                        },
                        "userTrc_prop_same_point",
                        ApplicationStrings.user_adjustment_curve_title);

                    return;
                }

                // The limit is checked after the duplicate check, so a duplicate entered at 32
                // points reports the duplicate message.
                if (vm.PointData.Count >= POINTDATA_ITEMS_COUNT_MAX)
                {
                    AsyncMessage.ShowErrorMessage(
                        delegate(object sender, AsyncMessageNotifyEventArgs e)
                        {
                            AsyncMessageResult result = e.result;
                        },
                        "userTrc_prop_add_point",
                        ApplicationStrings.user_adjustment_curve_title);

                    return;
                }

                // Sorting after the add moves the new point to its ordered position; selecting it
                // sets its output limits and refreshes the command states.
                vm.PointData.Add(item);
                vm.PointData.Sort();
                vm.SelectedItem = item;

                // Copy the points to the other colors while the exceptional color is edited.
                if (((int)CommonInfoEnum.COMM_COLOR_TYPE.COMM_Exceptional_Color).ToString().Equals(vm.SelectedColorValue.ToString()))
                {
                    // Channels are synced on add only while the exceptional colour is selected;
                    // for other colours the new point stays in that channel's list alone.
                    vm.SetInOutData();
                }
            }
            #endregion
        }

        /// <summary>
        /// delete pointing command impliment.
        /// </summary>
        public class DeleteCommandImpl : ICommand
        {
            private bool isDelete;

            public DeleteCommandImpl() : this(false)
            {
            }

            public DeleteCommandImpl(bool forDelete)
            {
                this.isDelete = forDelete;
            }

            public void RaiseCanExecuteChanged()
            {
                EventHandler handler = this.CanExecuteChanged;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }

            #region ICommand members

            public bool CanExecute(object parameter)
            {
                bool canExec = true;
                // As with the edit command, only instances built with true check the selection.
                if (this.isDelete)
                {
                    if (parameter == null)
                    {
                        canExec = false;
                    }
                    else
                    {
                        TintCurveVM vm = (TintCurveVM)parameter;
                        if (vm.PointSelectedIndex < 0)
                        {
                            return false;
                        }
                        ObservableCollection<ControlPointItem> collection = vm.PointData;
                        ControlPointItem item = (ControlPointItem)vm.SelectedItem;

                        // The first and last points can never be deleted, so the curve keeps its
                        // end points; with only two points nothing can be deleted.
                        if (item == null)
                        {
                            canExec = false;
                        }
                        else if (collection.IndexOf(item) == 0 || collection.IndexOf(item) == collection.Count - 1)
                        {
                            canExec = false;
                        }
                    }
                }
                return canExec;
            }

            public event EventHandler CanExecuteChanged;

            public void Execute(object parameter)
            {
                // Execute does not re-check CanExecute; it relies on the button state.
                TintCurveVM vm = (TintCurveVM)parameter;
                ControlPointItem item = (ControlPointItem)vm.SelectedItem;
                vm.PointData.Remove(item);

                // Copy the points to the other colors while the exceptional color is edited.
                if (((int)CommonInfoEnum.COMM_COLOR_TYPE.COMM_Exceptional_Color).ToString().Equals(vm.SelectedColorValue.ToString()))
                {
                    vm.SetInOutData();
                }
            }
            #endregion
        }
        #endregion Command

        #region Property
        /// <summary>
        /// point data dictionary to tintcurveitemmodel
        /// </summary>
        public Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, TintCurveItemModel> ColorItems
        {
            get
            {
                // Exposes the dictionary built at construction; the lists inside it are the
                // model's own, not copies.
                return this.pointItem;
            }
        }
        #endregion
    }
}
