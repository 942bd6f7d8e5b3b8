/*
 * Backs the density adjustment property dialog, where each color channel in the model's Collection
 * carries its own list of tone-curve control points. The constructor maps the channels into a
 * dictionary by color and loads the selected channel's list into PointData. Changing
 * SelectedColorValue or the edit mode either swaps in another channel's list or, in all-color mode
 * (SplineColorValue "6"), copies the shown points into every other channel. Each read of PointData
 * compares the live list with a private snapshot of in/out values. When they differ, the read
 * refreshes the snapshot, sets PointDataChangedFlag and, in all-color mode, propagates the points
 * again. The nested add, edit and delete commands take this view model as their parameter: adding
 * enforces unique input values and a 32-point limit, deleting refuses the first and last point,
 * and CanExecuteChanged is raised on all three whenever the selected point or index changes.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.DensityAdjust.ViewModels
{
    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.Foundation.Attrs;
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.Framework.ViewModels;
    using TalviTec.PPSP.Framework.Views;
    using TalviTec.PPSP.PrintService;
    using TalviTec.PPSP.ResourceManager.Cms.DensityAdjust.Models;
    using TalviTec.PPSP.ResourceManager.Cms.UserTRC.Models;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Windows.Input;
    using S = TalviTec.PPSP.Services.CommonInfoEnum;

    /// <summary>
    /// 濃度調整プロパティダイアログのViewModel
    /// </summary>
    public class DensityAdjustPropVM : PropsDialogViewModel<DensityAdjustPropModel>
    {
        #region 定数定義
        /// <summary>
        /// The output pair -20..130 is passed as the output range of each newly selected point in
        /// SelectedItem's setter. The 0..100 input pair is only exposed through the
        /// ExceptionalValueIn properties; per-point input limits come from SetMaxMinInValue
        /// instead.
        /// </summary>
        private const double EXCEPTIONAL_COLOR_VALUE_MAX_OUT = 130.0;
        private const double EXCEPTIONAL_COLOR_VALUE_MIN_OUT = -20.0;
        private const double EXCEPTIONAL_COLOR_VALUE_MAX_IN = 100.0;
        private const double EXCEPTIONAL_COLOR_VALUE_MIN_IN = 0.0;
        /// <summary>
        /// Upper bound on points per curve. The add command rejects a new point once the list
        /// already holds 32, so that command never grows a curve past 32 points.
        /// </summary>
        private const int POINTDATA_ITEMS_COUNT_MAX = 32;
        #endregion

        #region フィールド
        /// <summary>
        /// 濃度調整モデル
        /// </summary>
        private DensityAdjustPropModel model;

        // 各チャンネルのポイントデータ（Dictionaryから一時的に取り出したデータを持たせる）
        private Dictionary<S.COMM_COLOR_TYPE, DensityAdjustPropItemModel> pointItem = null;

        // 入力値の増分
        private double addInValue;

        // 出力値の増分
        private double addOutValue;

        // ポイントのコレクション
        private ObservableCollectionWithSort<ControlPointItem> _pointData = new ObservableCollectionWithSort<ControlPointItem>();

        // 入力テーブルのコレクション
        private ObservableCollection<DensityAdjustPropItemModel> inOutData = new ObservableCollection<DensityAdjustPropItemModel>();

        // ポイント追加コマンド
        private AddPointCommandImpl addPointCmd;

        // ポイント変更コマンド
        private EditCommandImpl editPointCmd;

        // 選択ポイント
        protected ControlPointItem selectedItem;

        // ポイント削除コマンド
        private DeleteCommandImpl deletePointCmd;

        // ポイント値変更フラグ
        private bool blnPointDataChangedFlag = false;
        /// <summary>
        /// Snapshot of the in/out values of _pointData, built from fresh ControlPointItem objects
        /// so that edits made through the live items do not reach it. PointData's getter compares
        /// against it to detect changes, and PointData's setter first fills it.
        /// </summary>
        private ObservableCollection<ControlPointItem> collection;

        /// <summary>
        /// Color value that was selected before the latest color or mode change. SetInOutData skips
        /// the channel with this EditColor, which, when all-color mode is entered, is the channel
        /// whose list PointData still refers to.
        /// </summary>
        private string strBeforeColorValue = string.Empty;

        private bool blnShowAllColorCurvesEnable;
        #endregion

        // 例外色_出力値_最大値
        public double ExceptionalValueOutMax
        {
            get
            {
                return EXCEPTIONAL_COLOR_VALUE_MAX_OUT;
            }
        }

        // 例外色_出力値_最小値
        public double ExceptionalValueOutMin
        {
            get
            {
                return EXCEPTIONAL_COLOR_VALUE_MIN_OUT;
            }
        }

        // 例外色_入力値_最大値
        public double ExceptionalValueInMax
        { 
            get
            {
                return EXCEPTIONAL_COLOR_VALUE_MAX_IN;
            }
        }

        // 例外色_入力値_最小値
        public double ExceptionalValueInMin
        {
            get
            {
                return EXCEPTIONAL_COLOR_VALUE_MIN_IN;
            }
        }

        #region プロパティ情報

        [SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly", Justification = "not using anymore later")]
        public ObservableCollectionWithSort<ControlPointItem> PointData
        {
            // Every read is also a change check. When the snapshot no longer matches _pointData by
            // count and in/out pairs, the snapshot is rebuilt, PointDataChangedFlag goes true and,
            // in all-color mode, the points are copied into the other channels. Any re-read after
            // an edit therefore performs the propagation.
            get
            {
                // ポイント数が32点を超えた状態で、他のチャンネルにて
                // ポイントが更新された際に、トーンカーブ本体を更新できなかった
                // 現象が発生するため、ポイントに変更が無かった場合の点を、
                // コピーした情報をもって、再度比較して値を再取得する。
                if (ComparePointData(collection, _pointData) == false)
                {
                    // The snapshot is refreshed before SetInOutData runs. SetInOutData reads
                    // PointData again for every channel, and those nested reads see matching data,
                    // so they do not re-enter this branch.
                    this.CopyPointData(ref collection, _pointData);
                    this.blnPointDataChangedFlag = true;

                    // 全色編集時
                    if ("6".Equals(this.SplineColorValue))
                    {
                        this.SetInOutData();
                    }
                }
                return this._pointData;
            }

            // After a new list is assigned, the snapshot is rebuilt from it, so later comparisons
            // in the getter start from the new channel's points.
            set
            {
                this._pointData = value;
                this.OnPropertyChanged("PointData");
                // ポイント情報両方共、同じ内容のため、再度コピーを行う。
                this.CopyPointData(ref collection, this._pointData);
            }
        }

        /// <summary>
        /// 入力データ(Dictionary<S.COMM_COLOR_TYPE, DensityAdjustPropItemModel>の生データを持たせる)
        /// </summary>
        public ObservableCollection<DensityAdjustPropItemModel> InOutData
        {
            get
            {
                return this.inOutData;
            }

            // Stores the value into the model's Collection and leaves the inOutData field, which
            // the getter returns, as it was.
            set
            {
                this.model.Collection = value;
            }
        }

        //Name
        public string Name
        {
            get { return this.model.Name; }
            set { this.model.Name = value; }
        }

        //OldName
        public string OldName
        {
            get { return this.model.OldName; }
            set { this.model.OldName = value; }
        }

        //Comment
        public string Comment
        {
            get { return this.model.Comment; }
            set { this.model.Comment = value; }
        }

        /// <summary>
        /// 選択条件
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

        // 選択色
        public string SelectedColorValue
        {
            get
            {
                return this.model.SelectedColorValue;
            }

            set
            {
                // The previous value is kept before it is overwritten, so that SetInOutData can
                // skip the channel PointData still holds if the new value selects all colors.
                this.strBeforeColorValue = this.model.SelectedColorValue;
                this.model.SelectedColorValue = value;
                this.OnPropertyChanged("SelectedColorValue");
                this.OnPropertyChanged("SplineColorValue");
                this.OnPropertyChanged("ShowAllColorCurvesEnable");

                // int.Parse throws FormatException on a non-numeric value. A channel value swaps
                // PointData to that channel's list; any other value, such as 6, copies the current
                // points into the other channels.
                SetPointDataInformation(int.Parse(SelectedColorValue));
            }
        }

        // 例外色 黒
        public bool IsExceptionalBlackChecked
        {
            get
            {
                return this.model.IsExceptionalBlackChecked;
            }

            set
            {
                this.model.IsExceptionalBlackChecked = value;
                // Keeps ExceptionalOutputValueCheckedStatus in step with this box: checking adds K
                // once, and unchecking removes it.
                SetExceptionalOutputValueCheckBoxList(S.COMM_COLOR_TYPE.K, this.IsExceptionalBlackChecked);
                this.OnPropertyChanged("IsExceptionalBlackChecked");
            }
        }

        // 例外色 マゼンダ
        public bool IsExceptionalMagentaChecked
        {
            get
            {
                return this.model.IsExceptionalMagentaChecked;
            }

            set
            {
                this.model.IsExceptionalMagentaChecked = value;
                SetExceptionalOutputValueCheckBoxList(S.COMM_COLOR_TYPE.M, this.IsExceptionalMagentaChecked);
                this.OnPropertyChanged("IsExceptionalMagentaChecked");
            }
        }

        // 例外色 シアン
        public bool IsExceptionalCyanChecked
        {
            get
            {
                return this.model.IsExceptionalCyanChecked;
            }

            set
            {
                this.model.IsExceptionalCyanChecked = value;
                SetExceptionalOutputValueCheckBoxList(S.COMM_COLOR_TYPE.C, this.IsExceptionalCyanChecked);
                this.OnPropertyChanged("IsExceptionalCyanChecked");
            }
        }

        // 例外色 イエロー
        public bool IsExceptionalYellowChecked
        {
            get
            {
                return this.model.IsExceptionalYellowChecked;
            }

            set
            {
                this.model.IsExceptionalYellowChecked = value;
                SetExceptionalOutputValueCheckBoxList(S.COMM_COLOR_TYPE.Y, this.IsExceptionalYellowChecked);
                this.OnPropertyChanged("IsExceptionalYellowChecked");
            }
        }

        /// <summary>
        /// 例外色(オレンジ)
        /// </summary>
        private bool _isExceptionalOrangeChecked;
        /// <summary>
        /// Unlike the black, magenta, cyan and yellow flags, the orange, green and violet flags
        /// live in this view model rather than the model, and they do not touch
        /// ExceptionalOutputValueCheckedStatus.
        /// </summary>
        public bool IsExceptionalOrangeChecked
        {
            get { return this._isExceptionalOrangeChecked; }
            set
            {
                this._isExceptionalOrangeChecked = value;
                this.OnPropertyChanged("IsExceptionalOrangeChecked");
            }
        }

        /// <summary>
        /// 例外色(グリーン)
        /// </summary>
        private bool _isExceptionalGreenChecked;
        public bool IsExceptionalGreenChecked
        {
            get { return this._isExceptionalGreenChecked; }
            set
            {
                this._isExceptionalGreenChecked = value;
                this.OnPropertyChanged("IsExceptionalGreenChecked");
            }
        }

        /// <summary>
        /// 例外色(バイオレット)
        /// </summary>
        private bool _isExceptionalVioletChecked;
        public bool IsExceptionalVioletChecked
        {
            get { return this._isExceptionalVioletChecked; }
            set
            {
                this._isExceptionalVioletChecked = value;
                this.OnPropertyChanged("IsExceptionalVioletChecked");
            }
        }

        // 例外色RGB
        public bool IsExceptionalRGBChecked
        {
            get
            {
                return this.model.IsExceptionalRGBChecked;
            }

            set
            {
                this.model.IsExceptionalRGBChecked = value;
            }
        }

        /// <summary>
        /// 例外色リスト
        /// </summary>
        private List<S.COMM_COLOR_TYPE> _exceptionalOutputValueCheckedStatus = new List<S.COMM_COLOR_TYPE>();
        /// <summary>
        /// Holds each checked exceptional color at most once, in the order the boxes were checked.
        /// Replacing the list through the setter raises no notification.
        /// </summary>
        public List<S.COMM_COLOR_TYPE> ExceptionalOutputValueCheckedStatus
        {
            get
            {
                return this._exceptionalOutputValueCheckedStatus;
            }

            set
            {
                this._exceptionalOutputValueCheckedStatus = value;
            }
        }

        #endregion

        #region コマンド情報

        /// <summary>
        /// 入力値の増分
        /// </summary>
        public double AddInValue
        {
            get { return this.addInValue; }
            set { this.addInValue = value; }
        }

        /// <summary>
        /// 出力値の増分
        /// </summary>
        public double AddOutValue
        {
            get { return this.addOutValue; }
            set { this.addOutValue = value; }
        }

        /// <summary>
        /// ポイント追加コマンド
        /// </summary>
        public AddPointCommandImpl AddPointCommand
        {
            // The constructor already creates this command, so this fallback only runs while the
            // field is null.
            get { return this.addPointCmd ?? (this.addPointCmd = new AddPointCommandImpl()); }
        }

        /// <summary>
        /// 選択ポイント
        /// </summary>
        public ControlPointItem SelectedItem
        {
            get { return this.selectedItem; }
            set
            {
                // Null and re-selecting the same point are ignored, so no limits are recomputed
                // and no notification is raised for them.
                if (value != null && this.selectedItem != value)
                {
                    this.selectedItem = value;
                    // A point's input limits depend on its neighbors, so they are derived from its
                    // current index in PointData. This read of PointData also runs the getter's
                    // change check.
                    this.selectedItem.SetMaxMinInValue(this.PointData.IndexOf(value), this.PointData);
                    this.selectedItem.SetMaxMinOutValue(EXCEPTIONAL_COLOR_VALUE_MIN_OUT, EXCEPTIONAL_COLOR_VALUE_MAX_OUT);
                    // The selection decides CanExecute of the edit and delete commands, so
                    // CanExecuteChanged is raised on all three commands.
                    this.SetCommandsSelectable();

                    this.OnPropertyChanged("SelectedItem");
                }
            }
        }

        /// <summary>
        /// 選択位置情報
        /// </summary>
        private int _pointSelectedIndex = -1;
        public int PointSelectedIndex
        {
            get { return _pointSelectedIndex; }
            set
            {
                _pointSelectedIndex = value;
                this.OnPropertyChanged("PointSelectedIndex");
                this.SetCommandsSelectable();
                // Clearing the selection (-1) re-announces PointData, so a following read of the
                // getter runs the change check for the edit just finished.
                if (value == -1)
                {
                    this.OnPropertyChanged("PointData");
                }
            }
        }

        /// <summary>
        /// ポイント削除コマンド
        /// </summary>
        public DeleteCommandImpl DeleteCommand
        {
            // A parameterless DeleteCommandImpl has isDelete false, so its CanExecute always
            // returns true. The constructor builds its instance with true, which turns the
            // selection checks on.
            get { return this.deletePointCmd ?? (this.deletePointCmd = new DeleteCommandImpl()); }
        }

        /// <summary>
        /// ポイント変更コマンド
        /// </summary>
        public EditCommandImpl EditCommand
        {
            // As with DeleteCommand, only the instance built with true by the constructor applies
            // the selection checks in CanExecute.
            get { return this.editPointCmd ?? (this.editPointCmd = new EditCommandImpl()); }
        }

        /// <summary>
        /// ポイント値変更フラグ
        /// </summary>
        public bool PointDataChangedFlag
        {
            // Set to true by PointData's getter when a change is detected. Within this class it
            // goes back to false only through this setter.
            get
            {
                return this.blnPointDataChangedFlag;
            }

            set
            {
                this.blnPointDataChangedFlag = value;
            }
        }

        /// <summary>
        /// 各チャンネルのポイントデータ（Dictionaryから一時的に取り出したデータ）
        /// </summary>
        public Dictionary<S.COMM_COLOR_TYPE, DensityAdjustPropItemModel> ColorItems
        {
            get
            {
                return this.pointItem;
            }
        }

        /// <summary>
        /// ShowAllColorCurvesCheckbox表示条件
        /// </summary>
        public bool ShowAllColorCurvesEnable
        {
            get
            {
                bool blnShowAllColorCurvesEnable = false;
                int intSelectedColor;

                // Example: in each-color mode with color 1 selected, SplineColorValue is "1" and
                // the result is true. In all-color mode it is "6" and the result is false.
                if (int.TryParse(this.SplineColorValue, out intSelectedColor))
                {
                    blnShowAllColorCurvesEnable = (intSelectedColor != 6) ? true : false;
                }

                return blnShowAllColorCurvesEnable;
            }

            set
            {
                this.blnShowAllColorCurvesEnable = value;
                this.OnPropertyChanged("ShowAllColorCurvesEnable");
            }
        }

        /// <summary>
        /// 編集モード（アラート表示済みかの判定フラグ）
        /// </summary>
        [DefaultValue(false)]
        public bool EditTypeNoAlert { get; set; }

        /// <summary>
        /// 編集モード
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly", Justification = "for UI bindable collection property")]
        public string EditType
        {
            get
            {
                // The mode is kept in the model as a uint and exposed as its decimal string. The
                // setter, SetEditType and IsEachColorEnabled all compare against that string.
                return this.Model.EditType.ToString();
            }

            set
            {
                if (value != null)
                {
                    // Switching to ALL asks for confirmation until the user answers YES with the
                    // same-way option ticked; switching to EACH, or any change after that, applies
                    // at once.
                    if (this.EditTypeNoAlert == false && uint.Parse(value) == (uint)ColorEditType.ALL_COLOR)
                    {
                        AsyncMessageViewBase.NotifyEventHandler okAction = (sender, ret) =>
                        {
                            this.EditTypeNoAlert = ret.sameway && ret.result == AsyncMessageResult.Yes;

                            // In the No branch the stored mode is re-applied unchanged. This
                            // raises the same notifications, so listeners re-read the old mode.
                            if (ret.result == AsyncMessageResult.Yes)
                            {
                                this.SetEditType(value);
                            }
                            else
                            {
                                // 元に戻す
                                this.SetEditType(this.model.EditType.ToString());
                            }
                        };

                        // アラートを表示
                        AsyncMessage.ShowWarningMessageWithCustomOption(okAction, "userTrc_editType_confirm", "asyncMsg_sameProcess_warn");
                    }
                    else
                    {
                        this.SetEditType(value);
                    }
                }
            }
        }

        /// <summary>
        /// 編集モード設定
        /// </summary>
        /// <param name="value">編集モード</param>
        private void SetEditType(string value)
        {
            // uint.Parse throws on a non-numeric or negative string before any notification is
            // raised.
            this.Model.EditType = uint.Parse(value);

            this.OnPropertyChanged("IsEachColorEnabled");
            this.OnPropertyChanged("SplineColorValue");
            this.OnPropertyChanged("ShowAllColorCurvesEnable");

            // Recorded before a possible switch to all colors, so that SetInOutData leaves the
            // shown channel's list intact while copying it to the others. Example: with color 1
            // selected, switching to ALL fills every other channel with copies of channel 1's
            // points. Switching back to EACH does not restore them.
            this.strBeforeColorValue = this.model.SelectedColorValue.ToString();
            if (this.EditType == ((uint)ColorEditType.ALL_COLOR).ToString())
            {
                // 全色
                this.SetPointDataInformation(6);
            }
        }

        /// <summary>
        /// Model.SelectedColorValue状態判定
        /// </summary>
        public bool IsEachColorEnabled
        {
            get
            {
                // True only when the stored mode equals EACH_COLOR. Any other value, including
                // ALL_COLOR, makes SplineColorValue report "6".
                return this.EditType == ((uint)ColorEditType.EACH_COLOR).ToString();
            }
        }

        /// <summary>
        /// SelectedColorValue文字列処理
        /// </summary>
        public string SplineColorValue
        {
            get
            {
                // "6" means all colors throughout this class. The PointData getter and the add and
                // delete commands test for it to decide whether to propagate points to every
                // channel.
                return this.IsEachColorEnabled == false ? "6" : this.SelectedColorValue;
            }
        }

        /// <summary>
        /// 入力値
        /// </summary>
        public double InValue
        {
            get
            {
                return this.SelectedItem != null ? this.SelectedItem.InValue : 0;
            }

            set
            {
                // Without a selected point the value is dropped silently. Otherwise the input
                // limits are recomputed from PointSelectedIndex, and the PointData notification
                // leads to the change check and, in all-color mode, to propagation.
                if (this.SelectedItem != null)
                {
                    this.SelectedItem.InValue = value;
                    this.SelectedItem.SetMaxMinInValue(this.PointSelectedIndex, this.PointData);
                    this.OnPropertyChanged("InValue");
                    this.OnPropertyChanged("PointData");
                }
            }
        }

        /// <summary>
        /// 出力値
        /// </summary>
        public double OutValue
        {
            get
            {
                return this.SelectedItem != null ? this.SelectedItem.OutValue : 0;
            }

            set
            {
                if (this.SelectedItem != null)
                {
                    // Output limits are not recomputed here; they were set to -20..130 when the
                    // point was selected.
                    this.SelectedItem.OutValue = value;
                    this.OnPropertyChanged("OutValue");
                    this.OnPropertyChanged("PointData");
                }
            }
        }
        #endregion 

        #region 表示条件(活性/非活性)

        /// <summary>名称の活性状態</summary>
        [DependentProperty("PageKind")]
        [DependentProperty("FromPage")]
        public bool IsNameReadOnly
        {
            get
            {
                // True only for a dialog opened from job properties on an edit page. Every other
                // source or page kind leaves this false.
                return (this.model.FromPage == PageFrom.JOBPROPERTY && this.model.PageKind == ShowPageKind.EDIT) ? true : false;
            }
        }

        /// <summary>コマンドの活性状態</summary>
        [DependentProperty("PageKind")]
        [DependentProperty("FromPage")]
        public bool IsCommandReadOnly
        {
            get
            {
                // Same condition as IsNameReadOnly, so the name and the commands always become
                // read-only together.
                return (this.model.FromPage == PageFrom.JOBPROPERTY && this.model.PageKind == ShowPageKind.EDIT) ? true : false;
            }
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// DensityAdjustPropVM constructor.
        /// </summary>
        /// <param name="model">scenario info.</param>
        public DensityAdjustPropVM(DensityAdjustPropModel model)
            : base(model)
        {
            // 濃度調整モデル
            this.model = model;

            //入力テーブルのコレクション
            this.inOutData = this.model.Collection;
            //チャンネル毎のポイントデータ取得
            GetPointData();

            // Order matters here. GetPointData needs inOutData already taken from the model, and
            // SetPointDataInformation indexes the dictionary it builds, throwing
            // KeyNotFoundException if the selected channel is absent. int.Parse throws on a
            // non-numeric selected color.
            SetPointDataInformation(int.Parse(this.SelectedColorValue));

            //コマンドのインスタンスは画面初期化時に1回のみ生成
            this.addPointCmd = new AddPointCommandImpl();
            // The true flags turn on the selection checks in CanExecute; instances created by the
            // lazy property getters would lack them.
            this.deletePointCmd = new DeleteCommandImpl(true);
            this.editPointCmd = new EditCommandImpl(true);
        }
        #endregion

        #region メソッド
        /// <summary>
        /// Rebuilds the color-to-channel map from InOutData. The values are the same item objects
        /// held in InOutData, so edits made through the map change that collection.
        /// </summary>
        private void GetPointData()
        {
            //Dictionary初期化
            this.pointItem = new Dictionary<S.COMM_COLOR_TYPE, DensityAdjustPropItemModel>();

            foreach (var item in this.InOutData)
            {
                // Entries whose EditColor is not a defined color are skipped. A non-numeric
                // EditColor makes uint.Parse throw, and two entries with the same color make
                // Dictionary.Add throw ArgumentException.
                if (Enum.IsDefined(typeof(S.COMM_COLOR_TYPE), uint.Parse(item.EditColor)))
                {
                    //編集色とドメインのマッピング
                    this.pointItem.Add((S.COMM_COLOR_TYPE)Enum.Parse(typeof(S.COMM_COLOR_TYPE), item.EditColor, true), item);
                }
            }
        }

        /// <summary>
        /// Each listed channel makes PointData that channel's own list, so point edits go straight
        /// into the channel. A channel missing from the map throws KeyNotFoundException.
        /// </summary>
        private void SetPointDataInformation(int intSelectedColor)
        {
            switch (intSelectedColor)
            {
                //黒
                case (int)S.COMM_COLOR_TYPE.K:
                    this.PointData = this.pointItem[S.COMM_COLOR_TYPE.K].ControlPointCollection;
                    this.ShowAllColorCurvesEnable = true;
                    break;
                //シアン
                case (int)S.COMM_COLOR_TYPE.C:
                    this.PointData = this.pointItem[S.COMM_COLOR_TYPE.C].ControlPointCollection;
                    this.ShowAllColorCurvesEnable = true;
                    break;
                //マゼンダ
                case (int)S.COMM_COLOR_TYPE.M:
                    this.PointData = this.pointItem[S.COMM_COLOR_TYPE.M].ControlPointCollection;
                    this.ShowAllColorCurvesEnable = true;
                    break;
                //イエロー
                case (int)S.COMM_COLOR_TYPE.Y:
                    this.PointData = this.pointItem[S.COMM_COLOR_TYPE.Y].ControlPointCollection;
                    this.ShowAllColorCurvesEnable = true;
                    break;
                //オレンジ
                case (int)S.COMM_COLOR_TYPE.O:
                    this.PointData = this.pointItem[S.COMM_COLOR_TYPE.O].ControlPointCollection;
                    this.ShowAllColorCurvesEnable = true;
                    break;
                //緑
                case (int)S.COMM_COLOR_TYPE.GREEN:
                    this.PointData = this.pointItem[S.COMM_COLOR_TYPE.GREEN].ControlPointCollection;
                    this.ShowAllColorCurvesEnable = true;
                    break;
                //すべて
                default:
                    // Any other value, such as 6, leaves the current list in PointData and copies
                    // its points into every other channel.
                    this.ShowAllColorCurvesEnable = false;
                    this.SetInOutData();
                    break;
            }
            return;
        }

        /// <summary>
        /// Uses the fields directly, so it relies on the constructor having created all three
        /// commands.
        /// </summary>
        private void SetCommandsSelectable()
        {
            this.addPointCmd.RaiseCanExecuteChanged();
            this.deletePointCmd.RaiseCanExecuteChanged();
            this.editPointCmd.RaiseCanExecuteChanged();
        }


        public bool Contains(ObservableCollection<ControlPointItem> Collection, ControlPointItem Item)
        {
            // True when any point has exactly the same InValue; output values are not compared.
            // Example: with a point at input 12.3, a new point at 12.3 is a duplicate whatever its
            // output.
            var colResult = Collection.Where(item => item.InValue - Item.InValue == 0);

            if (colResult.ToList().Count > 0)
            {
                return true;
            }
            return false;
        }


        public bool ComparePointData(ObservableCollection<ControlPointItem> Collection, ObservableCollection<ControlPointItem> Point)
        {
            // A different count means a point was added or removed, so the lists differ without
            // any values being compared.
            if (Collection.Count != Point.Count)
            {
                return false;
            }

            IEnumerable<ControlPointItem> CompareResult = null;
            foreach (var item in Point)
            {
                // Each point in Point needs some point in Collection with identical in and out
                // values, and order is ignored. Example: {(0,0),(50,60),(100,100)} matches the
                // same three points in any order, but changing 60 to 61 returns false.
                CompareResult = Collection.Where(nitem => (item.OutValue - nitem.OutValue == 0) && (item.InValue - nitem.InValue == 0)).Select(nitem => item);

                if (CompareResult.ToList().Count == 0)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Creates a new collection and assigns it through ref, replacing the caller's variable.
        /// Values are read from this._pointData into new ControlPointItem objects, so the result
        /// shares no items with the live list.
        /// </summary>
        private void CopyPointData(ref ObservableCollection<ControlPointItem> Collection, ObservableCollection<ControlPointItem> Point)
        {
            ControlPointItem item = null;

            Collection = new ObservableCollection<ControlPointItem>();

            foreach (var itemData in this._pointData)
            {
                item = new ControlPointItem(new PropDict());
                item.InValue = itemData.InValue;
                item.OutValue = itemData.OutValue;
                Collection.Add(item);
            }
        }

        /// <summary>
        /// Used in all-color mode. Every channel except the one named by strBeforeColorValue has
        /// its list cleared and refilled with copies of the current points, so the channels end up
        /// equal but hold separate items.
        /// </summary>
        private void SetInOutData()
        {
            ControlPointItem cpi;

            //選択された色以外の情報編集中の情報を登録
            foreach (var pointer in InOutData)
            {
                // The comparison is between strings, so EditColor and the stored color value must
                // use the same numeric text.
                if (!pointer.EditColor.Equals(this.strBeforeColorValue))
                {
                    //一度削除
                    pointer.ControlPointCollection.Clear();

                    foreach (var point in this.PointData)
                    {
                        cpi = new ControlPointItem(new PropDict());
                        cpi.InValue = point.InValue;
                        cpi.OutValue = point.OutValue;
                        pointer.ControlPointCollection.Add(cpi);
                    }
                }
            }
        }

        /// <summary>
        /// 例外色チェック状態の登録
        /// </summary>
        /// <param name="colorKind"></param>
        /// <param name="isCheckedStatus"></param>
        private void SetExceptionalOutputValueCheckBoxList(S.COMM_COLOR_TYPE colorKind, bool isCheckedStatus)
        {
            // Checking adds the color only if it is absent, and unchecking removes it only if it
            // is present, so repeated toggles never duplicate an entry.
            if (isCheckedStatus == true)
            {
                if (!this._exceptionalOutputValueCheckedStatus.Contains(colorKind))
                {
                    this._exceptionalOutputValueCheckedStatus.Add(colorKind);
                }
            }
            else
            {
                if (_exceptionalOutputValueCheckedStatus.Contains(colorKind))
                {
                    this._exceptionalOutputValueCheckedStatus.Remove(colorKind);
                }
            }
        }

        /// <summary>
        /// ダイアログ復帰時に、値を初期値に戻して、画面にも再表示を行う。
        /// </summary>
        public void ReLoad()
        {
            this.Model.Load((ret) =>
            {
                // EACH_COLOR goes through the EditType setter, which applies it at once without
                // the confirmation used for ALL_COLOR.
                this.EditType = ((int)ColorEditType.EACH_COLOR).ToString();
                this.IsShowAllColorCurves = false;
                this.InOutData = this.model.Collection;
                this.GetPointData();
                int selectedColor = 0;
                // A non-numeric selected color is logged and reported to the user here, instead of
                // throwing as int.Parse does in the constructor.
                if (int.TryParse(this.SelectedColorValue, out selectedColor))
                {
                    this.SetPointDataInformation(selectedColor);
                }
                else
                {
                    Logger.Error("Return to the previous edit failed by Other from {0}.", this.SelectedColorValue);
                    AsyncMessage.ShowErrorMessage(null, "file_edit_error");
                }

                // A null name is the INotifyPropertyChanged convention for "all properties
                // changed", so every bound value is read again.
                this.OnPropertyChanged(null);
            });
        }
        #endregion

        #region コマンド実装
        /// <summary>
        /// 編集・削除コマンド
        /// </summary>
        public class EditCommandImpl : ICommand
        {
            /// <summary>
            /// 編集用インスタンス判定
            /// </summary>
            private bool isEdit;

            /// <summary>
            /// コンストラクターです。
            /// </summary>
            public EditCommandImpl()
            {
            }

            /// <summary>
            /// コンストラクターです。
            /// </summary>
            /// <param name="forEdit">The value indicating whether the command is for editing an item.</param>
            public EditCommandImpl(bool forEdit)
            {
                // With true, CanExecute requires a view model parameter with a selected index and
                // a selected point. The parameterless constructor leaves isEdit false, so
                // CanExecute always returns true.
                this.isEdit = forEdit;
            }

            /// <summary>
            /// 「CanExecuteChanged」イベントを発生させます。
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                // Copying the event to a local first avoids calling null if the last handler
                // unsubscribes between the check and the call.
                var h = this.CanExecuteChanged;
                if (h != null)
                {
                    h(this, EventArgs.Empty);
                }
            }

            /// <summary>
            /// コマンド実行可否の判定を行います。
            /// </summary>
            /// <param name="parameter">VM</param>
            /// <returns>false/true</returns>
            public bool CanExecute(object parameter)
            {
                /// 判定結果格納
                bool result = true;

                if (this.isEdit)
                {
                    if (parameter == null)
                    {
                        /// 判定不可
                        result = false;
                    }
                    else
                    {
                        // The parameter must be a DensityAdjustPropVM; any other type makes the
                        // cast throw InvalidCastException.
                        DensityAdjustPropVM vm = (DensityAdjustPropVM)parameter;
                        if (vm.PointSelectedIndex < 0)
                        {
                            return false;
                        }

                        var poc = vm.PointData;
                        ControlPointItem item = vm.SelectedItem;
                        //選択された行が存在しないので不可能
                        if (item == null)
                        {
                            result = false;
                        }
                    }
                }

                return result;
            }

            /// <summary>Can Execute Changed.</summary>
            public event EventHandler CanExecuteChanged;

            /// <summary>
            /// パラメーターなしでのコマンドの実行をサポートします。
            /// </summary>
            public void Execute(object parameter)
            {
            }
        }

        /// <summary>
        /// ポイント追加コマンド
        /// </summary>
        public class AddPointCommandImpl : ICommand
        {
            /// <summary>
            /// コンストラクターです。
            /// </summary>
            public AddPointCommandImpl()
            {
            }

            /// <summary>
            /// 「CanExecuteChanged」イベントを発生させます。
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                var h = this.CanExecuteChanged;
                if (h != null)
                {
                    h(this, EventArgs.Empty);
                }
            }

            /// <summary>
            /// コマンド実行可否の判定を行います。
            /// </summary>
            /// <returns>常に true を返します。</returns>
            public bool CanExecute(object parameter)
            {
                // Adding is always offered. Duplicates and the point limit are checked in Execute,
                // where they can be reported with a message.
                return true;
            }

            /// <summary>Can Execute Changed.</summary>
            public event EventHandler CanExecuteChanged;

            /// <summary>
            /// パラメーターなしでのコマンドの実行をサポートします。
            /// </summary>
            public void Execute(object parameter)
            {
                // Expects this view model as the parameter; any other type makes the cast throw.
                var vm = (DensityAdjustPropVM)parameter;

                ControlPointItem item = new ControlPointItem(new PropDict());

                // 追加ポイントの値を取得（入力値は小数点第1位に丸める）
                item.InValue = Math.Round(vm.AddInValue, 1);
                // The input is rounded to one decimal before the duplicate check, so 12.34 and
                // 12.3 count as the same input. The output value is taken as entered.
                item.OutValue = vm.AddOutValue;

                // The duplicate check runs before the count check, so a duplicate input on a full
                // curve reports the duplicate message.
                if (vm.Contains(vm.PointData, item))
                {
                    AsyncMessage.ShowErrorMessage(
                        (sender, e) => { var ret = e.result; },
                        "densityAdjust_prop_same_point",
                        TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.densityAdjust_prop_point_error_title);

                    return;
                }

                // ポイントが33点以上になった時にエラーを発生させる
                if (vm.PointData.Count >= POINTDATA_ITEMS_COUNT_MAX)
                {
                    AsyncMessage.ShowErrorMessage(
                        (sender, e) => { var ret = e.result; },
                        "densityAdjust_prop_add_point",
                        TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.densityAdjust_prop_point_error_title);

                    return;
                }

                // Adding and sorting before selecting lets the SelectedItem setter compute input
                // limits from the point's final position between its neighbors.
                vm.PointData.Add(item);
                vm.PointData.Sort();

                vm.SelectedItem = item;

                // 全色編集時
                if ("6".Equals(vm.SplineColorValue))
                {
                    // In all-color mode the new point is copied into every other channel at once.
                    vm.SetInOutData();
                }
            }
        }

        /// <summary>
        /// ポイント削除コマンド
        /// </summary>
        public class DeleteCommandImpl : ICommand
        {
            /// <summary>
            /// 削除用インスタンス判定
            /// </summary>
            private bool isDelete;

            /// <summary>
            /// コンストラクターです。
            /// </summary>
            public DeleteCommandImpl()
            {
            }

            /// <summary>
            /// コンストラクターです。
            /// </summary>
            /// <param name="forDelete">The value indicating whether the command is for deleting an item.</param>
            public DeleteCommandImpl(bool forDelete)
            {
                // With true, CanExecute applies the selection and end-point checks. The
                // parameterless constructor leaves isDelete false, so CanExecute always returns
                // true.
                this.isDelete = forDelete;
            }

            /// <summary>
            /// 「CanExecuteChanged」イベントを発生させます。
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                var h = this.CanExecuteChanged;
                if (h != null)
                {
                    h(this, EventArgs.Empty);
                }
            }

            /// <summary>
            /// コマンド実行可否の判定を行います。
            /// </summary>
            /// <returns>false/true</returns>
            public bool CanExecute(object parameter)
            {
                /// 判定結果格納
                bool result = true;

                if (this.isDelete)
                {
                    if (parameter == null)
                    {
                        /// 判定不可
                        result = false;
                    }
                    else
                    {
                        DensityAdjustPropVM vm = (DensityAdjustPropVM)parameter;
                        if (vm.PointSelectedIndex < 0)
                        {
                            return false;
                        }

                        // A point can be deleted only when it is neither the first nor the last.
                        // Example: with five points, indexes 0 and 4 are refused and indexes 1 to
                        // 3 are allowed.
                        ControlPointItem item = vm.SelectedItem;
                        //選択された行が存在しないので不可能
                        if (item == null)
                        {
                            result = false;
                        }
                        else
                        {
                            // 始点・終点のポイントは削除不可
                            if (vm.PointData.IndexOf(item) == 0
                                || vm.PointData.IndexOf(item) == vm.PointData.Count - 1)
                            {
                                result = false;
                            }
                        }
                    }
                }

                return result;
            }

            #region ICommand メンバ
            /// <summary>Can Execute Changed.</summary>
            public event EventHandler CanExecuteChanged;

            /// <summary>
            /// パラメーターなしでのコマンドの実行をサポートします。
            /// </summary>
            public void Execute(object parameter)
            {
                var vm = (DensityAdjustPropVM)parameter;
                var point = vm.SelectedItem;

                // Removal relies on CanExecute having refused the end points. In all-color mode
                // the shortened list is then copied to the other channels.
                vm.PointData.Remove(point);

                // 全色編集時
                if ("6".Equals(vm.SplineColorValue))
                {
                    vm.SetInOutData();
                }
            }
            #endregion
        }
        #endregion
    }
}
