#region Using
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Cms.SpotColor.Models;
using TalviTec.PPSP.Services;
#endregion Using
namespace TalviTec.PPSP.ResourceManager.Cms.SpotColor.ViewModels
{
    public class TintCurveVM : PropsDialogViewModel<TintCurveModel>
    {
        #region Field
        private ObservableCollection<TintCurveItemModel> inOutData = new ObservableCollection<TintCurveItemModel>();
        private const double EXCEPTIONAL_COLOR_VALUE_MIN_IN = 0;
        private const double EXCEPTIONAL_COLOR_VALUE_MIN_OUT = 0;
        private const int POINTDATA_ITEMS_COUNT_MAX = 32;
        private TintCurveModel model;
        private Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, TintCurveItemModel> pointItem;
        private ObservableCollectionWithSort<ControlPointItem> pointData = new ObservableCollectionWithSort<ControlPointItem>();
        private string strBeforeColorValue = string.Empty;
        #endregion Field

        #region private field
        /// <summary>
        /// Add Point のIn値
        /// </summary>
        private double addInValue;
        /// <summary>
        /// Add Point のOut値
        /// </summary>
        private double addOutValue;
        /// <summary>
        /// Add Point 用のコマンド(Button連携)
        /// </summary>
        private AddPointCommandImpl addPointCmd;
        /// <summary>
        /// Edit Point 用のコマンド(Button連携)
        /// </summary>
        private EditCommandImpl editPointCmd;
        /// <summary>
        /// point表の選択アイテム
        /// </summary>
        protected ControlPointItem selectedItem;
        /// <summary>
        /// Delete Point 用のコマンド
        /// </summary>
        private DeleteCommandImpl deletePointCmd;
        /// <summary>
        /// Sortを実行しようとしているコレクション
        /// </summary>
        private ObservableCollection<ControlPointItem> collection;
        /// <summary>
        /// _pointSelectedIndex
        /// </summary>
        private int _pointSelectedIndex = -1;

        /// <summary>
        /// Exceptional color values
        /// </summary>
        private double _exceptionalValueOutMax;

        /// <summary>
        /// Exceptional color values
        /// </summary>
        private double _exceptionalValueInMax;
        #endregion private field

        #region Property
        /// <summary>
        /// Gets or sets ExceptionalValueOutMax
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
        /// Gets ExceptionalValueOutMin
        /// </summary>
        public double ExceptionalValueOutMin
        {
            get { return EXCEPTIONAL_COLOR_VALUE_MIN_OUT; }
        }

        /// <summary>
        /// Gets or sets ExceptionalValueInMax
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
        /// Gets ExceptionalValueInMin
        /// </summary>
        public double ExceptionalValueInMin
        {
            get { return EXCEPTIONAL_COLOR_VALUE_MIN_IN; }
        }

        /// <summary>
        /// Gets or sets PointData
        /// </summary>
        public ObservableCollectionWithSort<ControlPointItem> PointData
        {
            get
            {
                // The getter doubles as change detection: when the live points differ from the
                // snapshot in collection, the snapshot is refreshed and the model is flagged as
                // changed, so every read after an edit can mark the curve dirty.
                if (!ComparePointData(collection, pointData))
                {
                    CopyPointData(ref collection, pointData);
                    PointDataChangedFlag = true;
                    // Cyan is the source curve; while it is shown, any detected change is copied
                    // to the other colours' point lists.
                    if (((int)CommonInfoEnum.COMM_COLOR_TYPE.C).ToString().Equals(model.SelectedColorValue.ToString()))
                    {
                        SetInOutData();
                    }
                }

                return pointData;
            }

            set
            {
                pointData = value;
                this.OnPropertyChanged("PointData");

                // The snapshot is retaken on every assignment so that switching colours alone
                // never sets PointDataChangedFlag.
                CopyPointData(ref collection, pointData);
            }
        }

        public ObservableCollection<TintCurveItemModel> InOutData
        {
            get
            {
                return this.inOutData;
            }

            set
            {
                this.model.Collection = value;
            }
        }


 
        /// <summary>
        /// Gets IsShowAllAndSelectedColorVisibility
        /// </summary>
        public Visibility IsShowAllAndSelectedColorVisibility
        {
            get
            {
                return this.model.IsShowAllAndSelectedColorVisibility;
            }
        }

        /// <summary>
        /// Gets or sets Name
        /// </summary>
        public string Name
        {
            get
            {
                return this.model.Name;
            }

            set
            {
                this.model.Name = value;
            }
        }

        /// <summary>
        /// Gets or sets Comment
        /// </summary>
        public string Comment
        {
            get
            {
                return this.model.Comment;
            }

            set
            {
                this.model.Comment = value;
            }
        }

        /// <summary>
        /// Gets or sets IsShowAllColorCurves
        /// </summary>
        public bool IsShowAllColorCurves
        {
            get
            {
                return this.model.IsShowAllColorCurves;
            }

            set
            {
                this.model.IsShowAllColorCurves = value;
            }
        }

        /// <summary>
        /// Gets or sets InValueMax
        /// </summary>
        public double InValueMax
        {
            get
            {
                return this.model.InValueMax;
            }

            set
            {
                this.model.InValueMax = value;
            }
        }

        /// <summary>
        /// Gets or sets InValueMin
        /// </summary>
        public double InValueMin
        {
            get
            {
                return this.model.InValueMin;
            }

            set
            {
                this.model.InValueMin = value;
            }
        }

        /// <summary>
        /// Gets or sets OutValueMax
        /// </summary>
        public double OutValueMax
        {
            get
            {
                return this.model.OutValueMax;
            }

            set
            {
                this.model.OutValueMax = value;
            }
        }

        /// <summary>
        /// Gets or sets OutValueMin
        /// </summary>
        public double OutValueMin
        {
            get
            {
                return this.model.OutValueMin;
            }

            set
            {
                this.model.OutValueMin = value;
            }
        }

        /// <summary>
        /// Gets or sets SelectedColorValue
        /// </summary>
        public string SelectedColorValue
        {
            get
            {
                return this.model.SelectedColorValue;
            }

            set
            {
                // The previous colour is recorded before the switch; SetInOutData skips the item
                // whose EditColor equals this value.
                strBeforeColorValue = this.model.SelectedColorValue.ToString();
                this.model.SelectedColorValue = value;
                this.OnPropertyChanged("SelectedColorValue");
                this.OnPropertyChanged("IsShowAllColorCurvesEnable");
                // Reloads PointData for the newly selected colour; this runs after the model is
                // updated because it reads SelectedColorValue back.
                SetPointDataInformation(SelectedColorValue.ToString());    
            }
        }

        /// <summary>
        ///  Gets the value indicating whether the IsShowAllColorCurves checkbox is Enabled.
        /// </summary>
        public bool IsShowAllColorCurvesEnable
        {
            get
            {
                bool result = false;
                int intReult;
                // A value that does not parse as an integer leaves the checkbox disabled.
                if (int.TryParse(this.SelectedColorValue, out intReult))
                {
                    // The apply-to-all checkbox is enabled for every colour except cyan.
                    result = (intReult == (int)CommonInfoEnum.COMM_COLOR_TYPE.C) ? false : true;
                }

                return result;
            }
        }

        /// <summary>
        /// Add Point のIn値
        /// </summary>
        public double AddInValue
        {
            get { return this.addInValue; }
            set { this.addInValue = value; }
        }

        /// <summary>
        /// Add Point のOut値
        /// </summary>
        public double AddOutValue
        {
            get { return this.addOutValue; }
            set { this.addOutValue = value; }
        }


        /// <summary>
        /// Add Point 用のコマンド(Button連携)
        /// </summary>
        public AddPointCommandImpl AddPointCommand
        {
            get
            {
                return this.addPointCmd ?? (this.addPointCmd = new AddPointCommandImpl());
            }
        }

        /// <summary>
        /// Edit Point 用のコマンド(Button連携)
        /// </summary>
        public EditCommandImpl EditCommand
        {
            get
            {
                return this.editPointCmd ?? (this.editPointCmd = new EditCommandImpl());
            }
        }

        /// <summary>
        /// point表の選択アイテム
        /// </summary>
        public ControlPointItem SelectedItem
        {
            get
            {
                return this.selectedItem;
            }

            set
            {
                // A null selection is ignored, so clearing the grid selection keeps the last item
                // selected here.
                if (value != null && this.selectedItem != value)
                {
                    this.selectedItem = value;

                    // Limits the item's In value by its position in PointData, so it must run
                    // after the item is in the list and sorted.
                    this.selectedItem.SetMaxMinInValue(this.PointData.IndexOf(value), this.PointData);

                    this.selectedItem.SetMaxMinOutValue(EXCEPTIONAL_COLOR_VALUE_MIN_OUT, this._exceptionalValueOutMax);

                    this.SetCommandsSelectable();

                    this.OnPropertyChanged("SelectedItem");
                }
            }
        }

        /// <summary>
        /// point表の選択アイテム
        /// </summary>
        public int PointSelectedIndex
        {
            get
            {
                return this._pointSelectedIndex;
            }

            set
            {
                this._pointSelectedIndex = value;
                this.OnPropertyChanged("PointSelectedIndex");
                this.SetCommandsSelectable();
                if (value == -1)
                {
                    // When the selection is cleared, PointData is re-raised so the bound view
                    // rereads it and the getter's change check runs.
                    this.OnPropertyChanged("PointData");
                }
            }
        }

        /// <summary>
        /// 選択されたIN値
        /// </summary>
        public double InValue
        {
            get
            {
                return (this.SelectedItem != null) ? this.SelectedItem.InValue : EXCEPTIONAL_COLOR_VALUE_MIN_IN;
            }

            set
            {
                if (this.SelectedItem != null)
                {
                    this.SelectedItem.InValue = value;

                    // Bounds are recomputed after the In value changes, using PointSelectedIndex
                    // rather than the item's actual position.
                    this.selectedItem.SetMaxMinInValue(this.PointSelectedIndex, this.PointData);

                    this.OnPropertyChanged("InValue");
                    this.OnPropertyChanged("PointData");
                }
            }
        }

        /// <summary>
        /// 選択されたOUT値
        /// </summary>
        public double OutValue
        {
            get
            {
                return (this.SelectedItem != null) ? this.SelectedItem.OutValue : EXCEPTIONAL_COLOR_VALUE_MIN_OUT;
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
        /// Delete Point 用のコマンド
        /// </summary>
        public DeleteCommandImpl DeleteCommand
        {
            get
            {
                return this.deletePointCmd ?? (this.deletePointCmd = new DeleteCommandImpl());
            }
        }

        /// <summary>
        /// PointDataChangedFlag
        /// </summary>
        public bool PointDataChangedFlag
        {
            get
            {
                return this.model.PointDataChangedFlag;
            }

            set
            {
                this.model.PointDataChangedFlag = value;
            }
        }

        /// <summary>
        /// Get Each Color PointData
        /// </summary>
        public Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, TintCurveItemModel> ColorItems
        {
            get
            {
                return pointItem;
            }
        }
        #endregion Property

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="TintCurveVM" /> class.
        /// </summary>
        /// <param name="model">model</param>
        public TintCurveVM(TintCurveModel model)
            : base(model)
        {
            this.model = model;
            this.inOutData = this.model.Collection;
            // The colour map must be built before SetPointDataInformation, which indexes it by
            // colour.
            GetPointData();            
            // Starts from the selected colour's own points so that the snapshot exists before
            // SetPointDataInformation runs and that colour's list is the one kept as the source.
            strBeforeColorValue = SelectedColorValue.ToString();
            this.PointData = pointItem[(CommonInfoEnum.COMM_COLOR_TYPE)Convert.ToInt32(SelectedColorValue)].ControlPointCollection;
            SetPointDataInformation(SelectedColorValue.ToString());
            this.addPointCmd = new AddPointCommandImpl();
            // Delete and Edit are created in their checking mode, so they require a TintCurveVM
            // with a selected point; Add is always enabled.
            this.deletePointCmd = new DeleteCommandImpl(true);
            this.editPointCmd = new EditCommandImpl(true);
        }
        #endregion Constructor

        #region Method

        #region public method
        /// <summary>
        ///  Get ViewModel of Each Color In View.
        /// </summary>
        private void GetPointData()
        {
            pointItem = new Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, TintCurveItemModel>();
            foreach (TintCurveItemModel ch in this.InOutData)
            { 
                // EditColor must parse as an unsigned integer, otherwise uint.Parse throws; values
                // that are not enum members are skipped. A duplicate colour makes Add throw.
                if (Enum.IsDefined(typeof(CommonInfoEnum.COMM_COLOR_TYPE), uint.Parse(ch.EditColor)))
                {
                    pointItem.Add((CommonInfoEnum.COMM_COLOR_TYPE)Enum.Parse(typeof(CommonInfoEnum.COMM_COLOR_TYPE), ch.EditColor, true), ch);    
                }
            }
        }

        /// <summary>
        ///  Set ViewModel For PointData according to the current tab.
        /// </summary>
        /// <param name="intSelectedColor">current tab.</param>
        private void SetPointDataInformation(string intSelectedColor)
        {
                // Each listed colour must already be in pointItem, or the indexer throws
                // KeyNotFoundException; cyan and unlisted values fall to the default branch, which
                // does not replace PointData.
                switch (Convert.ToInt32(intSelectedColor))
                {
                    case (int)CommonInfoEnum.COMM_COLOR_TYPE.M:
                        this.PointData = pointItem[CommonInfoEnum.COMM_COLOR_TYPE.M].ControlPointCollection;
                        break;
                    case (int)CommonInfoEnum.COMM_COLOR_TYPE.Y:
                        this.PointData = pointItem[CommonInfoEnum.COMM_COLOR_TYPE.Y].ControlPointCollection;
                        break;
                    case (int)CommonInfoEnum.COMM_COLOR_TYPE.K:
                        this.PointData = pointItem[CommonInfoEnum.COMM_COLOR_TYPE.K].ControlPointCollection;
                        break;
                    case (int)CommonInfoEnum.COMM_COLOR_TYPE.RED:
                        this.PointData = pointItem[CommonInfoEnum.COMM_COLOR_TYPE.RED].ControlPointCollection;
                        break;
                    case (int)CommonInfoEnum.COMM_COLOR_TYPE.GREEN:
                        this.PointData = pointItem[CommonInfoEnum.COMM_COLOR_TYPE.GREEN].ControlPointCollection;
                        break;
                    case (int)CommonInfoEnum.COMM_COLOR_TYPE.B_INPUT_OUTPUT:
                        this.PointData = pointItem[CommonInfoEnum.COMM_COLOR_TYPE.B_INPUT_OUTPUT].ControlPointCollection;
                        break;          
                    default:
                        this.SetInOutData();
                        break;
                }
        }

        /// <summary>
        /// Setting the command was enabled / disabled.
        /// </summary>
        private void SetCommandsSelectable()
        {
            // 追加ボタン
            this.addPointCmd.RaiseCanExecuteChanged();

            // 削除ボタン
            this.deletePointCmd.RaiseCanExecuteChanged();

            // 編集ボタン
            this.editPointCmd.RaiseCanExecuteChanged();
        }
        #endregion public method

        #region private method
        /// <summary>
        /// ポイントデータに指定した値の入力値の存在チェック
        /// </summary>
        /// <returns>チェック結果</returns>
        private bool Contains(ObservableCollection<ControlPointItem> Collection, ControlPointItem Item)
        {
            // Points match on an exact In value, so 10.0 and 10.04 count as different points; Add
            // rounds In to one decimal before checking.
            var list = from item in Collection
                       where item.InValue - Item.InValue == 0                      
                       select item;
            if (list.ToList().Count > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Compare ObservableCollection
        /// </summary>
        public bool ComparePointData(ObservableCollection<ControlPointItem> Collection, ObservableCollection<ControlPointItem> Point)
        {
            // Point counts must match first; after that, each point in Point must have an exactly
            // equal In/Out pair in Collection. Duplicate pairs are not counted, so the test is not
            // a strict multiset comparison.
            if (Collection.Count != Point.Count)
            {
                return false;
            }

            IEnumerable<ControlPointItem> distinctPeople;
            foreach (var item in Point)
            {
                distinctPeople = from nitem in Collection
                                 where item.OutValue - nitem.OutValue == 0 && item.InValue - nitem.InValue == 0
                                 select item;
                if (distinctPeople.ToList().Count == 0)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Copy ObservableCollection
        /// </summary>
        private void CopyPointData(ref ObservableCollection<ControlPointItem> Collection, ObservableCollection<ControlPointItem> Point)
        {
            ControlPointItem newControlPointItem = null;

            // Deep copies pointData into a new list of fresh items so later edits to the live
            // items do not also change the snapshot.
            this.collection = new ObservableCollection<ControlPointItem>();
            foreach (var item in this.pointData)
            {
                newControlPointItem = new ControlPointItem(new PrintService.PropDict());
                newControlPointItem.InValue = item.InValue;
                newControlPointItem.OutValue = item.OutValue;
                this.collection.Add(newControlPointItem);
            }
        }

        /// <summary>
        /// Copy ObservableCollection
        /// </summary>
        private void SetInOutData()
        {
            // Replaces every other colour's points with copies of the current PointData; the
            // copies are independent items, so later edits to one curve do not carry over.
            ControlPointItem newControlPointItem = null;
            foreach (var item in this.InOutData)
            { 
                if (!item.EditColor.Equals(strBeforeColorValue))
                {
                    item.ControlPointCollection.Clear();
                    foreach (var citem in this.PointData)
                    {
                        newControlPointItem = new ControlPointItem(new PrintService.PropDict());
                        newControlPointItem.InValue = citem.InValue;
                        newControlPointItem.OutValue = citem.OutValue;
                        item.ControlPointCollection.Add(newControlPointItem);    
                    }
                }
            }
        }
        #endregion private method
        #endregion Method

        #region internal Class
        /// <summary>
        /// Edit Point 用のコマンド
        /// </summary>
        public class EditCommandImpl : ICommand
        {
            /// <summary>
            /// 編集用かどうか
            /// </summary>
            private bool isEdit;

            /// <summary>
            /// Initializes a new instance of the <see cref="EditCommandImpl" /> class.
            /// </summary>
            public EditCommandImpl()
                : this(false)
            {
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="EditCommandImpl" /> class.
            /// </summary>
            /// <param name="forEdit">編集用かどうか</param>
            public EditCommandImpl(bool forEdit)
            {
                this.isEdit = forEdit;
            }

            /// <summary>
            /// CanExecuteChanged
            /// </summary>
            public event EventHandler CanExecuteChanged;

            /// <summary>
            /// Raise CanExecuteChanged
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                EventHandler handler = this.CanExecuteChanged;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }

            /// <summary>
            /// CanExecute
            /// </summary>
            /// <param name="parameter">TintCurveVM</param>
            /// <returns>実行可否</returns>
            public bool CanExecute(object parameter)
            {
                bool result = true;
                if (this.isEdit)
                {
                    if (parameter == null)
                    {
                        result = false;
                    }
                    else
                    {
                        TintCurveVM vm = (TintCurveVM)parameter;
                        if (vm.PointSelectedIndex < 0)
                        {
                            return false;
                        }

                        ObservableCollection<ControlPointItem> points = vm.PointData;
                        ControlPointItem item = vm.SelectedItem;
                        if (item == null)
                        {
                            result = false;
                        }
                    }
                }

                return result;
            }

            /// <summary>
            /// Execute
            /// </summary>
            /// <param name="parameter">TintCurveVM</param>
            public void Execute(object parameter)
            {
            }
        }

        /// <summary>
        /// Add Point 用のコマンド
        /// </summary>
        public class AddPointCommandImpl : ICommand
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="AddPointCommandImpl" /> class.
            /// </summary>
            public AddPointCommandImpl()
            {
            }

            /// <summary>
            /// CanExecuteChanged
            /// </summary>
            public event EventHandler CanExecuteChanged;

            /// <summary>
            /// Raise CanExecuteChanged
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                EventHandler handler = this.CanExecuteChanged;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }

            /// <summary>
            /// CanExecute
            /// </summary>
            /// <param name="parameter">TintCurveVM</param>
            /// <returns>実行可否</returns>
            public bool CanExecute(object parameter)
            {
                return true;
            }

            /// <summary>
            /// Execute
            /// </summary>
            /// <param name="parameter">TintCurveVM</param>
            public void Execute(object parameter)
            {
                TintCurveVM vm = (TintCurveVM)parameter;
                ObservableCollection<ControlPointItem> points = vm.PointData;
                ControlPointItem newItem = new ControlPointItem(new PrintService.PropDict());
                // In is rounded to one decimal place before the duplicate check, e.g. 25.46
                // becomes 25.5, so it matches an existing 25.5; Out is stored as given.
                newItem.InValue = Math.Round(vm.AddInValue, 1);
                newItem.OutValue = vm.AddOutValue;

                // 同じ入力値のポイントが存在する
                if (vm.Contains(vm.PointData, newItem))
                {
                    AsyncMessage.ShowErrorMessage(
                        new AsyncMessageViewBase.NotifyEventHandler((sender, e) => { }),
                        "userTrc_prop_same_point",
                        new object[] { ApplicationStrings.user_adjustment_curve_title });
                    return;
                }

                // ポイント数が上限に達している
                if (vm.PointData.Count >= POINTDATA_ITEMS_COUNT_MAX)
                {
                    AsyncMessage.ShowErrorMessage(
                        new AsyncMessageViewBase.NotifyEventHandler((sender, e) => { }),
                        "userTrc_prop_add_point",
                        new object[] { ApplicationStrings.user_adjustment_curve_title });
                    return;
                }

                vm.PointData.Add(newItem);
                // Sorted before selection so SetMaxMinInValue sees the new point's final index and
                // its neighbours.
                vm.PointData.Sort();
                vm.SelectedItem = newItem;
                if (((int)CommonInfoEnum.COMM_COLOR_TYPE.C).ToString().Equals(vm.SelectedColorValue.ToString()))
                {
                    vm.SetInOutData();
                }
            }
        }

        /// <summary>
        /// Delete Point 用のコマンド
        /// </summary>
        public class DeleteCommandImpl : ICommand
        {
            /// <summary>
            /// 削除用かどうか
            /// </summary>
            private bool isDelete;

            /// <summary>
            /// Initializes a new instance of the <see cref="DeleteCommandImpl" /> class.
            /// </summary>
            public DeleteCommandImpl()
                : this(false)
            {
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="DeleteCommandImpl" /> class.
            /// </summary>
            /// <param name="forDelete">削除用かどうか</param>
            public DeleteCommandImpl(bool forDelete)
            {
                this.isDelete = forDelete;
            }

            /// <summary>
            /// CanExecuteChanged
            /// </summary>
            public event EventHandler CanExecuteChanged;

            /// <summary>
            /// Raise CanExecuteChanged
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                EventHandler handler = this.CanExecuteChanged;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }

            /// <summary>
            /// CanExecute
            /// </summary>
            /// <param name="parameter">TintCurveVM</param>
            /// <returns>実行可否</returns>
            public bool CanExecute(object parameter)
            {
                bool result = true;
                if (this.isDelete)
                {
                    if (parameter == null)
                    {
                        result = false;
                    }
                    else
                    {
                        TintCurveVM vm = (TintCurveVM)parameter;
                        if (vm.PointSelectedIndex < 0)
                        {
                            return false;
                        }

                        ObservableCollection<ControlPointItem> points = vm.PointData;
                        ControlPointItem item = vm.SelectedItem;
                        if (item == null)
                        {
                            result = false;
                        }
                        else if (points.IndexOf(item) == 0 || points.IndexOf(item) == points.Count - 1)
                        {
                            // 先頭と末尾のポイントは削除不可
                            result = false;
                        }
                    }
                }

                return result;
            }

            /// <summary>
            /// Execute
            /// </summary>
            /// <param name="parameter">TintCurveVM</param>
            public void Execute(object parameter)
            {
                TintCurveVM vm = (TintCurveVM)parameter;
                ControlPointItem item = vm.SelectedItem;
                vm.PointData.Remove(item);
                if (((int)CommonInfoEnum.COMM_COLOR_TYPE.C).ToString().Equals(vm.SelectedColorValue.ToString()))
                {
                    vm.SetInOutData();
                }
            }
        }
        #endregion internal Class
    }
}
