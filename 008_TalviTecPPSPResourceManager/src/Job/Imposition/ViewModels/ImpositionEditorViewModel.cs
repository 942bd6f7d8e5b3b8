/*
 * Exposes the imposition editor's model to WPF bindings. Almost every property reads or writes an
 * ImpositionEditorModel value, converting between CEP integers and UI doubles or between enums and
 * their names, and a layout-affecting write ends in UpdateLayoutPreview, which asks the model to
 * recompute. Many read-only properties derive Visibility, enablement or a foreground brush from
 * four inputs: the bind method (BookBind), the user mode (PropsSettingMode), the imposition mode
 * and the first entry of DeviceInfo.Items. The constructor forwards model-side change
 * notifications as this object's own, and in template mode it builds a preview view model that
 * model events keep current. Commands open dialogs, save, undo and redo, and selecting a tab
 * drives ChangeView.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;

using TalviTec.PPSP.Foundation.Resources;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.Models;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Models;
using ContextHelp = TalviTec.PPSP.ResourceManager.Job.Imposition.Models.ImpositionContextHelp;
using ContextHelpDict = TalviTec.PPSP.ResourceManager.Job.Imposition.Models.ImpositionContextHelpDictionary;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels
{
    /// <summary>
    /// ImpositionEditor の ViewModel です。
    /// </summary>
    public class ImpositionEditorViewModel : PropsDialogViewModel<ImpositionEditorModel>
    {
        /// <summary>
        /// double型のUI値をstringにする際の桁数の指定
        /// </summary>
        private const string DOUBLE_FORMAT = "0.00";

        /// <summary>
        /// Backing field for ActiveSetting. BeltTabMenuSelectedIndex fills it by casting the tab
        /// index, so tab n becomes the SETTINGS member whose underlying value is n.
        /// PreviewVisibility, the two message visibilities and ChangeView all read it.
        /// </summary>
        private CommonImpositionEnum.SETTINGS activeSetting;
        /// <summary>
        /// SettingView切替のイベントを通知するイベントです。
        /// </summary>
        public event EventHandler SettingViewChanged;
        /// <summary>
        /// 現在の ImpositionEditorViewModel を取得、設定します。
        /// </summary>
        public static ImpositionEditorViewModel Current { get; set; }
        /// <summary>
        /// リピートの横の員数を格納している ImpositionPropertyUnit を保持します。
        /// </summary>
        public Views.ImpositionPropertyUnit RepeatLandscape_PropertyUnit { get; set; }

        /// <summary>
        /// リピートの縦の員数を格納している ImpositionPropertyUnit を保持します。
        /// </summary>
        public Views.ImpositionPropertyUnit RepeatPortrait_PropertyUnit { get; set; }
        /// <summary>
        /// ペーパー変更コマンドです。
        /// </summary>
        public ICommand ChangePaperCommand { get; private set; }
        /// <summary>
        /// 挿入白紙コマンドです。
        /// </summary>
        public ICommand InsertBlankSheetCommand { get; private set; }
        /// <summary>
        /// 白紙削除コマンドです。
        /// </summary>
        public ICommand DeleteBlankSheetCommand { get; private set; }
        /// <summary>
        /// 代理ごとページを回転コマンドです。
        /// </summary>
        public ICommand RotatePagesCommand { get; private set; }
        /// <summary>
        /// カスタム角度入力するTextBox
        /// </summary>
        public string CustomAngleText { get; set; }
        /// <summary>
        /// ImpositionPanelの写真入れ替えを表している enumです。
        /// </summary>
        public CommonImpositionEnum.SETTINGS ActiveSetting
        {
            get
            {
                return this.activeSetting;
            }
            set
            {
                // The value is stored with no equality check, so writing the current tab again
                // still raises the ActiveSetting notification.
                this.activeSetting = value;
                this.OnPropertyChanged("ActiveSetting");
            }
        }
        /// <summary>
        /// SettingViewChanged を実行します。
        /// </summary>
        public void ChangeView()
        {
            // Preview表示・非表示の更新
            this.OnPropertyChanged("PreviewVisibility");

            // VisiblityInfoOrWarning and VisiblityProcessingInfo both branch on whether
            // ActiveSetting is BOOK_BIND, so a tab switch must re-announce them even though no
            // model value changed.
            this.OnPropertyChanged("VisiblityInfoOrWarning");
            this.OnPropertyChanged("VisiblityProcessingInfo");

            // 各設定項目表示の更新
            if (this.SettingViewChanged != null)
            {
                // Subscribers run after the visibility notifications and before the setting list
                // is rebuilt. They see the new ActiveSetting, but the list is still the one from
                // before this call.
                this.SettingViewChanged(this, EventArgs.Empty);
            }
            // SETTING LIST選択時設定項目の表示状態を更新する必要がある
            if (this.ActiveSetting == CommonImpositionEnum.SETTINGS.SETTING_LIST)
            {
                // The list is rebuilt only when the SETTING_LIST tab is active.
                // UpdateSettingListIfNecessary applies the same test for callers that do not
                // switch tabs.
                this.Model.UpdateSettingList();
            }
        }
        /// <summary>
        /// 設定項目の変更 (0: Layout 1: Book Bind 2: Mark)
        /// </summary>
        public int BeltTabMenuSelectedIndex
        {
            get
            {
                return _tabSelectedIndex;
            }
            set
            {
                _tabSelectedIndex = value;
                // The index is cast to SETTINGS without validation. ActiveSetting must be assigned
                // before ChangeView, because ChangeView's notifications and its SETTING_LIST check
                // read it. Swapping these two steps would refresh the view for the previous tab.
                this.ActiveSetting = (CommonImpositionEnum.SETTINGS)_tabSelectedIndex;
                ChangeView();
                // This property is announced last, after ChangeView has already told listeners
                // about the new tab. PropsSettingMode also writes this property when it moves away
                // from the mark tab.
                this.OnPropertyChanged("BeltTabMenuSelectedIndex");
            }
        }

        private int _tabSelectedIndex;

        /// <summary>
        /// Plain public field rather than a notifying property. Assigning it raises no
        /// PropertyChanged, so a bound view only sees the value present when it binds.
        /// </summary>
        public bool IsReadOnlyMode;

        public bool IsReadOnlyEditName
        {
            get
            {
                return _isReadOnlyEditName;
            }
            set
            {
                // Raises its notification on every write, even when the value is unchanged.
                // IsReadOnlyEditComment below follows the same pattern.
                _isReadOnlyEditName = value;
                this.OnPropertyChanged("IsReadOnlyEditName");
            }
        }
        private bool _isReadOnlyEditName;
        public bool IsReadOnlyEditComment
        {
            get
            {
                return _isReadOnlyEditComment;
            }
            set
            {
                _isReadOnlyEditComment = value;
                this.OnPropertyChanged("IsReadOnlyEditComment");
            }
        }
        private bool _isReadOnlyEditComment;

        /// <summary>
        /// Lookup from CONTEXT_HELP keys to anchor and path pairs. It is built once in the
        /// constructor and read by ShowContextHelpExecute. A key with no entry makes that method
        /// return without touching the help state.
        /// </summary>
        private readonly ContextHelpDict ContextHelpDict;

        /// <summary>
        /// Caches for lazily built commands. Each getter creates its command on first read and
        /// returns the same instance afterwards, so a binding keeps one ICommand object for the
        /// life of the view model.
        /// </summary>
        private ICommand _autoCalculateRepeatCountCommand;
        private ICommand _barcodeCutMarkShow;

        /// <summary>
        /// Read only in IsEnable_BarcodeCutMarkPrintSide, where it is compared with Duplex. No
        /// member of this class assigns it, so it keeps the int default of 0.
        /// </summary>
        private int Simplex;

        /// <summary>
        /// Receives the parsed value written through SelectedBarcodeCutMarkPrinting and drives that
        /// setter's switch. The getter does not read this field; it rebuilds the answer from
        /// Model.Barcode and Model.CutMark.
        /// </summary>
        private CommonInfoEnum.COMM_BARCODE_CUTMARK_PRINT selectedBarcodeCutMarkPrinting;

        /// <summary>
        /// Starts Collapsed. The constructor overwrites it from the isTemplateMode flag.
        /// </summary>
        private System.Windows.Visibility _contextMenuVisiblity = System.Windows.Visibility.Collapsed;
        private string _contextHelpAnchor = string.Empty;
        /// <summary>
        /// Zoom percentage for the layout band view. The default of 100.0 displays as "100%"
        /// through ItemSizeParcentText.
        /// </summary>
        private double _itemSizeParcent = 100.0;
        /// <summary>
        /// Set in the constructor only when isTemplateMode is true, or later through PreviewVM.
        /// SelectedPreviewIndex, Pages and the start-up setting command all dereference it
        /// directly, so one of those two paths must have run first.
        /// </summary>
        private ImpositionPreviewViewModel _previewVM;
        private ICommand _saveCommand;
        /// <summary>
        /// Starts null, while the anchor starts as an empty string. VisiblityContextHelpGuide and
        /// VisiblityContextHelpLink test only the anchor, so the initial path has no effect on what
        /// is shown.
        /// </summary>
        private string _contextHelpPath;
        private DelegateCommand<object> showContextHelpCommand;
        /// <summary>
        /// Index of the user mark chosen in the view. SelectedUserMark announces the user-mark
        /// property names whenever it changes.
        /// </summary>
        private int _selectedUserMark;
        private ICommand _loadConfigSettingCommand;
        /// <summary>
        /// Undo and redo commands, built on first read over the model's UndoStack and RedoStack.
        /// </summary>
        private CollectionCommand<StackWithLimit<PrintService.PropDict>> _undoCommand;
        private CollectionCommand<StackWithLimit<PrintService.PropDict>> _redoCommand;
        private ICommand _startUpSettingCommand;
        /// <summary>
        /// Typed as DelegateCommand rather than ICommand, so that SelectedSettingItem can call
        /// OnCanExecuteChanged when the selection moves.
        /// </summary>
        private DelegateCommand _settingEditCommand;

        /// <summary>
        /// 初期化します。
        /// isTemplateMode = false で JobProp の選択ができる
        /// </summary>
        public ImpositionEditorViewModel(ImpositionEditorModel model, bool isTemplateMode, Action<Action<bool>> bookBindChangeOk = null)
            : base(model)
        {
            // The user mode is initialized before any other wiring. The derived visibility
            // properties read PropsSettingMode through IsProUserMode, so they get a defined value
            // from the first binding.
            this.Model.PropsSettingMode = PropsSettingModeHelper.InitialMode();
            ContextHelpDict = new ContextHelpDict();
            // May be null. When it is null, BookBind changes apply at once and the template-mode
            // layout handler skips ResetSheetBreak. When it is set, the callback decides whether a
            // BookBind change goes through.
            BookBindChangeOk = bookBindChangeOk;

            // モードがテンプレートの場合PreviewViewModelのインスタンス化
            if (isTemplateMode)
            {
                // The preview view model exists only in template mode and is built over the
                // model's PhysicalPageModel.
                _previewVM = new ImpositionPreviewViewModel(this.Model.PhysicalPageModel);
                // On each layout change in template mode, sheet breaks are reset first, but only
                // when a confirmation callback was supplied. The model then recomputes the layout;
                // the completion argument is ignored, and only page frame visibility is refreshed
                // once the layout is done.
                this.Model.LayoutPropsChangedEventHandler += delegate
                {
                    // 綴じ方変更のコールバックが指定されている場合のみシートブレイクをリセットする
                    if (BookBindChangeOk != null)
                    {
                        this.Model.ResetSheetBreak();
                    }

                    this.Model.UpdateImpositionLayout(_ =>
                    {
                        this.Model.PageFrameVisibleChanged();
                    });
                };
                // Copies the model's PageFrameVisible into the preview's
                // LogicalPageFrameVisibility whenever the model raises its visibility-changed
                // event.
                this.Model.VisibilityChangedEventHandler += delegate
                {
                    _previewVM.LogicalPageFrameVisibility = this.Model.PageFrameVisible;
                };
            }

            // Modelの値が変更されたときは、この ViewModelもその変更を更新する。
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += delegate(object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                // Re-raises every property name from the dependent-property wiring as this
                // object's own PropertyChanged. This is how model-side changes reach bindings on
                // the many pass-through properties below.
                this.OnPropertyChanged(e.PropertyName);
            };

            // CustomLayout stays null when the model has no custom layout, so code that uses it
            // has to test for null.
            if (model.CustomLayout != null)
            {
                this.CustomLayout = new CustomLayoutVM(this.Model.CustomLayout);

                // FeedType reads DeviceInfo.Items[0], so the device list must be populated before
                // construction. Only roll-fed devices subscribe the custom layout to physical page
                // changes; other feeds get no preview refresh from this handler.
                if (this.FeedType == UPRTStructuresEnum.UPD_FEED.UPD_FEED_Roll)
                {
                    // CustomLayout(狙いロールへの自動割付)の場合は
                    // Model.PhygicalPageChangedEventHandlerに更新用メソッド登録してPreviewを更新する
                    this.Model.PhygicalPageChangedEventHandler += delegate
                    {
                        this.CustomLayout.SetupPhysicalPagePreview(this.Model.PhysicalPageModel);
                    };
                }
            }

            // Template mode hides the context menu, and the non-template editor shows it.
            this.ContextMenuVisiblity = isTemplateMode ? Visibility.Collapsed : Visibility.Visible;
        }

        /// <summary>
        /// カスタム自動割付設定用のViewModelを取得します。
        /// </summary>
        public CustomLayoutVM CustomLayout
        {
            get;
            private set;
        }

        /// <summary>
        /// 綴じ方区分が「カスタム」に変更されるときのコールバックを取得します。
        /// </summary>
        private Action<Action<bool>> BookBindChangeOk { get; set; }
        #region LayoutSettingLength
        public System.Windows.GridLength LayoutSettingLength
        {
            get
            {
                // Chooses between two fixed grid widths from the model's touch flag. The property
                // raises no notification of its own, so the width is the one read when the view
                // binds.
                if (this.Model.RunTouchUI)
                {
                    return GridLengthConstants.LayoutPropsPanelTouchUI;
                }
                else
                {
                    return GridLengthConstants.LayoutPropsPanelDefault;
                }
            }
        }
        #endregion

        #region ImpositionPanelLength
        [DependentProperty("BookBind")]
        public System.Windows.GridLength ImpositionPanelLength
        {
            get
            {
                // Cut-sheet devices get the default width. Continuous-sheet devices choose by
                // pointing device: Touch gives the touch width and anything else gives the custom
                // width.
                if (!DeviceInfo.Items[0].IsContinuousSheet)
                {
                    return GridLengthConstants.ImpositionPanelDefault;
                }
                else
                {
                    if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
                    {
                        return GridLengthConstants.ImpositionPanelTouchUI;
                    }
                    else
                    {
                        return GridLengthConstants.ImpositionPanelCustom;
                    }
                }
            }
        }
        #endregion

        #region BookBindPanelLength
        public System.Windows.GridLength BookBindPanelLength
        {
            get
            {
                // Reads the pointing device from SystemConfiguration.Current. Unlike
                // LayoutSettingLength, it ignores the model's RunTouchUI flag.
                if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
                {
                    return GridLengthConstants.BookBindPanelTouchUI;
                }
                else
                {
                    return GridLengthConstants.BookBindPanelDefault;
                }
            }
        }
        #endregion

        /// <summary>
        /// 機種がIsContinuousSheetならTrue、さもなくばFalseを返却
        /// </summary>
        private bool IsRishiri
        {
            get
            {
                // Looks only at the first entry of DeviceInfo.Items. This property, and every
                // property built on it, assumes the list holds at least one device.
                return DeviceInfo.Items[0].IsContinuousSheet;
            }
        }

        #region PropsSettingVisibility
        /// <summary>
        /// ユーザーモード選択画面のVisibilityを取得します。
        /// </summary>
        public Visibility PropsSettingVisibility
        {
            get
            {
                // Continuous-sheet devices hide the user-mode selector and cut-sheet devices show
                // it.
                if (this.IsRishiri)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }
        #endregion

        #region CollapsedInRisrVisivility
        /// <summary>
        /// リッシリではなくかつ連続機でないならVisible、さもなくばCollapse
        /// </summary>
        public Visibility CollapsedInRisrVisivility
        {
            get
            {
                // Same test as PropsSettingVisibility: collapsed exactly when the first device is
                // continuous-sheet.
                if (this.IsRishiri)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }
        #endregion

        #region PreviewVisibility
        /// <summary>
        /// Previewの Visibility を取得します。
        /// </summary>
        public Visibility PreviewVisibility
        {
            get
            {
                // The LAYOUT and SETTING_LIST tabs hide the preview, and every other tab shows it.
                // ChangeView re-announces this property on each tab switch.
                bool resultFlag = this.ActiveSetting == CommonImpositionEnum.SETTINGS.LAYOUT
                               || this.ActiveSetting == CommonImpositionEnum.SETTINGS.SETTING_LIST;
                if (resultFlag)
                {
                    return Visibility.Collapsed;
                }

                return Visibility.Visible;
            }
        }
        #endregion

        #region StatusVisibility
        /// <summary>
        /// Status(FileName,Vertical Layout等)の Visibility を取得します。
        /// </summary>
        [DependentProperty("BookBind")]
        public Visibility StatusVisibility
        {
            get
            {
                // BookBind is an int and is cast to the Method enum. Default and Custom hide the
                // status area; any other method shows it.
                BookBindingEnum.Method bookBindVal = (BookBindingEnum.Method)this.BookBind;
                if (bookBindVal != BookBindingEnum.Method.Default
                 && bookBindVal != BookBindingEnum.Method.Custom)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }
        #endregion

        #region SheetTabVisibility
        /// <summary>
        /// SheetTabVisibilityの値を取得、設定します。
        /// </summary>
        [DependentProperty("BookBind")]
        public Visibility SheetTabVisibility
        {
            get
            {
                BookBindingEnum.Method bind = ((BookBindingEnum.Method)this.BookBind);
                // Only Default hides the sheet tab. A Custom bind therefore shows the sheet tab
                // while StatusVisibility hides the status area.
                return bind.IsNot(BookBindingEnum.Method.Default)
                    ? Visibility.Visible
                    : Visibility.Collapsed;
            }
        }
        #endregion

        #region OtherTabVisibility
        /// <summary>
        /// OtherTabVisibilityの値を取得、設定します。
        /// </summary>
        [DependentProperty("AutoCalcImposition")]
        [DependentProperty("BookBind")]
        public Visibility OtherTabVisibility
        {
            get
            {
                // Hidden while the model calculates imposition automatically, and shown otherwise.
                return this.Model.AutoCalcImposition
                    ? Visibility.Collapsed
                    : Visibility.Visible;
            }
        }
        #endregion

        #region RotationAngleVisibility
        [DependentProperty("BookBind")]
        [DependentProperty("AutoCalcImposition")]
        /// <summary>
        /// LayoutTabで回転角度のVisibilityの値を取得、設定します。
        /// </summary>
        public Visibility RotationAngleVisibility
        {
            get
            {
                // Same rule as OtherTabVisibility: the rotation angle is hidden while
                // AutoCalcImposition is on.
                return this.Model.AutoCalcImposition
                    ? Visibility.Collapsed
                    : Visibility.Visible;
            }
        }
        #endregion

        #region ContextMenuVisiblity
        /// <summary>
        /// ContextMenuの Visibility を取得します。
        /// </summary>
        public Visibility ContextMenuVisiblity
        {
            get
            {
                return _contextMenuVisiblity;
            }
            set
            {
                // Raises its notification on every write, including writes of the current value.
                _contextMenuVisiblity = value;
                this.OnPropertyChanged("ContextMenuVisiblity");
            }
        }
        #endregion

        #region OutOfRange<T> where T:IComparable
        /// <summary>
        /// 指定した値が範囲外かどうか判定する
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="target"></param>
        /// <param name="min"></param>
        /// <param name="max"></param>
        /// <returns></returns>
        private static bool OutOfRange<T>(T target, T min, T max) where T : IComparable
        {
            // Both bounds are inclusive. With min 0 and max 276661, a target of 276661 is in range
            // and 276662 is out. It works for any IComparable and is used with both CEP ints and
            // UI doubles. If min exceeds max, every target counts as out of range.
            if (target.CompareTo(min) < 0)
            {
                return true;
            }
            if (target.CompareTo(max) > 0)
            {
                return true;
            }

            return false;
        }
        #endregion

        #region LayoutProps項目
        #region Template

        /// <summary>
        /// Templateのタイトルを取得する
        /// </summary>
        /// <value> TemplateのTitle </value>
        [DependentProperty("BindFoldPrintType")]
        public string Template_Title
        {
            get
            {
                // The title comes from LayoutPropsHelper for the current BindFoldPrintType code.
                return LayoutPropsHelper.GetTemplateTitle(this.BindFoldPrintType);
            }
        }

        /// <summary>
        /// Template文字列を操作する
        /// </summary>
        /// <value> 選択したTemplate文字 </value>
        public string Templates
        {
            get { return this.Model.Templates; }
            set
            {
                // The model is updated first so that the recompute triggered next sees the new
                // template.
                this.Model.Templates = value;
                this.UpdateLayoutPreview();
            }
        }

        /// <summary>
        /// 用紙方向のコレクションを取得する
        /// </summary>
        [DependentProperty("BindFoldPrintType")]
        /// <value> Templateの選択文字列の格納されているコレクション </value>
        public ObservableCollection<string> TemplateList
        {
            get
            {
                // The list comes from LayoutPropsHelper for the model's current BindFoldPrintType,
                // so changing the print type changes the choices offered.
                return LayoutPropsHelper.GetTemplateList(this.Model.BindFoldPrintType);
            }
        }


        /// <summary>
        /// 混成2up上下の表示設定を透過する
        /// </summary>
        [DependentProperty("BindFoldPrintType")]
        public System.Windows.Visibility IsVisible_2x1SaddleStichOption
        {
            get
            {
                // Only the codes "0" and "1" show the 2x1 saddle-stitch option. Any other code,
                // including null, collapses it.
                bool disp = this.BindFoldPrintType == "0"
                         || this.BindFoldPrintType == "1";

                return disp ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        #endregion

        #region FascicleMode

        /// <summary>
        /// FascicleMode (小冊子部数制限コード)を操作する
        /// </summary>
        /// <value> FascicleMode で指定したString </value>
        public string FascicleMode
        {
            get
            {
                // The enum is exposed as its name so that string-keyed selectors can bind to it.
                // The setter parses the name back through ImpositionUtil.ToEnum.
                return this.Model.FascicleMode.ToString();
            }
            set
            {
                // The parsed value is written to the model before the layout is recomputed.
                this.Model.FascicleMode = ImpositionUtil.ToEnum<CommonInfoEnum.COMM_FASICLE_MODE>(value);
                UpdateLayoutPreview();
            }
        }

        #endregion

        #region NumberOfFascicle

        /// <summary>
        /// NumberOfFascicle (部冊)を操作する
        /// </summary>
        /// <value> NumberOfFascicle で指定した数値 </value>
        public int NumberOfFascicle
        {
            get
            {
                return this.Model.NumberOfFascicle;
            }
            set
            {
                // No range check is made here; the value goes straight to the model and then
                // triggers a recompute.
                this.Model.NumberOfFascicle = value;
                UpdateLayoutPreview();
            }
        }

        /// <summary>
        /// 最大部数/部冊数
        /// </summary>
        public int MaxNumberOfFascicle
        {
            get
            {
                return this.Model.MaxNumberOfFascicle;
            }
            set
            {
                // Like NumberOfFascicle, the value is stored unchecked and triggers a layout
                // recompute.
                this.Model.MaxNumberOfFascicle = value;
                UpdateLayoutPreview();
            }
        }

        #endregion

        
        /// <summary>
        /// 小冊子割付けチェックを透過する
        /// </summary>
        [DependentProperty("BookBind")]
        [DependentProperty("BindTemplate")]
        public bool IsEnable_Subset
        {
            get
            {
                // The subset option is available only for SaddleStitch or Catalog binds with
                // BindTemplate 0. For example, Catalog with BindTemplate 1 gives false, and
                // SaddleStitch with BindTemplate 0 gives true.
                var bookBind = (BookBindingEnum.Method)this.BookBind;
                bool condition_book_method =  bookBind.Is(BookBindingEnum.Method.SaddleStitch) || bookBind.Is(BookBindingEnum.Method.Catalog);
                return condition_book_method && (this.Model.BindTemplate == 0);
            }
        }

        /// <summary>
        /// FacicleModeの表示・非表示制御を透過する
        /// </summary>
        public Visibility FacicleModeVisibility
        {
            get
            {
                // Passed through from the model unchanged.
                return this.Model.FacicleModeVisibility;
            }
        }

        [DependentProperty("BookBind")]
        [DependentProperty("BindTemplate")]
        [DependentProperty("ImpositionMode")]
        public System.Windows.Media.Brush IsEnableForeground_Subset
        {
            get
            {
                // Foreground pattern used throughout this class. typeIndex starts at 1 and becomes
                // 0 only when imposition is enabled and the related option is enabled.
                // LayoutPropsHelper.CheckForeGroundColor turns the index into the brush, so the
                // label's color follows the control's enablement.
                int typeIndex = 1;

                if (IsEnable_ImpositionSetting)
                {
                    if (IsEnable_Subset)
                    {
                        typeIndex = 0;
                    }
                }

                return LayoutPropsHelper.CheckForeGroundColor(typeIndex);
            }
        }

        #region NumberOfFascicleの有効化制御
        /// <summary>
        /// NumberOfFascicleCapの有効化を制御する
        /// </summary>
        [DependentProperty("BindTemplate")]
        [DependentProperty("FascicleMode")]
        [DependentProperty("BookBind")]
        public bool IsEnable_NumberOfFascicle
        {
            get
            {
                // Requires IsEnable_Subset first, so the fascicle count cannot be edited for binds
                // where the subset option is unavailable.
                if (this.IsEnable_Subset == false)
                {
                    return false;
                }

                // Beyond that, only the NUMBER_OF_FASCICLE mode enables this field.
                // MAX_NUMBER_OF_FASCICLE enables the maximum field instead.
                return this.Model.FascicleMode == CommonInfoEnum.COMM_FASICLE_MODE.NUMBER_OF_FASCICLE;
            }

            // Assignments are discarded; the value always comes from the getter.
            set
            {
            }
        }

        [DependentProperty("BookBind")]
        [DependentProperty("BindTemplate")]
        [DependentProperty("FascicleMode")]
        [DependentProperty("ImpositionMode")]
        public System.Windows.Media.Brush IsEnableForeground_SheetSubset
        {
            get
            {
                // Index 0 only when imposition is enabled and the fascicle count field is enabled.
                int typeIndex = 1;

                if (IsEnable_ImpositionSetting)
                {
                    if (IsEnable_NumberOfFascicle)
                    {
                        typeIndex = 0;
                    }
                }

                return LayoutPropsHelper.CheckForeGroundColor(typeIndex);
            }
        }

        /// <summary>
        /// MaxNumberOfFascicleCapの有効化を制御する
        /// </summary>
        [DependentProperty("FascicleMode")]
        [DependentProperty("BindTemplate")]
        [DependentProperty("BookBind")]
        public bool IsEnable_MaxNumberOfFascicle
        {
            get
            {
                if (this.IsEnable_Subset == false)
                {
                    return false;
                }

                // Mirror of IsEnable_NumberOfFascicle. Each field tests for a different
                // FascicleMode value, so at most one of the two is enabled at a time.
                return this.Model.FascicleMode == CommonInfoEnum.COMM_FASICLE_MODE.MAX_NUMBER_OF_FASCICLE;
            }

            set
            {
            }
        }


        [DependentProperty("BookBind")]
        [DependentProperty("ImpositionMode")]
        [DependentProperty("BindTemplate")]
        [DependentProperty("FascicleMode")]
        public System.Windows.Media.Brush IsEnableForeground_SheetSubsetMax
        {
            get
            {
                // Index 0 only when imposition is enabled and the maximum-fascicle field is
                // enabled; otherwise 1.
                int typeIndex = 1;

                if (IsEnable_ImpositionSetting)
                {
                    if (IsEnable_MaxNumberOfFascicle)
                    {
                        typeIndex = 0;
                    }
                }

                return LayoutPropsHelper.CheckForeGroundColor(typeIndex);
            }
        }
        #endregion

        #region NupLayout

        /// <summary>
        /// NupLayout(台割りレイアウト)を操作する
        /// </summary>
        /// <value> NupLayout で指定したString </value>
        public string NupLayout
        {
            get
            {
                return this.Model.NupLayout.ToString();
            }
            set
            {
                // The view's string is parsed into COMM_N_UP_LAYOUT before it is stored, and the
                // getter returns the enum name.
                this.Model.NupLayout = ImpositionUtil.ToEnum<CommonInfoEnum.COMM_N_UP_LAYOUT>(value);
                UpdateLayoutPreview();
            }
        }

        #endregion

        #region Page Order

        /// <summary>
        /// 表紙裏表紙面付け順設定の表示/非表示を取得する
        /// </summary>
        [DependentProperty("BindFoldPrintType")]
        public System.Windows.Visibility IsVisible_PageOrder
        {
            get
            {
                // The page order setting is shown only for BindFoldPrintType code "6"; every other
                // code hides it.
                if (this.BindFoldPrintType != "6")
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }
        #endregion

        #region LayoutRepeatY

        /// <summary>
        /// 行方向の割付数
        /// </summary>
        /// <value>割付数（行）の値</value>
        public int LayoutRepeatY
        {
            get
            {
                return this.Model.LayoutRepeatY;
            }
            set
            {
                // Keeps X times Y within MaxRepeatCount. Example: X is 4, MaxRepeatCount is 10 and
                // the new Y is 3. Since 4 × 3 = 12 exceeds 10, X is replaced by the model's
                // interlock value for Y = 3 before Y is stored.
                if ((this.Model.LayoutRepeatX * value) > this.Model.MaxRepeatCount)
                {
                    // The model chooses the replacement X from the new Y and MaxRepeatCount,
                    // through GetInterlockMaxRepeatCount.
                    this.Model.LayoutRepeatX = this.GetInterlockMaxRepeatCount(value);
                }

                // Y is written after X is adjusted, so the single recompute that follows sees both
                // values.
                this.Model.LayoutRepeatY = value;
                UpdateLayoutPreview();
            }
        }
        #endregion

        #region LayoutRepeatX

        /// <summary>
        /// 列方向の割付数
        /// </summary>
        /// <value>割付数（列）の値</value>
        public int LayoutRepeatX
        {
            get
            {
                return this.Model.LayoutRepeatX;
            }
            set
            {
                // Same rule with the axes swapped. If the new X times the current Y exceeds
                // MaxRepeatCount, Y is first replaced by the interlock value for the new X.
                if ((this.Model.LayoutRepeatY * value) > this.Model.MaxRepeatCount)
                {
                    this.Model.LayoutRepeatY = this.GetInterlockMaxRepeatCount(value);
                }

                this.Model.LayoutRepeatX = value;
                UpdateLayoutPreview();
            }
        }
        #endregion

        /// <summary>
        /// 最大繰り返し回数を取得する、ここではプレビュー用に設定
        /// </summary>
        [DependentProperty("BookBind")]
        public int MaxRepeatCount
        {
            get
            {
                // Read from the model. GetInterlockMaxRepeatCount passes this value back to the
                // model when the two repeat counts interlock.
                return Model.MaxRepeatCount;
            }
        }

        #region AutoCalculateRepeatCountCommand

        /// <summary>
        /// 割付数の自動計算を行う
        /// </summary>
        /// <value> AutoCalculateRepeatCount のコマンド </value>
        public ICommand AutoCalculateRepeatCountCommand
        {
            get
            {
                if (_autoCalculateRepeatCountCommand == null)
                {
                    // Built on first read and reused. Running it asks the model to calculate the
                    // repeat counts automatically, for the model's template mode and the chosen
                    // job id.
                    this._autoCalculateRepeatCountCommand = new DelegateCommand(() =>
                    {
                        var impMgr = this.Model.GetCurrentMgrInstance();
                        // When the model's current manager holds a job property, its JobPropId is
                        // used; otherwise the model's own JobId is used.
                        var jobId = impMgr.IsJobProp ? impMgr.JobPropId : Model.JobId;
                        this.Model.AutoCalculateRepeatCount(this.Model.IsTemplateMode, jobId);
                    });
                }
                return _autoCalculateRepeatCountCommand;
            }
        }

        #endregion

        #region LayoutRepeatAutoCalculatation

        /// <summary>
        /// 割付数を自動的に決定するを操作する
        /// </summary>
        /// <value> LayoutRepeatAutoCalculatation で指定したbool </value>
        public bool LayoutRepeatAutoCalculatation
        {
            get { return this.Model.LayoutRepeatAutoCalculatation; }
            set
            {
                // Only the flag is stored before the recompute; the repeat counts are not changed
                // here.
                this.Model.LayoutRepeatAutoCalculatation = value;
                UpdateLayoutPreview();
            }
        }
        #endregion

        #region BindFoldPrintType

        /// <summary>
        /// Template[表紙・裏面印刷]（BindFoldPrintType）を操作する
        /// </summary>
        /// <value> 次に選択される候補 </value>
        public string BindFoldPrintType
        {
            get
            {
                return Model.BindFoldPrintType;
            }
            set
            {
                // The previous code is captured before the model changes, because
                // UpdateTemplatesByPrintType needs both the old and the new print type. The new
                // value is stored only after that call, and the recompute comes last.
                var prevPrintType = Model.BindFoldPrintType;
                var thisPrintType = value;

                Model.UpdateTemplatesByPrintType(prevPrintType, thisPrintType);

                Model.BindFoldPrintType = value;
                UpdateLayoutPreview();
            }
        }
        #endregion

        #region AutoInsertWhitePaper

        /// <summary>
        /// 白紙挿入を操作する
        /// </summary>
        /// <value> AutoInsertWhitePaper で指定したbool </value>
        public bool AutoInsertWhitePaper
        {
            get { return this.Model.AutoInsertWhitePaper; }
            set
            {
                // The flag is stored first, and then the layout is recomputed.
                this.Model.AutoInsertWhitePaper = value;
                UpdateLayoutPreview();
            }
        }
        #endregion

        #region AutoInsertWhitePaperPosition

        /// <summary>
        /// 白紙挿入の挿入位置を操作する
        /// </summary>
        /// <value> AutoInsertWhitePaperPosition で指定したString </value>
        public string AutoInsertWhitePaperPosition
        {
            get { return this.Model.AutoInsertWhitePaperPosition.ToString(); }
            set
            {
                // Parsed into COMM_AUTOINSERT_POS before it is stored; the getter returns the enum
                // name.
                this.Model.AutoInsertWhitePaperPosition = ImpositionUtil.ToEnum<CommonInfoEnum.COMM_AUTOINSERT_POS>(value);
                UpdateLayoutPreview();
            }
        }
        #endregion

        #region IsAutoInsertBlankPagePosition
        /// <summary>
        /// 挿入白紙が自動挿入であるかを取得
        /// </summary>
        public bool IsAutoInsertBlankPagePosition
        {
            // Read-only pass-through. IsEnableForeground uses it to color the insertion position
            // label.
            get { return this.Model.IsAutoInsertBlankPagePosition; }
        }
        #endregion

        [DependentProperty("ImpositionMode")]
        [DependentProperty("IsAutoInsertBlankPagePosition")]
        public System.Windows.Media.Brush IsEnableForeground
        {
            get
            {
                // Index 0 only when imposition is enabled and blank pages are inserted at an
                // automatic position.
                int typeIndex = 1;

                if (IsEnable_ImpositionSetting)
                {
                    if (IsAutoInsertBlankPagePosition)
                    {
                        typeIndex = 0;
                    }
                }

                return LayoutPropsHelper.CheckForeGroundColor(typeIndex);
            }
        }

        #region PageFrame

        /// <summary>
        /// 枠線を表示を操作する
        /// </summary>
        /// <value> PageFrame で指定したbool </value>
        public bool PageFrame
        {
            get { return this.Model.PageFrame; }
            set
            {
                // Unlike most setters here, this one saves model state with SaveState instead of
                // calling UpdateLayoutPreview.
                this.Model.PageFrame = value;
                this.Model.SaveState();
            }
        }
        #endregion

        #endregion

        #region FittingMethod

        #region ImpValue_Unit

        /// <summary>
        /// 単位を取得する(設定値は無視する)
        /// </summary>
        /// <value> ImpValue_Unit で指定したString </value>
        public string ImpValue_Unit
        {
            // Always returns the current unit from InternationalPreference. The setter discards
            // any value assigned to it.
            get { return InternationalPreference.Current.CurrentUnit; }
            set
            {
            }
        }
        #endregion

        #region PaperSizeCollection

        /// <summary>
        /// 用紙サイズのコレクションを取得する
        /// </summary>
        /// <value> PaperSizeのコレクション(UI表示を考慮して、延長紙等に手が加えられているやつ) </value>
        public List<PaperSizeItemModel> PaperSizeCollection
        {
            get { return this.Model.PaperSizeCollection; }
        }
        #endregion

        #region FinishedPaperSizeCollection

        /// <summary>
        /// 仕上がり用紙サイズのコレクションを取得する
        /// </summary>
        /// <value> FinishedPaperSizeのコレクション(UI表示を考慮して、延長紙等に手が加えられているやつ) </value>
        public List<PaperSizeItemModel> FinishedPaperSizeCollection
        {
            get { return this.Model.FinishedPaperSizeCollection; }
        }
        #endregion

        #region SelectedFittingMethod

        /// <summary>
        /// 用紙の選択
        /// </summary>
        /// <value> 選択した用紙 </value>
        public string SelectedFittingMethod
        {
            get { return this.Model.SelectedFittingMethod.ToString(); }
            set
            {
                // A value that parses to the current method is ignored, so reselecting the same
                // fitting method causes no recompute.
                if (this.Model.SelectedFittingMethod != ImpositionUtil.ToEnum<CommonInfoEnum.COMM_FITTING>(value))
                {
                    this.Model.SelectedFittingMethod = ImpositionUtil.ToEnum<CommonInfoEnum.COMM_FITTING>(value);
                    UpdateLayoutPreview();
                }
            }
        }
        #endregion


        /// <summary>
        /// Changing the output paper can leave the custom width and height outside the new paper's
        /// limits. This setter therefore adjusts them before recomputing.
        /// </summary>
        public PaperSizeItemModel SelectedOutputPaperSize
        {
            get
            {
                return this.Model.SelectedOutputPaperSize;
            }
            set
            {
                //変更されてなかったら無視する
                if (value == null || this.Model.SelectedOutputPaperSize == value)
                {
                    // A null selection, or the item already selected, leaves everything unchanged,
                    // including the custom size.
                    return;
                }
                // The split state of the old paper must be read before the model is updated. When
                // no previous paper is set, it counts as not split.
                bool prevPaperSplit = this.Model.SelectedOutputPaperSize != null && this.Model.SelectedOutputPaperSize.IsSplitPaper;


                this.Model.SelectedOutputPaperSize = value;
                if (prevPaperSplit == true && PaperSizeInfoHelper.IsCustomSize(value))
                {
                    // Moving from a split paper to the custom size halves the width. For example,
                    // a width of 200000 CEP becomes 100000 CEP.
                    this.Model.SheetSizeWidth /= 2;  //前の用紙に対して幅が2倍にされていたら元に戻す
                }

                //変なサイズが設定されていたら直す
                if (this.MaxPaperSizeWidth < this.ImpositionPaperSizeWidth)
                {
                    // Sizes are compared in UI units but written back in CEP through UiToCep. For
                    // non-custom papers the bounds are 0 and uint.MaxValue, so these adjustments
                    // normally leave the size as it is.
                    this.Model.SheetSizeWidth = (uint)ConvertUnitUtility.UiToCep(this.MaxPaperSizeWidth); ;
                }
                if (this.MinPaperSizeWidth > this.ImpositionPaperSizeWidth)
                {
                    // The minimum check runs after the maximum check, so a minimum above the
                    // maximum would take effect last.
                    this.Model.SheetSizeWidth = (uint)ConvertUnitUtility.UiToCep(this.MinPaperSizeWidth); ;
                }
                if (this.MaxPaperSizeHeight < this.ImpositionPaperSizeLength)
                {
                    this.Model.SheetSizeHeight = (uint)ConvertUnitUtility.UiToCep(this.MaxPaperSizeHeight);
                }
                if (this.MinPaperSizeHeight > this.ImpositionPaperSizeLength)
                {
                    this.Model.SheetSizeHeight = (uint)ConvertUnitUtility.UiToCep(this.MinPaperSizeHeight);
                }

                // One recompute covers both the paper change and any size adjustment made above.
                UpdateLayoutPreview();
            }
        }



        public PaperSizeItemModel SelectedFinishSize
        {
            get
            {
                return this.Model.SelectedFinishSize;
            }
            // Unlike SelectedOutputPaperSize, this setter has no guard. Null and an unchanged item
            // are both written to the model and still cause a recompute. When there is no previous
            // finish size, it counts as not split.
            set
            {
                // When no finish size has been selected yet, the previous size counts as not split.
                var prevPaperIsSplit = this.Model.SelectedFinishSize != null && this.Model.SelectedFinishSize.IsSplitPaper;
                this.Model.SelectedFinishSize = value;
                if (prevPaperIsSplit == true && PaperSizeInfoHelper.IsCustomSize(value))
                {
                    // Same halving as for the output paper. A split previous finish size followed
                    // by the custom size turns FinishedSizeWidth of 200000 CEP into 100000 CEP.
                    this.Model.FinishedSizeWidth /= 2;  //前の用紙に対して幅が2倍にされていたら元に戻す
                }

                //変なサイズが設定されていたら直す
                if (this.MinFinishedSizeWidth > this.FinishedSizeWidthUI)
                {
                    // Here the minimum is checked before the maximum, the reverse order of the
                    // output-paper setter. The bounds come from the Min/MaxFinishedSize
                    // properties, which are 0 and uint.MaxValue unless the finish size is custom.
                    this.Model.FinishedSizeWidth = (uint)ConvertUnitUtility.UiToCep(this.MinFinishedSizeWidth);
                }
                if (this.MaxFinishedSizeWidth < this.FinishedSizeWidthUI)
                {
                    this.Model.FinishedSizeWidth = (uint)ConvertUnitUtility.UiToCep(this.MaxFinishedSizeWidth);
                }
                if (this.MinFinishedSizeHeight > this.FinishedSizeHeightUI)
                {
                    this.Model.FinishedSizeHeight = (uint)ConvertUnitUtility.UiToCep(this.MinFinishedSizeHeight);
                }
                if (this.MaxFinishedSizeHeight < this.FinishedSizeHeightUI)
                {
                    this.Model.FinishedSizeHeight = (uint)ConvertUnitUtility.UiToCep(this.MaxFinishedSizeHeight);
                }

                UpdateLayoutPreview();
            }
        }


        #region FixedForm

        /// <summary>
        /// 固定位置を操作する
        /// </summary>
        /// <value> FixedForm で指定したString </value>
        public string FixedForm
        {
            get
            {
                return this.Model.FixedForm;
            }
            set
            {
                // Stored as the raw string, followed by a layout recompute.
                this.Model.FixedForm = value;
                UpdateLayoutPreview();
            }
        }
        #endregion

        #region ImpositionPaperSizeWidth

        /// <summary>
        /// 指定幅を操作する
        /// </summary>
        /// <value> ImpositionPaperSizeWidth で指定した数値 </value>
        [DependentProperty("SheetSizeWidth")]
        public double ImpositionPaperSizeWidth
        {
            get
            {
                // Model widths are CEP integers. The UI shows them converted to the current unit
                // with 2 decimals.
                return ConvertUnitUtility.CepToUiDouble((int)this.Model.SheetSizeWidth, 2);
            }
            set
            {
                //CEP値変換して、値が変わらなければ無視する。
                if (value == ConvertUnitUtility.CepToUiDouble((int)this.Model.SheetSizeWidth, 2))
                {
                    // The incoming value is compared with the current width at display precision,
                    // so a value that displays the same is dropped and causes no recompute.
                    return;
                }

                // Sheet sizes convert with UiToCep, while the finished size setters use
                // UiToCepTruncate.
                this.Model.SheetSizeWidth = (uint)ConvertUnitUtility.UiToCep(value);
                UpdateLayoutPreview();
            }
        }
        #endregion

        #region MinPaperSizeWidth

        /// <summary>
        /// 指定幅の最小値を取得する、ここではプレビュー用に設定
        /// </summary>
        /// <value> ImpositionPaperSizeWidth で指定できる最小値 </value>
        [DependentProperty("BookBind")]
        [DependentProperty("SelectedOutputPaperSize")]
        public double MinPaperSizeWidth
        {
            get
            {
                // Only the custom size has a real minimum, and any other paper returns 0.
                // Continuous-sheet devices choose the limit by engine type, with DIGIT1, DIGIT2
                // and DIGIT2PLUS sharing one value; cut-sheet devices use a single limit. The CEP
                // constant is converted to a UI string with 2 decimals and parsed back to a
                // double.
                if (PaperSizeInfoHelper.IsCustomSize(this.SelectedOutputPaperSize))
                {
                    if (DeviceInfo.Items[0].IsContinuousSheet)	//Rishiri
                    {
                        switch (DeviceInfo.Items[0].EngineType)
                        {
                            case UPRTStructuresEnum.UPD_ENGINE.DIGIT1:
                            case UPRTStructuresEnum.UPD_ENGINE.DIGIT2:
                            case UPRTStructuresEnum.UPD_ENGINE.DIGIT2PLUS:
                                return double.Parse(InternationalPreference.Current.ConvertCepToUi(86400, 2));
                            default:
                                return double.Parse(InternationalPreference.Current.ConvertCepToUi(93600, 2));
                        }
                    }
                    else
                    {
                        return double.Parse(InternationalPreference.Current.ConvertCepToUi(55559, 2));
                    }
                }
                else
                {
                    return 0;
                }
            }
        }
        #endregion

        #region MaxPaperSizeWidth

        /// <summary>
        /// 指定幅の最大値を取得する、ここではプレビュー用に設定
        /// </summary>
        /// <value> ImpositionPaperSizeWidth で指定できる最大値 </value>
        [DependentProperty("SelectedOutputPaperSize")]
        [DependentProperty("BookBind")]
        public double MaxPaperSizeWidth
        {
            get
            {
                if (PaperSizeInfoHelper.IsCustomSize(this.SelectedOutputPaperSize))
                {
                    if (DeviceInfo.Items[0].IsContinuousSheet)	//Rishiri
                    {
                        switch (DeviceInfo.Items[0].EngineType)
                        {
                            case UPRTStructuresEnum.UPD_ENGINE.DIGIT1:
                            case UPRTStructuresEnum.UPD_ENGINE.DIGIT2:
                            case UPRTStructuresEnum.UPD_ENGINE.DIGIT2PLUS:
                                return double.Parse(InternationalPreference.Current.ConvertCepToUi(309600, 2));
                            default:
                                return double.Parse(InternationalPreference.Current.ConvertCepToUi(280800, 2));
                        }
                    }
                    else
                    {
                        // The configuration's PaperSizeLimitBreak switch selects the larger of the
                        // two cut-sheet limits.
                        int max = (SystemConfiguration.Current.PaperSizeLimitBreak) ?
                            680315 : 187200;
                        return double.Parse(InternationalPreference.Current.ConvertCepToUi(max, 2));
                    }
                }
                else
                {
                    // Non-custom papers have uint.MaxValue as their maximum, which leaves them
                    // effectively unbounded.
                    return uint.MaxValue;
                }
            }
            // Assignments are discarded.
            set
            {
                //NUMBERでバインドしていないので、設定部分は必要なし。
            }
        }
        #endregion

        #region ImpositionPaperSizeLength

        /// <summary>
        /// 指定高さを操作する
        /// </summary>
        /// <value> ImpositionPaperSizeLength で指定した数値 </value>
        [DependentProperty("SheetSizeHeight")]
        public double ImpositionPaperSizeLength
        {
            get
            {
                // Same CEP-to-UI conversion as ImpositionPaperSizeWidth, applied to the sheet
                // height.
                return ConvertUnitUtility.CepToUiDouble((int)this.Model.SheetSizeHeight, 2);
            }
            set
            {
                //CEP値変換して、値が変わらなければ無視する。
                if (value == ConvertUnitUtility.CepToUiDouble((int)this.Model.SheetSizeHeight, 2))
                {
                    // A value equal to the current height at 2-decimal precision is ignored.
                    return;
                }

                // Converted with UiToCep and cast to uint, then the layout is recomputed.
                this.Model.SheetSizeHeight = (uint)ConvertUnitUtility.UiToCep(value);
                UpdateLayoutPreview();
            }
        }
        #endregion

        #region MinPaperSizeHeight

        /// <summary>
        /// 指定高さの最小値を取得する、ここではプレビュー用に設定
        /// </summary>
        /// <value> ImpositionPaperSizeLength で指定できる最小値 </value>
        [DependentProperty("BookBind")]
        [DependentProperty("SelectedOutputPaperSize")]
        public double MinPaperSizeHeight
        {
            get
            {
                // The height minimum follows the width pattern: custom size only, engine-specific
                // on continuous-sheet devices, one CEP limit for cut-sheet devices, and 0 for
                // other papers.
                if (PaperSizeInfoHelper.IsCustomSize(this.SelectedOutputPaperSize))
                {
                    if (DeviceInfo.Items[0].IsContinuousSheet)	//Rishiri
                    {
                        switch (DeviceInfo.Items[0].EngineType)
                        {
                            case UPRTStructuresEnum.UPD_ENGINE.DIGIT1:
                            case UPRTStructuresEnum.UPD_ENGINE.DIGIT2:
                            case UPRTStructuresEnum.UPD_ENGINE.DIGIT2PLUS:
                                return double.Parse(InternationalPreference.Current.ConvertCepToUi(57600, 2));
                            default:
                                return double.Parse(InternationalPreference.Current.ConvertCepToUi(43200, 2));
                        }
                    }
                    else
                    {
                        return double.Parse(InternationalPreference.Current.ConvertCepToUi(83905, 2));
                    }
                }
                else
                {
                    return 0;
                }
            }
        }
        #endregion

        #region MaxPaperSizeHeight

        /// <summary>
        /// 指定高さの最大値を取得する、ここではプレビュー用に設定
        /// </summary>
        /// <value> ImpositionPaperSizeLength で指定できる最大値 </value>
        [DependentProperty("SelectedOutputPaperSize")]
        [DependentProperty("BookBind")]
        public double MaxPaperSizeHeight
        {
            get
            {
                if (PaperSizeInfoHelper.IsCustomSize(this.SelectedOutputPaperSize))
                {
                    if (DeviceInfo.Items[0].IsContinuousSheet)	//Rishiri
                    {
                        switch (DeviceInfo.Items[0].EngineType)
                        {
                            case UPRTStructuresEnum.UPD_ENGINE.DIGIT1:
                            case UPRTStructuresEnum.UPD_ENGINE.DIGIT2:
                            case UPRTStructuresEnum.UPD_ENGINE.DIGIT2PLUS:
                                return double.Parse(InternationalPreference.Current.ConvertCepToUi(504000, 2));
                            default:
                                return double.Parse(InternationalPreference.Current.ConvertCepToUi(439200, 2));
                        }
                    }
                    else
                    {
                        // As with the width, PaperSizeLimitBreak raises the cut-sheet height
                        // limit.
                        int max = (SystemConfiguration.Current.PaperSizeLimitBreak) ?
                            680315 : 374400;
                        return double.Parse(InternationalPreference.Current.ConvertCepToUi(max, 2));
                    }
                }
                else
                {
                    // uint.MaxValue again means no practical upper limit when the paper is not the
                    // custom size.
                    return uint.MaxValue;
                }
            }
            set
            {
                //NUMBERでバインドしていないので、設定部分は必要なし。
            }
        }
        #endregion

        #region IsEnable_CustomSize

        /// <summary>
        /// 用紙のユーザ指定サイズ区分有効でないならをFalseを返却する
        /// </summary>
        [DependentProperty("SelectedOutputPaperSize")]
        public bool IsEnable_CustomSize
        {
            get
            {
                // True only when the selected output paper is the custom size.
                return PaperSizeInfoHelper.IsCustomSize(this.SelectedOutputPaperSize);
            }
        }
        #endregion

        #region IsCustomFitting

        /// <summary>
        /// 指定幅、指定高さの表示・非表示制御を行う用に値を参照する
        /// </summary>
        [DependentProperty("SelectedFittingMethod")]
        public bool IsCustomFitting
        {
            get
            {
                // Compared as strings, because SelectedFittingMethod exposes the enum name rather
                // than the enum.
                return this.SelectedFittingMethod == CommonInfoEnum.COMM_FITTING.FIT_TO_CUSTOM.ToString();
            }
        }
        #endregion

        #region IsEnableForeground_CustomSize

        /// <summary>
        /// 指定幅、指定高さのテキスト色のエネーブル・ディスエーブル制御を行う
        /// </summary>
        [DependentProperty("SelectedOutputPaperSize")]
        [DependentProperty("ImpositionMode")]
        public System.Windows.Media.Brush IsEnableForeground_CustomSize
        {
            get
            {
                // Index 0 only when imposition is enabled and the output paper is the custom size;
                // otherwise 1.
                int typeIndex = 1;

                if (IsEnable_ImpositionSetting)
                {
                    if (PaperSizeInfoHelper.IsCustomSize(SelectedOutputPaperSize))
                    {
                        typeIndex = 0;
                    }
                }

                return LayoutPropsHelper.CheckForeGroundColor(typeIndex);
            }
        }
        #endregion

        #region IsEnableForeground_CustomMagSize

        /// <summary>
        /// 指定幅、指定高さのテキスト色のエネーブル・ディスエーブル制御を行う
        /// </summary>
        [DependentProperty("ImpositionMode")]
        [DependentProperty("SelectedFittingMethod")]
        public System.Windows.Media.Brush IsEnableForeground_CustomMagSize
        {
            get
            {
                int typeIndex = 1;

                if (IsEnable_ImpositionSetting)
                {
                    // Reads the enum directly from the model rather than the string property.
                    // FIT_TO_CUSTOM with imposition enabled gives index 0.
                    if (this.Model.SelectedFittingMethod == CommonInfoEnum.COMM_FITTING.FIT_TO_CUSTOM)
                    {
                        typeIndex = 0;
                    }
                }

                return LayoutPropsHelper.CheckForeGroundColor(typeIndex);
            }
        }
        #endregion

        #region SheetDirection

        /// <summary>
        /// 用紙方向を操作する
        /// </summary>
        /// <value> SheetDirection で指定したCOMM_SHEET_DIRECTION </value>
        public CommonInfoEnum.COMM_SHEET_DIRECTION SheetDirection
        {
            get
            {
                return this.Model.SheetDirection;
            }
            set
            {
                // Stored first, then the layout is recomputed. SheetDirectionEnable decides
                // whether the view lets the user change this.
                this.Model.SheetDirection = value;
                UpdateLayoutPreview();
            }
        }
        #endregion

        #region FinishFixedForm

        /// <summary>
        /// 仕上がり固定位置を操作する
        /// </summary>
        /// <value> FinishFixedForm で指定したString </value>
        public string FinishFixedForm
        {
            get
            {
                return this.Model.FinishFixedForm;
            }
            set
            {
                this.Model.FinishFixedForm = value;
                UpdateLayoutPreview();
            }
        }
        #endregion

        #region FinishedSizeWidthUI

        /// <summary>
        /// 仕上がり用紙指定幅を操作する
        /// </summary>
        /// <value>FinishedSizeWidthUI で指定した数値 </value>
        [DependentProperty("FinishedSizeWidth")]
        public double FinishedSizeWidthUI
        {
            get
            {
                // The finished width is held in CEP and shown in UI units with 2 decimals.
                return ConvertUnitUtility.CepToUiDouble((int)this.Model.FinishedSizeWidth, 2);
            }
            set
            {
                //CEP値変換して、値が変わらなければ無視する。
                if (value == ConvertUnitUtility.CepToUiDouble((int)this.Model.FinishedSizeWidth, 2))
                {
                    // A value that displays the same as the current width is ignored.
                    return;
                }

                // Finished sizes convert with UiToCepTruncate, while sheet sizes use UiToCep.
                this.Model.FinishedSizeWidth = (uint)ConvertUnitUtility.UiToCepTruncate(value);
                UpdateLayoutPreview();
            }
        }
        #endregion

        #region MinFinishedSizeWidth

        /// <summary>
        /// 指定幅の最小値を取得する、ここではプレビュー用に設定
        /// </summary>
        /// <value> FinishedSizeWidthUI で指定できる最小値 </value>
        [DependentProperty("SelectedFinishSize")]
        public double MinFinishedSizeWidth
        {
            get
            {
                // Same structure as the sheet limits. In the continuous-sheet case both engine
                // branches return the same CEP value, and cut-sheet devices use a separate fixed
                // minimum.
                if (PaperSizeInfoHelper.IsCustomSize(this.SelectedFinishSize))
                {
                    if (DeviceInfo.Items[0].IsContinuousSheet)	//Rishiri
                    {
                        switch (DeviceInfo.Items[0].EngineType)
                        {
                            case UPRTStructuresEnum.UPD_ENGINE.DIGIT1:
                            case UPRTStructuresEnum.UPD_ENGINE.DIGIT2:
                            case UPRTStructuresEnum.UPD_ENGINE.DIGIT2PLUS:
                                return double.Parse(InternationalPreference.Current.ConvertCepToUi(43200, 2));
                            default:
                                return double.Parse(InternationalPreference.Current.ConvertCepToUi(43200, 2));
                        }
                    }
                    else
                    {
                        return double.Parse(InternationalPreference.Current.ConvertCepToUi(5669, 2));
                    }
                }
                else
                {
                    // Non-custom finish sizes have no minimum.
                    return 0;
                }
            }
        }
        #endregion

        #region MaxFinishedSizeWidth

        /// <summary>
        /// 指定幅の最大値を取得する、ここではプレビュー用に設定
        /// </summary>
        /// <value> FinishedSizeWidthUI で指定できる最大値 </value>
        [DependentProperty("SelectedFinishSize")]
        public double MaxFinishedSizeWidth
        {
            get
            {
                if (PaperSizeInfoHelper.IsCustomSize(this.SelectedFinishSize))
                {
                    if (DeviceInfo.Items[0].IsContinuousSheet)	//Rishiri
                    {
                        switch (DeviceInfo.Items[0].EngineType)
                        {
                            case UPRTStructuresEnum.UPD_ENGINE.DIGIT1:
                            case UPRTStructuresEnum.UPD_ENGINE.DIGIT2:
                            case UPRTStructuresEnum.UPD_ENGINE.DIGIT2PLUS:
                                return double.Parse(InternationalPreference.Current.ConvertCepToUi(309600, 2));
                            default:
                                return double.Parse(InternationalPreference.Current.ConvertCepToUi(280800, 2));
                        }
                    }
                    else
                    {
                        // PaperSizeLimitBreak again selects between the two cut-sheet maxima.
                        int max = (SystemConfiguration.Current.PaperSizeLimitBreak) ?
                            680315 : 187200;
                        return double.Parse(InternationalPreference.Current.ConvertCepToUi(max, 2));
                    }
                }
                else
                {
                    return uint.MaxValue;
                }
            }
        }
        #endregion

        #region IsEnable_TrimCustomSize

        /// <summary>
        /// ユーザー指定なら有効を返却します。
        /// </summary>
        [DependentProperty("SelectedFinishSize")]
        public bool IsEnable_TrimCustomSize
        {
            get
            {
                // True only for the custom finish size.
                return PaperSizeInfoHelper.IsCustomSize(this.SelectedFinishSize);
            }
        }
        #endregion

        #region IsEnableForeground_TrimCustomSize

        /// <summary>
        /// ユーザー指定ならエネーブルを返却します。
        /// </summary>
        [DependentProperty("SelectedFinishSize")]
        [DependentProperty("ImpositionMode")]
        public System.Windows.Media.Brush IsEnableForeground_TrimCustomSize
        {
            get
            {
                // Index 0 only when imposition is enabled and the finish size is custom.
                int typeIndex = 1;

                if (IsEnable_ImpositionSetting)
                {
                    if (PaperSizeInfoHelper.IsCustomSize(SelectedFinishSize))
                    {
                        typeIndex = 0;
                    }
                }

                return LayoutPropsHelper.CheckForeGroundColor(typeIndex);
            }
        }
        #endregion

        #region FinishedSizeHeightUI

        /// <summary>
        /// 仕上がり用紙指定高さを操作する
        /// </summary>
        /// <value> FinishedSizeHeightUI で指定した数値 </value>
        [DependentProperty("FinishedSizeHeight")]
        public double FinishedSizeHeightUI
        {
            get
            {
                // The finished height is held in CEP and shown in UI units.
                return ConvertUnitUtility.CepToUiDouble((int)this.Model.FinishedSizeHeight, 2);
            }
            set
            {
                //CEP値変換して、値が変わらなければ無視する。
                if (value == ConvertUnitUtility.CepToUiDouble((int)this.Model.FinishedSizeHeight, 2))
                {
                    return;
                }

                // Uses the same truncating conversion as FinishedSizeWidthUI.
                this.Model.FinishedSizeHeight = (uint)ConvertUnitUtility.UiToCepTruncate(value);
                UpdateLayoutPreview();
            }
        }
        #endregion

        #region MinFinishedSizeHeight

        /// <summary>
        /// 指定高さの最小値を取得する、ここではプレビュー用に設定
        /// </summary>
        /// <value> FinishedSizeHeightUI で指定できる最小値 </value>
        [DependentProperty("SelectedFinishSize")]
        public double MinFinishedSizeHeight
        {
            get
            {
                // Same limit selection as MinFinishedSizeWidth, applied to height.
                if (PaperSizeInfoHelper.IsCustomSize(this.SelectedFinishSize))
                {
                    if (DeviceInfo.Items[0].IsContinuousSheet)	//Rishiri
                    {
                        switch (DeviceInfo.Items[0].EngineType)
                        {
                            case UPRTStructuresEnum.UPD_ENGINE.DIGIT1:
                            case UPRTStructuresEnum.UPD_ENGINE.DIGIT2:
                            case UPRTStructuresEnum.UPD_ENGINE.DIGIT2PLUS:
                                return double.Parse(InternationalPreference.Current.ConvertCepToUi(43200, 2));
                            default:
                                return double.Parse(InternationalPreference.Current.ConvertCepToUi(43200, 2));
                        }
                    }
                    else
                    {
                        return double.Parse(InternationalPreference.Current.ConvertCepToUi(5669, 2));
                    }
                }
                else
                {
                    return 0;
                }
            }
        }
        #endregion

        #region MaxFinishedSizeHeight

        /// <summary>
        /// 指定高さの最大値を取得する、ここではプレビュー用に設定
        /// </summary>
        /// <value> FinishedSizeHeightUI で指定できる最大値 </value>
        [DependentProperty("SelectedFinishSize")]
        public double MaxFinishedSizeHeight
        {
            get
            {
                if (PaperSizeInfoHelper.IsCustomSize(this.SelectedFinishSize))
                {
                    if (DeviceInfo.Items[0].IsContinuousSheet)	//Rishiri
                    {
                        switch (DeviceInfo.Items[0].EngineType)
                        {
                            case UPRTStructuresEnum.UPD_ENGINE.DIGIT1:
                            case UPRTStructuresEnum.UPD_ENGINE.DIGIT2:
                            case UPRTStructuresEnum.UPD_ENGINE.DIGIT2PLUS:
                                return double.Parse(InternationalPreference.Current.ConvertCepToUi(504000, 2));
                            default:
                                return double.Parse(InternationalPreference.Current.ConvertCepToUi(439200, 2));
                        }
                    }
                    else
                    {
                        // パラメータ設定に依存
                        int max = (SystemConfiguration.Current.PaperSizeLimitBreak) ?
                            680315 : 374400;
                        // The cut-sheet maximum depends on PaperSizeLimitBreak.
                        return double.Parse(InternationalPreference.Current.ConvertCepToUi(max, 2));
                    }
                }
                else
                {
                    return uint.MaxValue;
                }
            }
        }
        #endregion

        #region MinImpositionMag

        /// <summary>
        /// 面付け倍率の最小値を取得する、ここではプレビュー用に設定
        /// </summary>
        /// <value> ImpositionMagnificationで指定できる最小値(10)</value>
        public double MinImpositionMag
        {
            // Lower bound of FittingMagnificationUI in UI terms. That setter checks the stored
            // value against 100, which is 10 × 10.
            get { return 10; }
        }
        #endregion

        #region MaxImpositionMag

        /// <summary>
        /// 面付け倍率の最大値を取得する、ここではプレビュー用に設定
        /// </summary>
        /// <value> ImpositionMagnificationで指定できる最大値(1000) </value>
        public double MaxImpositionMag
        {
            // Upper bound in UI terms. FittingMagnificationUI's setter checks against 10000, which
            // is 1000 × 10.
            get { return 1000; }
        }
        #endregion

        #region FinishSheetDirection

        /// <summary>
        /// 仕上がり用紙方向を操作する
        /// </summary>
        /// <value> FinishSheetDirection で指定したCOMM_FINISH_SHEET_DIRECTION </value>
        public CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION FinishSheetDirection
        {
            get
            {
                return this.Model.FinishSheetDirection;
            }
            set
            {
                // Direction is stored and the layout recomputed, with no check against
                // FinishSheetDirectionEnable.
                this.Model.FinishSheetDirection = value;
                UpdateLayoutPreview();
            }
        }
        #endregion

        #region FinishedRotate

        /// <summary>
        /// 仕上がり用紙回転を操作する
        /// </summary>
        /// <value> FinishedRotate で指定したCOMM_FINISH_ROTATE </value>
        public CommonInfoEnum.COMM_FINISH_ROTATE FinishedRotate
        {
            get
            {
                return this.Model.FinishedRotate;
            }
            set
            {
                this.Model.FinishedRotate = value;
                UpdateLayoutPreview();
            }
        }
        #endregion

        #region Fitting

        /// <summary>
        /// 面付け倍率をする
        /// </summary>
        /// <value> Fitting で指定したbool</value>
        public bool Fitting
        {
            get
            {
                return this.Model.Fitting;
            }
            set
            {
                // The fitting flag goes straight to the model before the recompute.
                this.Model.Fitting = value;
                UpdateLayoutPreview();
            }
        }
        #endregion

        #region FittingMethod

        /// <summary>
        /// マージンを操作する
        /// </summary>
        /// <value> FittingMethod で指定したCOMM_FITTING </value>
        public CommonInfoEnum.COMM_FITTING FittingMethod
        {
            get
            {
                return this.Model.FittingMethod;
            }
            set
            {
                this.Model.FittingMethod = value;
                UpdateLayoutPreview();
            }
        }
        #endregion

        #region PageSizeErrStop

        /// <summary>
        /// 原稿サイズErrStopを操作する
        /// </summary>
        /// <value> PageSizeErrStop で指定したbool</value>
        public bool PageSizeErrStop
        {
            get
            {
                return this.Model.PageSizeErrStop;
            }
            set
            {
                // Like the other layout toggles, the value is stored and then triggers a
                // recompute.
                this.Model.PageSizeErrStop = value;
                UpdateLayoutPreview();
            }
        }
        #endregion

        #endregion

        #region BleedSize

        /// <summary>
        /// 紙の断裁より外側に出力される余分な面積を操作する
        /// </summary>
        /// <value> BleedSize で指定したString(実際は bleedSizeHorizontal の値が格納されている) </value>
        public double BleedSize
        {
            get
            {
                // The model's bleed is a uint in CEP and is cast to int for the conversion.
                return ConvertUnitUtility.CepToUiDouble((int)this.Model.BleedSize, 2);
            }
            set
            {
                // Converted to CEP first, so the equality and range checks below work in CEP
                // rather than in UI units.
                int val = ConvertUnitUtility.UiToCep(value);

                if (val == this.Model.BleedSize)
                {
                    return;
                }

                // Values outside 0 to 276661 CEP are dropped silently; the model keeps its old
                // bleed and no recompute happens. A negative UI value therefore never reaches the
                // uint cast.
                if (OutOfRange(val, 0, 276661))
                {
                    return;
                }

                this.Model.BleedSize = (uint)val;
                this.UpdateLayoutPreview();
            }
        }
        #endregion

        [DependentProperty("ImpositionMode")]
        [DependentProperty("IsEnable_BleedWidth")]
        public System.Windows.Media.Brush IsEnableForeground_BleedWidth
        {
            // Index 0 only when imposition is enabled and the model allows a bleed width.
            get
            {
                int typeIndex = 1;

                if (IsEnable_ImpositionSetting)
                {
                    if (IsEnable_BleedWidth)
                    {
                        typeIndex = 0;
                    }
                }

                return LayoutPropsHelper.CheckForeGroundColor(typeIndex);
            }
        }

        #region IsEnable_BleedWidth
        /// <summary>
        /// 画像の一部がカバーシートから飛び出している画像は事前面付け処理画面では面付け結果の絵が正常に表示されない。
        /// </summary>
        public bool IsEnable_BleedWidth
        {
            get { return this.Model.IsEnable_BleedWidth; }
            // Assignments are discarded; enablement comes only from the model.
            set
            {
                /* Nothing To Do */
            }
        }
        #endregion

        #region BleedSizeVisibility

        /// <summary>
        /// 断ち幅の Visibility を取得します。
        /// </summary>
        [DependentProperty("BookBind")]
        [DependentProperty("PropsSettingMode")]
        public Visibility BleedSizeVisibility
        {
            get
            {
                // Light-user mode hides the bleed size regardless of the bind.
                if (this.IsProUserMode == false)
                {
                    return Visibility.Collapsed;
                }

                // １セクション目が「カスタム」でない場合
                if (this.IsCategoryOfCustom == false)
                {
                    // In professional mode the field is shown unless the bind's first section is
                    // custom.
                    return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }
        }
        #endregion

        #region IsEnable_FitParam

        /// <summary>
        /// 面付け倍率切り替え用値を透過する
        /// </summary>
        [Obsolete("This Property is Obsolete.")]
        [DependentProperty("Fitting")]
        public bool IsEnable_FitParam
        {
            get
            {
                // Returns the Fitting flag unchanged.
                return this.Model.Fitting;
            }
        }
        #endregion

        #region IsEnable_ErrorOverSize

        /// <summary>
        /// サイズオーバーエラー時に「はみ出しチェック」ボタンが押されたかどうか
        /// </summary>
        public bool IsEnable_ErrorOverSize
        {
            // Constant true.
            get { return true; }
        }
        #endregion

        #region RotationAngle

        /// <summary>
        /// 回転選択を操作する
        /// </summary>
        /// <value> RotationAngle で指定したCOMM_ROTATE </value>
        public string RotationAngle
        {
            get { return this.Model.RotationAngle.ToString(); }
            set
            {
                //String型を列挙型に変換する。
                this.Model.RotationAngle = ImpositionUtil.ToEnum<CommonInfoEnum.COMM_ROTATE>(value);
                // The name from the view has been parsed into COMM_ROTATE; the recompute uses the
                // new angle.
                UpdateLayoutPreview();
            }
        }
        #endregion

        #region PositioningRegiMark
        /// <summary>
        /// 位置決めレジヒョウを操作する
        /// </summary>
        /// <value> PositioningRegiMark で指定したbool </value>
        public bool PositioningRegiMark
        {
            get
            {
                return this.Model.PositioningRegiMark;
            }
            set
            {
                this.Model.PositioningRegiMark = value;
                // Stored first, then the layout is recomputed.
                UpdateLayoutPreview();
            }
        }
        #endregion

        #region IsEnable_PositioningRegiMark

        /// <summary>
        /// 位置決めレジヒョウの有効無効チェック値を透過する
        /// </summary>
        public bool IsEnable_PositioningRegiMark
        {
            get
            {
                // Pass-through from the model; this class adds no condition of its own.
                return this.Model.IsEnable_PositioningRegiMark;
            }
        }
        #endregion

        #region PositioningCropMarkVisibility

        /// <summary>
        /// 位置決めトンボの Visibility を取得します。
        /// </summary>
        public Visibility PositioningCropMarkVisibility
        {
            get
            {
                // ユーザーモードにより、画面表示を制御する
                if (this.IsProUserMode)
                {
                    // Professional users see whatever the model decides, and light users get
                    // Collapsed.
                    return this.Model.PositioningCropMarkVisibility;
                }
                else
                {
                    return Visibility.Collapsed;
                }


            }
        }
        #endregion

        #region FoldRegiMark
        /// <summary>
        /// 折りレジヒョウ（RegiMark_Fold）を操作する
        /// </summary>
        /// <value> VisiblityRegiMark_FoldCheckBox で指定したbool </value>
        public bool FoldRegiMark
        {
            get
            {
                return this.Model.FoldRegiMark;
            }
            set
            {
                this.Model.FoldRegiMark = value;
                // The fold regi mark is stored and the layout recomputed.
                UpdateLayoutPreview();
            }
        }
        #endregion

        #region IsEnable_Fold_CropMark

        /// <summary>
        /// 折りトンボ、折りレジヒョウの有効無効チェック値を透過する
        /// </summary>
        public bool IsEnable_Fold_CropMark
        {
            get
            {
                return this.Model.IsEnable_Fold_CropMark;
            }
        }
        #endregion

        #region FoldRegiMarkVisibility

        /// <summary>
        /// 折りレジヒョウの Visibility を取得します。
        /// </summary>
        public Visibility FoldRegiMarkVisibility
        {
            get
            {
                // ユーザーモードにより、画面表示を制御する
                if (this.IsProUserMode)
                {
                    // Professional users get the model's value, and light users get Collapsed.
                    return this.Model.FoldRegiMarkVisibility;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }
        #endregion

        #region RepeatRegiMark

        /// <summary>
        /// 繰り返しレジヒョウ（RegiMark_Repeat）を操作する
        /// </summary>
        /// <value> RegiMark_RepeatCheckBox で指定したbool </value>
        public bool RepeatRegiMark
        {
            get
            {
                return this.Model.RepeatRegiMark;
            }
            set
            {
                this.Model.RepeatRegiMark = value;
                UpdateLayoutPreview();
            }
        }
        #endregion

        #region IsEnable_Repeat_CropMark

        /// <summary>
        /// 繰り返しトンボ、繰り返しレジヒョウの有効無効チェック値を透過する
        /// </summary>
        public bool IsEnable_Repeat_CropMark
        {
            get
            {
                return this.Model.IsEnable_Repeat_CropMark;
            }
        }
        #endregion

        #region RepeatRegiMarkVisibility

        /// <summary>
        /// 繰り返しレジヒョウの Visibility を取得します。
        /// </summary>
        public Visibility RepeatRegiMarkVisibility
        {
            get
            {
                if (this.IsProUserMode)
                {
                    // Same gating as FoldRegiMarkVisibility: professional mode passes the model's
                    // value through.
                    return this.Model.RepeatRegiMarkVisibility;
                }
                else
                {
                    return Visibility.Collapsed;
                }

            }
        }
        #endregion

        #region BackMark

        /// <summary>
        /// 裏トンボを操作する
        /// </summary>
        /// <value> BackMark で指定したbool </value>
        public bool BackMark
        {
            get
            {
                return this.Model.BackMark;
            }
            set
            {
                this.Model.BackMark = value;
                // Back crop marks are stored and the layout recomputed.
                UpdateLayoutPreview();
            }
        }
        #endregion

        #region IsEnable_Back_Mark

        /// <summary>
        /// 裏トンボの有効無効チェック値を透過する
        /// </summary>
        public bool IsEnable_Back_Mark
        {
            get
            {
                return this.Model.IsEnable_Back_Mark;
            }
        }
        #endregion

        #region BackSignature

        /// <summary>
        /// 裏スケを操作する
        /// </summary>
        /// <value> BackSignature で指定したbool </value>
        public bool BackSignature
        {
            get
            {
                return this.Model.BackSignature; ;
            }
            set
            {
                this.Model.BackSignature = value;
                // Stored first, then the layout is recomputed.
                UpdateLayoutPreview();
            }
        }
        #endregion

        #region IsEnable_Back_Signature

        /// <summary>
        /// 裏スケの有効無効チェック値を透過する
        /// </summary>
        public bool IsEnable_Back_Signature
        {
            get
            {
                return this.Model.IsEnable_Back_Signature;
            }
        }
        #endregion

        #region BackMarkVisibility

        /// <summary>
        /// 裏トンボ系マークのVisibilityを返却する。
        /// </summary>
        /// <returns>リッシリもしくはｽﾀﾝﾀﾞｰﾄﾞなら</returns>
        public Visibility BackMarkVisibility
        {
            get
            {
                // リッシリの場合は、非表示にする
                // ユーザーモードにより、画面表示を制御する
                if (this.IsProUserMode == false || this.IsRishiri)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    // Returned only for professional users on cut-sheet devices. Light mode or a
                    // continuous-sheet device hides the back marks regardless of the model.
                    return this.Model.BackMarkVisibility;
                }
            }
        }
        #endregion

        #region ImpositionJobInformation

        /// <summary>
        /// 面付けジョブ情報を操作する
        /// </summary>
        /// <value> ImpositionJobInformation で指定したbool </value>
        public bool ImpositionJobInformation
        {
            get
            {
                return this.Model.ImpositionJobInformation;
            }
            set
            {
                this.Model.ImpositionJobInformation = value;
                // The job information toggle is stored and the layout recomputed.
                UpdateLayoutPreview();
            }
        }
        #endregion

        #region IsEnable_ImpositionJobInformation

        /// <summary>
        /// 面付けジョブ情報の有効無効チェック値を透過する
        /// </summary>
        public bool IsEnable_ImpositionJobInformation
        {
            get
            {
                return this.Model.IsEnable_ImpositionJobInformation;
            }
        }
        #endregion

        #region MarkAddJobInfomationVisibility

        /// <summary>
        /// ジョブ情報付加、台割り位置 ページ情報付加 の Visibility を取得します。
        /// </summary>
        public Visibility MarkAddJobInfomationVisibility
        {
            get
            {
                // リッシリの場合は、非表示にする
                // ユーザーモードにより、画面表示を制御する
                if (this.IsProUserMode == false || this.IsRishiri)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    // Same gating as BackMarkVisibility: professional mode on a cut-sheet device
                    // passes the model's value through.
                    return this.Model.MarkAddJobInfomationVisibility;
                }
            }
        }
        #endregion

        #region AddmarkPrintPageNumberOutsideTrimVisibility

        /// <summary>
        /// ページ番号印刷の Visibility を取得します。
        /// </summary>
        public Visibility AddmarkPrintPageNumberOutsideTrimVisibility
        {
            get
            {
                // リッシリの場合は、非表示にする
                // ユーザーモードにより、画面表示を制御する
                if (this.IsProUserMode == false || this.IsRishiri)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    // The page number option follows the same professional-mode and cut-sheet
                    // gating.
                    return this.Model.AddmarkPrintPageNumberOutsideTrimVisibility;
                }
            }
        }
        #endregion

        #region BarcodeCutMarkShowDialog

        /// <summary>
        /// バーコードカットマーク設定ダイアログを表示する
        /// </summary>
        public ICommand BarcodeCutMarkShowDialog
        {
            get
            {
                if (this._barcodeCutMarkShow == null)
                {
                    // Built once. The dialog factory receives the model itself, so the dialog
                    // works on this model's barcode and cut mark settings. CanExecute is constant
                    // true.
                    this._barcodeCutMarkShow = new DelegateCommand<object>((p) =>
                  {
                      var factory = new BarcodeEditFactory(Model);
                      factory.ShowDialog();
                  }, (p) =>
                  {
                      return true;
                  }
                   );
                }
                return _barcodeCutMarkShow;
            }
        }
        #endregion

        #region BarcodeCutMarkIcon

        /// <summary>
        /// バーコードカットマークのITEM設定用Imageアイコンを取得する
        /// </summary>
        [DependentProperty("ImpositionMode")]
        public BitmapImage BarcodeCutMarkIcon
        {
            get
            {
                // Either flag selects the ON icon. Both images are looked up by key in the
                // application resources and cast to BitmapImage.
                if (this.Model.Barcode || this.Model.CutMark)
                {
                    return (BitmapImage)System.Windows.Application.Current.Resources["Icon_BarcodeCutMark_ON"];
                }
                return (BitmapImage)System.Windows.Application.Current.Resources["Icon_BarcodeCutMark_OFF"];
            }
        }
        #endregion

        #region IsEnable_BarcodeCutMarkPrintSide
        public bool IsEnable_BarcodeCutMarkPrintSide
        {
            get
            {
                // Returns false only when the bind is neither booklet nor special, and in addition
                // is neither normal nor gang-up or has Duplex equal to Simplex. Examples: a
                // booklet bind gives true whatever Duplex is; a normal bind gives true when Duplex
                // differs from Simplex and false when they match.
                if (BookBindingEnumExtension.IsBookletBind(this.BookBind) == false
                    && BookBindingEnumExtension.IsSpecialBookBind(this.BookBind) == false)
                {
                    if ((BookBindingEnumExtension.IsNormalBookBind(this.BookBind) == false
                        && BookBindingEnumExtension.IsGangUpBookBind(this.BookBind) == false)//ノーマル or 台割りでないなら
                        || Duplex == Simplex) //出力面が片面なら
                    {
                        return false;
                    }
                }

                return true;
            }
        }
        #endregion

        #region BarcodeContet

        /// <summary>
        /// バーコード内容を操作する
        /// </summary>
        /// <value> BarcodeContet で指定した int型 UI表示：COMM_BARCODE_CONTENT_MAX_BYTE </value>
        public string BarcodeContet
        {
            get
            {
                return this.Model.BarcodeContet;
            }
            set
            {
                // Barcode content is written without a layout recompute.
                this.Model.BarcodeContet = value;
            }
        }
        #endregion

        #region BarcodeTextPrint

        /// <summary>
        /// バーコード下テキスト印刷選択を操作する
        /// </summary>
        /// <value> BarcodeTextPrint で指定したbool </value>
        public bool BarcodeTextPrint
        {
            get
            {
                return this.Model.BarcodeTextPrint;
            }
            set
            {
                // The text-print flag is also written without a recompute.
                this.Model.BarcodeTextPrint = value;
            }
        }
        #endregion

        #region IsEnable_BarcodeUI

        /// <summary>
        /// バーコードに関するUI制御有効無効を返却する
        /// </summary>
        [DependentProperty("SelectedBarcodeCutMarkPrinting")]
        [DependentProperty("ImpositionMode")]
        public bool IsEnable_BarcodeUI
        {
            get
            {
                // Enabled exactly when the model prints a barcode. Imposition mode is not
                // consulted here, only in the foreground brush.
                if (Model.Barcode == false)
                {
                    return false;
                }

                return true;
            }
        }
        #endregion

        #region IsEnableForeground_BarcodeUI

        /// <summary>
        /// バーコードに関するUI制御色を返却する
        /// </summary>
        [DependentProperty("SelectedBarcodeCutMarkPrinting")]
        [DependentProperty("ImpositionMode")]
        public System.Windows.Media.Brush IsEnableForeground_BarcodeUI
        {
            get
            {
                int typeIndex = 1;

                // Uses the model's IsEnable_ImpositionSetting rather than this class's property of
                // the same name, which parses the mode string.
                if (Model.IsEnable_ImpositionSetting)
                {
                    if (IsEnable_BarcodeUI)
                    {
                        typeIndex = 0;
                    }
                }

                return LayoutPropsHelper.CheckForeGroundColor(typeIndex);
            }
        }
        #endregion

        #region BarcodeCutMark_Unitlbl

        /// <summary>
        /// UI上の単位を返却する
        /// </summary>
        public string BarcodeCutMark_Unitlbl
        {
            get
            {
                // Wraps the unit in parentheses; unit text U becomes "(U)".
                return "(" + InternationalPreference.Current.CurrentUnit + ")";
            }
        }
        #endregion

        #region BarcodeOffsetX

        /// <summary>
        /// バーコード横オフセットを操作する
        /// </summary>
        /// <value> バーコード横オフセットで指定した double型 </value>
        public double BarcodeOffsetX
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble(this.Model.BarcodeOffsetX, 2);
            }
            set
            {
                double val = value;

                // The equality check is made in UI units against the displayed value.
                // BarcodeOffsetX is already an int, so it is converted without a cast.
                if (val == ConvertUnitUtility.CepToUiDouble(this.Model.BarcodeOffsetX, 2))
                {
                    return;
                }

                // Input outside MinBarCodeCutMarkOffset to MaxBarCodeCutMarkOffset, both in UI
                // units, is dropped and the model stays unchanged.
                if (OutOfRange(val, this.MinBarCodeCutMarkOffset, this.MaxBarCodeCutMarkOffset))
                {
                    return;
                }

                // Barcode and cut mark offsets are stored without UpdateLayoutPreview, so no
                // recompute follows.
                this.Model.BarcodeOffsetX = ConvertUnitUtility.UiToCep(val);
            }
        }
        #endregion

        #region BarcodeOffsetY

        /// <summary>
        /// バーコード縦オフセットを操作する
        /// </summary>
        /// <value> バーコード縦オフセットで指定した double型 </value>
        public double BarcodeOffsetY
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble(this.Model.BarcodeOffsetY, 2);
            }
            set
            {
                double val = value;
                if (val == ConvertUnitUtility.CepToUiDouble(this.Model.BarcodeOffsetY, 2))
                {
                    return;
                }

                // The vertical offset uses the same UI-unit bounds as the horizontal one.
                if (OutOfRange(val, this.MinBarCodeCutMarkOffset, this.MaxBarCodeCutMarkOffset))
                {
                    return;
                }

                this.Model.BarcodeOffsetY = ConvertUnitUtility.UiToCep(val);
            }
        }
        #endregion

        #region IsEnable_CutMarkUI

        /// <summary>
        /// カットマークに関するUI制御有効無効を返却する
        /// </summary>
        [DependentProperty("SelectedBarcodeCutMarkPrinting")]
        [DependentProperty("ImpositionMode")]
        public bool IsEnable_CutMarkUI
        {
            get
            {
                // Enabled exactly when the model prints cut marks.
                if (Model.CutMark == false)
                {
                    return false;
                }

                return true;
            }
        }
        #endregion

        #region IsEnableForeground_CutMarkUI

        /// <summary>
        /// カットマークに関するUI制御色を返却する
        /// </summary>
        [DependentProperty("SelectedBarcodeCutMarkPrinting")]
        [DependentProperty("ImpositionMode")]
        public System.Windows.Media.Brush IsEnableForeground_CutMarkUI
        {
            get
            {
                // Like the barcode brush, this reads the model's imposition-enabled flag directly.
                int typeIndex = 1;

                if (Model.IsEnable_ImpositionSetting)
                {
                    if (IsEnable_CutMarkUI)
                    {
                        typeIndex = 0;
                    }
                }

                return LayoutPropsHelper.CheckForeGroundColor(typeIndex);
            }
        }
        #endregion

        #region CutMarkWidth

        /// <summary>
        /// カットマーク幅を操作する
        /// </summary>
        /// <value> カットマーク幅で指定した double型 </value>
        public double CutMarkWidth
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble(this.Model.CutMarkWidth, 2);
            }
            set
            {
                double val = value;

                if (val == ConvertUnitUtility.CepToUiDouble(this.Model.CutMarkWidth, 2))
                {
                    return;
                }

                // Cut mark size is limited by MinCutMarkSize and MaxCutMarkSize, not by the offset
                // bounds.
                if (OutOfRange(val, this.MinCutMarkSize, this.MaxCutMarkSize))
                {
                    return;
                }

                this.Model.CutMarkWidth = ConvertUnitUtility.UiToCep(val);
            }
        }
        #endregion

        #region CutMarkHeight

        /// <summary>
        /// カットマーク高さを操作する
        /// </summary>
        /// <value> カットマーク高さで指定した double型 </value>
        public double CutMarkHeight
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble(this.Model.CutMarkHeight, 2);
            }
            set
            {
                double val = value;

                if (val == ConvertUnitUtility.CepToUiDouble(this.Model.CutMarkHeight, 2))
                {
                    return;
                }

                if (OutOfRange(val, this.MinCutMarkSize, this.MaxCutMarkSize))
                {
                    return;
                }

                // Cut mark sizes, like offsets, reach the model without a recompute.
                this.Model.CutMarkHeight = ConvertUnitUtility.UiToCep(val);
            }
        }
        #endregion

        #region CutMarkOffsetY

        /// <summary>
        /// カットマーク縦オフセットを操作する
        /// </summary>
        /// <value> カットマーク縦オフセットで指定した double型 </value>
        public double CutMarkOffsetY
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble(this.Model.CutMarkOffsetY, 2);
            }
            set
            {
                double val = value;
                if (val == ConvertUnitUtility.CepToUiDouble(this.Model.CutMarkOffsetY, 2))
                {
                    return;
                }

                // Cut mark offsets share the barcode offset bounds.
                if (OutOfRange(val, this.MinBarCodeCutMarkOffset, this.MaxBarCodeCutMarkOffset))
                {
                    return;
                }

                this.Model.CutMarkOffsetY = ConvertUnitUtility.UiToCep(val);
            }
        }
        #endregion

        #region CutMarkOffsetX

        /// <summary>
        /// カットマーク横オフセットを操作する
        /// </summary>
        /// <value> カットマーク横オフセットで指定した double型 </value>
        public double CutMarkOffsetX
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble(this.Model.CutMarkOffsetX, 2);
            }
            set
            {
                double val = value;

                if (val == ConvertUnitUtility.CepToUiDouble(this.Model.CutMarkOffsetX, 2))
                {
                    return;
                }

                if (OutOfRange(val, this.MinBarCodeCutMarkOffset, this.MaxBarCodeCutMarkOffset))
                {
                    return;
                }

                this.Model.CutMarkOffsetX = ConvertUnitUtility.UiToCep(val);
            }
        }
        #endregion

        #region OffsetRangeLabel

        /// <summary>
        /// バーコード・カットマークのオフセットの入力可能範囲のラベルを返却する
        /// </summary>
        public string OffsetRangeLabel
        {
            get
            {
                // Bounds are formatted with "f2"; 0 and 12.5 give "(0.00 - 12.50)".
                return "(" + this.MinBarCodeCutMarkOffset.ToString("f2") + " - " + this.MaxBarCodeCutMarkOffset.ToString("f2") + ")";
            }
        }
        #endregion

        #region CutMarkSizeRangeLabel

        /// <summary>
        /// カットマークの入力可能範囲のラベルを返却する
        /// </summary>
        public string CutMarkSizeRangeLabel
        {
            get
            {
                // Same label format as OffsetRangeLabel, using the cut mark size bounds.
                return "(" + this.MinCutMarkSize.ToString("f2") + " - " + this.MaxCutMarkSize.ToString("f2") + ")";
            }
        }
        #endregion

        #region MinBarCodeCutMarkOffset

        /// <summary>
        /// 指定オフセットの最小値
        /// </summary>
        /// <value> 指定できる最小値(0inch) </value>
        public double MinBarCodeCutMarkOffset
        {
            // Each read converts a fixed CEP constant into the current unit, so the bound follows
            // unit changes without being stored.
            get
            {
                // 印刷生成属性に依存しない
                return double.Parse(InternationalPreference.Current.ConvertCepToUi(0, 2));
            }
        }
        #endregion

        #region MaxBarCodeCutMarkOffset

        /// <summary>
        /// 指定オフセットの最大値
        /// </summary>
        /// <value> 指定できる最大値(27.6661inch等) </value>
        public double MaxBarCodeCutMarkOffset
        {
            // Fixed CEP upper bound shared by barcode and cut mark offsets, converted on every
            // read.
            get
            {
                // 印刷生成属性に依存しない
                return double.Parse(InternationalPreference.Current.ConvertCepToUi(276661, 2));
            }
        }
        #endregion

        #region MinCutMarkSize

        /// <summary>
        /// カットマークサイズの最小値
        /// </summary>
        /// <value> 指定できる最小値(0.2835inch等) </value>
        public double MinCutMarkSize
        {
            // Cut mark size lower bound, converted from CEP on each read.
            get
            {
                // 印刷生成属性に依存しない
                return double.Parse(InternationalPreference.Current.ConvertCepToUi(2835, 2));
            }
        }
        #endregion

        #region MaxCutMarkSize

        /// <summary>
        /// カットマークサイズの最大値
        /// </summary>
        /// <value> 指定できる最大値(1.1339inch) </value>
        public double MaxCutMarkSize
        {
            // Cut mark size upper bound, converted the same way.
            get
            {
                // 印刷生成属性に依存しない
                return double.Parse(InternationalPreference.Current.ConvertCepToUi(11339, 2));
            }
        }
        #endregion

        #region BarcodeCutMarkPrintSide

        /// <summary>
        /// バーコードカットマーク印刷面(BarcodeCutMarkPrintSide)を操作する
        /// </summary>
        /// <value> BarcodeCutMarkPrintSide で指定した COMM_BARCODE_CUTMARK_PRINT_SIDE </value>
        public CommonInfoEnum.COMM_BARCODE_CUTMARK_PRINT_SIDE BarcodeCutMarkPrintSide
        {
            get
            {
                return this.Model.BarcodeCutMarkPrintSide;
            }
            set
            {
                // The print side is written and announced directly, without a layout recompute.
                this.Model.BarcodeCutMarkPrintSide = value;
                this.OnPropertyChanged("BarcodeCutMarkPrintSide");
            }
        }
        #endregion

        #region SelectedBarcodeCutMarkPrinting

        /// <summary>
        /// バーコードカットマーク印刷(BarcodeCutMarkPrinting)を操作する
        /// </summary>
        /// <value> BarcodeCutMarkPrintingで指定した COMM_BARCODE_CUTMARK_PRINT </value>
        public string SelectedBarcodeCutMarkPrinting
        {
            get
            {
                // The selection is derived from the two model flags rather than stored. Barcode
                // only, cut mark only, both and neither map to BARCODE, CUTMARK, BARCODE_CUTMARK
                // and NONE.
                if (this.Model.Barcode && !this.Model.CutMark)
                {
                    return CommonInfoEnum.COMM_BARCODE_CUTMARK_PRINT.BARCODE.ToString();
                }
                if (!this.Model.Barcode && this.Model.CutMark)
                {
                    return CommonInfoEnum.COMM_BARCODE_CUTMARK_PRINT.CUTMARK.ToString();
                }
                if (this.Model.Barcode && this.Model.CutMark)
                {
                    return CommonInfoEnum.COMM_BARCODE_CUTMARK_PRINT.BARCODE_CUTMARK.ToString();
                }
                return CommonInfoEnum.COMM_BARCODE_CUTMARK_PRINT.NONE.ToString();
            }
            set
            {
                // The parsed enum is kept in the field for the switch below.
                this.selectedBarcodeCutMarkPrinting = ImpositionUtil.ToEnum<CommonInfoEnum.COMM_BARCODE_CUTMARK_PRINT>(value);

                // Each case sets both flags, so the getter reproduces the chosen value. A value
                // matching none of the four cases leaves both flags as they were.
                switch (this.selectedBarcodeCutMarkPrinting)
                {
                    case CommonInfoEnum.COMM_BARCODE_CUTMARK_PRINT.NONE: //印刷なし
                        this.Model.Barcode = false;
                        this.Model.CutMark = false;
                        // バーコード設定、カットマーク設定は、Definition側で強制的に初期化するので何もしない
                        break;

                    case CommonInfoEnum.COMM_BARCODE_CUTMARK_PRINT.BARCODE: //バーコードを印刷
                        this.Model.Barcode = true;
                        this.Model.CutMark = false;
                        break;

                    case CommonInfoEnum.COMM_BARCODE_CUTMARK_PRINT.CUTMARK: //カットマークを印刷
                        this.Model.Barcode = false;
                        this.Model.CutMark = true;
                        break;

                    case CommonInfoEnum.COMM_BARCODE_CUTMARK_PRINT.BARCODE_CUTMARK: //バーコード＋カットマークを印刷
                        this.Model.Barcode = true;
                        this.Model.CutMark = true;
                        break;
                }

                // Announced explicitly. IsEnable_BarcodeUI, IsEnable_CutMarkUI and their brushes
                // carry DependentProperty tags on this name.
                this.OnPropertyChanged("SelectedBarcodeCutMarkPrinting");
            }
        }
        #endregion

        #region SelectedBarcodeCutMarkOrigin
        public string SelectedBarcodeCutMarkOrigin
        {
            get
            {
                return this.Model.BarcodeCutMarkOrigin.ToString();
            }
            set
            {
                // The origin is stored and announced with no recompute.
                this.Model.BarcodeCutMarkOrigin = ImpositionUtil.ToEnum<CommonInfoEnum.COMM_BARCODE_CUTMARK_ORIGIN>(value);
                this.OnPropertyChanged("SelectedBarcodeCutMarkOrigin");
            }
        }
        #endregion

        #region ImpositionColorPatch

        /// <summary>
        /// カラーパッチ印刷を操作する
        /// </summary>
        /// <value> ImpositionColorPatch で指定したbool </value>
        public bool ImpositionColorPatch
        {
            get
            {
                return this.Model.ImpositionColorPatch;
            }
            set
            {
                // Color patch printing is stored and the layout recomputed.
                this.Model.ImpositionColorPatch = value;
                UpdateLayoutPreview();
            }
        }
        #endregion

        #region IsEnable_ColorStrip

        /// <summary>
        /// カラーパッチの有効無効チェック値を透過する
        /// </summary>
        public bool IsEnable_ColorStrip
        {
            get
            {
                return this.Model.IsEnable_ColorStrip;
            }
        }
        #endregion

        #region PrintPageNumberOutsideTrim

        /// <summary>
        /// ページ番号印刷を操作する(マーク -> ジョブ情報付加 -> ページ番号印刷)
        /// </summary>
        /// <value> PrintPageNumberOutsideTrim で指定したbool </value>
        public bool PrintPageNumberOutsideTrim
        {
            get
            {
                return this.Model.PrintPageNumberOutsideTrim;
            }
            set
            {
                this.Model.PrintPageNumberOutsideTrim = value;
                // Page number printing is stored and the layout recomputed.
                UpdateLayoutPreview();
            }
        }
        #endregion

        #region OutsideTrim

        /// <summary>
        /// ページ番号印刷の有効無効チェック値を透過する
        /// </summary>
        public bool OutsideTrim
        {
            get
            {
                return this.Model.OutsideTrim;
            }
        }
        #endregion

        #region CropRegiMark

        /// <summary>
        /// トンボ印刷(CropRegiMark)を操作する
        /// </summary>
        /// <value> CropRegiMark で指定したbool </value>
        public bool CropRegiMark
        {
            get
            {
                return this.Model.CropRegiMark;
            }
            set
            {
                this.Model.CropRegiMark = value;
                // The crop mark flag is stored and the layout recomputed. Several enablement
                // properties carry DependentProperty tags on CropRegiMark.
                UpdateLayoutPreview();
            }
        }
        #endregion

        #region CropRegiMarkType

        /// <summary>
        /// トンボ位置設定を操作する
        /// </summary>
        /// <value> CropRegiMarkType で指定したString </value>
        public string CropRegiMarkType
        {
            get
            {
                return this.Model.CropRegiMarkType.ToString();
            }
            set
            {
                // After the type changes, each tombo offset outside the offset bounds is moved to
                // the nearest bound. The comparisons use UI values and the writes use CEP.
                this.Model.CropRegiMarkType = ImpositionUtil.ToEnum<CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE>(value);
                if (this.TomboMarkOffsetX > this.MaxTomboMarkOffset)
                {
                    this.Model.TomboMarkOffsetX = ConvertUnitUtility.UiToCep(this.MaxTomboMarkOffset);
                };
                if (this.TomboMarkOffsetX < this.MinTomboMarkOffset)
                {
                    this.Model.TomboMarkOffsetX = ConvertUnitUtility.UiToCep(this.MinTomboMarkOffset);
                };
                if (this.TomboMarkOffsetY > this.MaxTomboMarkOffset)
                {
                    this.Model.TomboMarkOffsetY = ConvertUnitUtility.UiToCep(this.MaxTomboMarkOffset);
                };
                if (this.TomboMarkOffsetY < this.MinTomboMarkOffset)
                {
                    this.Model.TomboMarkOffsetY = ConvertUnitUtility.UiToCep(this.MinTomboMarkOffset);
                };

                // One recompute covers the type change and any offset adjustment.
                UpdateLayoutPreview();
            }
        }
        #endregion

        #region CropPage

        /// <summary>
        /// トンボ印刷(CropPage)を操作する
        /// </summary>
        /// <value> CropPage で指定したbool </value>
        public bool CropPage
        {
            get
            {
                // The UI flag is the inverse of the model's CropPage, so true here means the
                // model's CropPage is false.
                return !this.Model.CropPage;	// trueを指定されたら、背景を印刷する、falseならばページをクロップ
            }
            set
            {
                // Inverted again on write, so the round trip is consistent: writing true stores
                // false.
                this.Model.CropPage = !value;
                UpdateLayoutPreview();
            }
        }
        #endregion

        #region IsEnable_CropMark

        /// <summary>
        /// トンボ印刷の有効無効チェック値を透過する
        /// </summary>
        public bool IsEnable_CropMark
        {
            get
            {
                // Pass-through from the model. Several crop mark enablement properties start from
                // this flag.
                return this.Model.IsEnable_CropMark;
            }
        }
        #endregion

        #region RegiMarkVisibility

        /// <summary>
        /// レジマークの表示・非表示を制御する
        /// </summary>
        [DependentProperty("BookBind")]
        [DependentProperty("PropsSettingMode")]
        public Visibility RegiMarkVisibility
        {
            get
            {
                // Same gating as BleedSizeVisibility: professional mode and a first section that
                // is not custom.
                if (this.IsProUserMode == false)
                {
                    return Visibility.Collapsed;
                }

                // １セクション目が「カスタム」でない場合
                if (this.IsCategoryOfCustom == false)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }
        #endregion

        #region IsEnable_CropMark_Type

        /// <summary>
        /// 「トンボ位置設定」の有効無効チェック値を透過する
        /// </summary>
        [DependentProperty("CropRegiMark")]
        public bool IsEnable_CropMark_Type
        {
            get
            {
                // The crop mark type is enabled only when crop marks are allowed and CropRegiMark
                // is on.
                if (IsEnable_CropMark == false)
                {
                    return false;
                }
                else
                {
                    return CropRegiMark;
                }
            }
        }
        #endregion

        #region IsEnable_CropPage

        /// <summary>
        /// 「ペーパー内トンボ印刷」の有効無効チェック値を透過する
        /// </summary>
        /// <returns>小冊子の綴じ方以外の場合は、常にFalse</returns>
        [DependentProperty("BookBind")]
        [DependentProperty("CropRegiMark")]
        public bool IsEnable_CropPage
        {
            get
            {
                BookBindingEnum.Method bookBind = (BookBindingEnum.Method)this.BookBind;
                if (IsEnable_CropMark == false)
                {
                    return false;
                }

                // On top of the IsEnable_CropMark and CropRegiMark conditions, only
                // booklet-category binds enable this option.
                if (bookBind.CategoryOf(BookBindingEnum.Category.Booklet) == false)
                {
                    return false;
                }
                else
                {
                    return CropRegiMark;
                }
            }
        }
        #endregion

        #region IsEnable_Printing_Surface

        /// <summary>
        /// 印刷面、各種マークの印刷面の有効無効チェック値を透過する
        /// </summary>
        [DependentProperty("BookBind")]
        [DependentProperty("BindTemplate")]
        [DependentProperty("BindOrientation")]
        [DependentProperty("CropRegiMark")]
        [DependentProperty("PositioningRegiMark")]
        [DependentProperty("FoldRegiMark")]
        [DependentProperty("RepeatRegiMark")]
        public bool IsEnable_Printing_Surface
        {
            get
            {
                // Pass-through. The DependentProperty tags list the bind and mark settings that
                // feed the model's decision.
                return this.Model.IsEnable_Printing_Surface;
            }
        }
        #endregion

        #region PrintingSurfaceVisibility

        /// <summary>
        /// 印刷面指定部分の Visibility を取得します。
        /// </summary>
        public Visibility PrintingSurfaceVisibility
        {
            get
            {
                // Professional users see the model's value, and light users get Collapsed.
                return (IsProUserMode ? Model.PrintingSurfaceVisibility : Visibility.Collapsed);
            }
        }
        #endregion

        #region IsEnable_TomboMark_PositionMode

        /// <summary>
        /// トンボ位置設定項目を表示するかを判定
        /// </summary>
        [DependentProperty("BookBind")]
        [DependentProperty("PropsSettingMode")]
        [DependentProperty("CropRegiMark")]
        [DependentProperty("CropRegiMarkType")]
        [DependentProperty("IsEnable_CropMark")]
        [DependentProperty("RegiMarkVisibility")]
        public bool IsEnable_TomboMark_PositionMode
        {
            get
            {
                // All five conditions must hold: crop marks are allowed, the regi mark area is
                // visible, crop marks are on, the CUSTOM_MARK type is chosen, and the model's
                // position-mode flag is set.
                return (this.IsEnable_CropMark && this.RegiMarkVisibility == Visibility.Visible && this.CropRegiMark && this.Model.CropRegiMarkType == CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE.CUSTOM_MARK && this.Model.IsEnable_TomboMark_PositionMode);
            }
        }
        #endregion

        #region MinTomboMarkOffset

        /// <summary>
        /// 指定オフセットの最小値
        /// </summary>
        /// <value> TomboMarkOffsetYで指定できる最小値(-27.6661inch等)</value>
        [DependentProperty("CropRegiMarkType")]
        public double MinTomboMarkOffset
        {
            get
            {
                // A negative bound of the same magnitude as MaxTomboMarkOffset, so offsets can
                // move in either direction.
                return double.Parse(InternationalPreference.Current.ConvertCepToUi(-276661, 2));
            }
        }
        #endregion

        #region MaxTomboMarkOffset

        /// <summary>
        /// 指定オフセットの最大値
        /// </summary>
        /// <value> TomboMarkOffsetYで指定できる最大値(27.6661inch等) </value>
        [DependentProperty("CropRegiMarkType")]
        public double MaxTomboMarkOffset
        {
            get
            {
                return double.Parse(InternationalPreference.Current.ConvertCepToUi(276661, 2));
            }
        }
        #endregion

        #region TomboMarkOffsetX

        /// <summary>
        /// トンボマーク横オフセットを操作する
        /// </summary>
        /// <value>トンボマーク横オフセットで指定した double型 </value>
        [DependentProperty("TomboMarkOffsetX")]
        public double TomboMarkOffsetX
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble(this.Model.TomboMarkOffsetX, 2);
            }
            set
            {
                // Converted to CEP before the equality check, so two UI values that convert to the
                // same CEP value count as unchanged.
                int val = ConvertUnitUtility.UiToCep(value);

                if (val == this.Model.TomboMarkOffsetX)
                {
                    return;
                }

                //上限と下限はUIに設定済みのため、値チェックはしない。
                this.Model.TomboMarkOffsetX = val;
                // CropRegiMarkType's setter pulls existing offsets back inside the bounds.
                UpdateLayoutPreview();
            }
        }
        #endregion

        #region TomboMarkOffsetY

        /// <summary>
        /// トンボマーク縦オフセットを操作する
        /// </summary>
        /// <value>トンボマーク縦オフセットで指定した double型 </value>
        [DependentProperty("TomboMarkOffsetY")]
        public double TomboMarkOffsetY
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble(this.Model.TomboMarkOffsetY, 2);
            }
            set
            {
                // Vertical offset follows the same CEP conversion and equality check as the
                // horizontal one.
                int val = ConvertUnitUtility.UiToCep(value);

                if (val == this.Model.TomboMarkOffsetY)
                {
                    return;
                }

                //上限と下限はUIに設定済みのため、値チェックはしない。
                this.Model.TomboMarkOffsetY = val;
                UpdateLayoutPreview();
            }
        }
        #endregion

        #region SpinOffsetCheck

        /// <summary>
        /// 指定オフセットの範囲内かを判定
        /// </summary>
        [DependentProperty("TomboMarkPositionMode")]
        public bool OffsetEnableCheck
        {
            get
            {
                // Any position mode other than 0 enables the offset fields.
                if (this.TomboMarkPositionMode == 0) return false;
                return true;
            }
        }
        #endregion

        #region AllSignaturesVisibility

        /// <summary>
        /// 全面スケの表示・非表示を制御する
        /// </summary>
        public Visibility AllSignaturesVisibility
        {
            get
            {
                // Professional users get the model's value, and light users get Collapsed.
                return IsProUserMode ? Model.AllSignaturesVisibility : Visibility.Collapsed;
            }
        }
        #endregion

        #region CropMarkBrush

        /// <summary>
        /// トンボ位置設定タイトルのEnableForegroundを返却
        /// </summary>
        [DependentProperty("ImpositionMode")]
        [DependentProperty("CropRegiMark")]
        public System.Windows.Media.Brush IsEnable_CropMark_Title
        {
            get
            {
                // Index 0 only when imposition is enabled and the crop mark type is enabled.
                int typeIndex = 1;

                if (IsEnable_ImpositionSetting)
                {
                    if (IsEnable_CropMark_Type)
                    {
                        typeIndex = 0;
                    }
                }

                return LayoutPropsHelper.CheckForeGroundColor(typeIndex);
            }
        }
        #endregion

        #region BackSignatureFontSize

        /// <summary>
        /// 裏スケの文字サイズ
        /// </summary>
        /// <returns>裏スケの文字サイズ</returns>
        public uint BackSignatureFontSize
        {
            get
            {
                return this.Model.BackSignatureFontSize;
            }
            set
            {
                this.Model.BackSignatureFontSize = value;
                // The font size is stored unchecked and triggers a recompute.
                UpdateLayoutPreview();
            }
        }
        #endregion

        #region IsEnable_FontSizeOne

        /// <summary>
        /// 裏スケ文字の有効を返却
        /// </summary>
        /// <returns>有効ならTrue、否ならFalse</returns>
        [DependentProperty("BackSignature")]
        [DependentProperty("IsEnable_Back_Signature")]
        public bool IsEnable_FontSizeOne
        {
            get
            {
                // Requires the back signature option to be allowed and switched on.
                if (this.IsEnable_Back_Signature == false)
                {
                    return false;
                }
                return BackSignature;
            }
        }
        #endregion 

        #region IsEnable_FontSizeOne_Title

        /// <summary>
        /// 文字サイズ１の表示色を返却
        /// </summary>
        /// <returns>面付起動起動中かつEnable_FontSizeOneならTrue、それ以外DarkGray</returns>
        [DependentProperty("IsEnable_Back_Signature")]
        [DependentProperty("ImpositionMode")]
        [DependentProperty("BackSignature")]
        public System.Windows.Media.Brush IsEnable_FontSizeOne_Title
        {
            get
            {
                // Index 0 only when imposition is enabled and the back signature font size is
                // enabled.
                int typeIndex = 1;

                if (IsEnable_ImpositionSetting)
                {
                    if (IsEnable_FontSizeOne)
                    {
                        typeIndex = 0;
                    }
                }

                return LayoutPropsHelper.CheckForeGroundColor(typeIndex);
            }
        }
        #endregion

        #region JobInformationFontSize

        /// <summary>
        /// ジョブ情報・ページ情報の文字サイズを取得する
        /// </summary>
        /// <returns>ジョブ情報付加、ページ情報付加の文字サイズ</returns>
        public uint JobInformationFontSize
        {
            get
            {
                return this.Model.JobInformationFontSize;
            }
            set
            {
                this.Model.JobInformationFontSize = value;
                // Stored unchecked, like BackSignatureFontSize, followed by a recompute.
                UpdateLayoutPreview();
            }
        }
        #endregion

        #region IsEnable_FontSizeTwo

        /// <summary>
        /// 文字サイズ２使用可否を返却
        /// </summary>
        /// <returns>文字サイズ２を使用可ならTrue、不可ならFalse</returns>
        [DependentProperty("ImpositionJobInformation")]
        public bool IsEnable_FontSizeTwo
        {
            get
            {
                // Follows the job information toggle directly.
                return ImpositionJobInformation;
            }
        }
        #endregion 

        #region IsEnable_FontSizeTwo_Title

        /// <summary>
        /// 文字サイズ２の表示色を返却
        /// </summary>
        /// <returns>面付起動起動中かつEnable_FontSizeTwoならTrue、それ以外DarkGray</returns>
        [DependentProperty("ImpositionJobInformation")]
        [DependentProperty("ImpositionMode")]
        public System.Windows.Media.Brush IsEnable_FontSizeTwo_Title
        {
            get
            {
                // Index 0 only when imposition is enabled and job information is on.
                int typeIndex = 1;

                if (IsEnable_ImpositionSetting)
                {
                    if (IsEnable_FontSizeTwo)
                    {
                        typeIndex = 0;
                    }
                }

                return LayoutPropsHelper.CheckForeGroundColor(typeIndex);
            }
        }
        #endregion

        #region CreepSetting

        /// <summary>
        /// 副ごと移動を操作する
        /// </summary>
        /// <value> CreepSetting で指定したbool </value>
        public bool CreepSetting
        {
            get
            {
                return this.Model.CreepSetting;
            }
            set
            {
                this.Model.CreepSetting = value;
                // The creep toggle is stored and the layout recomputed.
                UpdateLayoutPreview();
            }
        }
        #endregion

        #region IsEnable_Creep

        /// <summary>
        /// 副ごと移動の有効無効チェック値を指定
        /// </summary>
        /// <value> RegiMark_Repeatの値 </value>
        public bool IsEnable_Creep
        {
            get
            {
                return this.Model.IsEnable_Creep;
            }
            // Assignments are discarded; enablement comes from the model.
            set
            {
                /* Nothing To Do */
            }
        }
        #endregion

        #region Visibility

        /// <summary>
        /// 副ごと移動の Visibility を取得します。
        /// </summary>
        public Visibility CleepVisibility
        {
            get
            {
                return this.Model.CleepVisibility;
            }
        }
        #endregion

        #region MinCreepOffset

        /// <summary>
        /// 副ごと量最小値
        /// </summary>
        /// <value> 副ごと量最小値 </value>
        public double MinCreepOffset
        {
            // Creep offset lower bound in UI units, the negative of MaxCreepOffset.
            get { return double.Parse(InternationalPreference.Current.ConvertCepToUi(-276661, 2)); }
        }
        #endregion

        #region MaxCreepOffset

        /// <summary>
        /// 副ごと量最大値
        /// </summary>
        /// <value> 副ごと量最大値 </value>
        public double MaxCreepOffset
        {
            get { return double.Parse(InternationalPreference.Current.ConvertCepToUi(276661, 2)); }
        }
        #endregion

        #region CreepTotalOffsetUI

        /// <summary>
        /// 副ごとオフセットをUI表示用double型で操作する
        /// </summary>
        /// <value>副ごと量をこのUIで指定するやってきた値を確認可能</value>
        [DependentProperty("CreepTotalOffset")]
        public double CreepTotalOffsetUI
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble(this.Model.CreepTotalOffset, 2);
            }
            set
            {
                // Converted to CEP first, so the range test below is also in CEP.
                int val = ConvertUnitUtility.UiToCep(value);

                if (val == this.Model.CreepTotalOffset)
                {
                    return;
                }

                // Values beyond ±276661 CEP are dropped with no recompute. The margin, gap,
                // creep-origin and back layout-adjust setters below use the same bound.
                if (OutOfRange(val, -276661, 276661))
                {
                    return;
                }

                this.Model.CreepTotalOffset = val;
                UpdateLayoutPreview();
            }
        }
        #endregion

        #region IsEnableForeground_CreepTotal

        /// <summary>
        /// 副ごと移動のテキスト色のエネーブル・ディスエーブル制御を行う
        /// </summary>
        [DependentProperty("IsEnable_CreepTotal")]
        [DependentProperty("ImpositionMode")]
        public System.Windows.Media.Brush IsEnableForeground_CreepTotal
        {
            get
            {
                // Index 0 only when imposition is enabled and the creep total is enabled.
                int typeIndex = 1;

                if (IsEnable_ImpositionSetting)
                {
                    if (IsEnable_CreepTotal)
                    {
                        typeIndex = 0;
                    }
                }

                return LayoutPropsHelper.CheckForeGroundColor(typeIndex);
            }
        }
        #endregion

        #region IsEnable_CreepTotal

        /// <summary>
        /// 副ごと量の「副ごとする」チェックによる制御
        /// </summary>
        public bool IsEnable_CreepTotal
        {
            get
            {
                // Pass-through; the setter below discards input.
                return this.Model.IsEnable_CreepTotal;
            }
            set
            {
                /* Nothing To Do */
            }
        }
        #endregion

        #region BindingMarginUI

        /// <summary>
        /// 綴じ部分余白(BindingMargin)を操作する
        /// </summary>
        /// <value> BindingMarginで指定した double型 </value>
        [DependentProperty("BindingMargin")]
        public double BindingMarginUI
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble(this.Model.BindingMargin, 2);
            }
            set
            {
                // The binding margin follows the creep pattern: CEP conversion, equality check,
                // ±276661 range check, store, recompute.
                int val = ConvertUnitUtility.UiToCep(value);

                if (val == this.Model.BindingMargin)
                {
                    return;
                }

                if (OutOfRange(val, -276661, 276661))
                {
                    return;
                }

                this.Model.BindingMargin = val;
                UpdateLayoutPreview();
            }
        }
        #endregion

        #region IsEnableForeground_Groove

        /// <summary>
        /// 綴じ部分余白のテキスト色のエネーブル・ディスエーブル制御を行う
        /// </summary>
        [DependentProperty("IsEnable_Groove")]
        [DependentProperty("ImpositionMode")]
        public System.Windows.Media.Brush IsEnableForeground_Groove
        {
            get
            {
                // Index 0 only when imposition is enabled and the binding margin is enabled.
                int typeIndex = 1;

                if (IsEnable_ImpositionSetting)
                {
                    if (IsEnable_Groove)
                    {
                        typeIndex = 0;
                    }
                }

                return LayoutPropsHelper.CheckForeGroundColor(typeIndex);
            }
        }
        #endregion

        #region IsEnable_Groove

        /// <summary>
        /// 「背表紙・下余白」結合時の綴じ部分余白の_強制ディスエーブル制御
        /// </summary>
        public bool IsEnable_Groove
        {
            get
            {
                return this.Model.IsEnable_Groove;
            }
            set
            {
                /* Nothing To Do */
            }
        }
        #endregion

        #region BindingMarginVisibility

        /// <summary>
        /// 綴じ部分余白の Visibility を取得します。
        /// </summary>
        public Visibility BindingMarginVisibility
        {
            get
            {
                // Professional users see the model's value, and light users get Collapsed.
                if (this.IsProUserMode)
                {
                    return this.Model.BindingMarginVisibility;
                }
                else
                {
                    return Visibility.Collapsed;
                }

            }
        }
        #endregion

        #region BackMarginUI

        /// <summary>
        /// 背表紙下余白(BackMargin)を操作する
        /// </summary>
        /// <value> BackMarginで指定した double型 </value>
        [DependentProperty("BackMargin")]
        public double BackMarginUI
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble(this.Model.BackMargin, 2);
            }
            set
            {
                // The back margin uses the same CEP checks as BindingMarginUI.
                int val = ConvertUnitUtility.UiToCep(value);

                if (val == this.Model.BackMargin)
                {
                    return;
                }

                if (OutOfRange(val, -276661, 276661))
                {
                    return;
                }

                this.Model.BackMargin = val;
                UpdateLayoutPreview();
            }
        }
        #endregion

        #region IsEnableForeground_Spine

        /// <summary>
        /// 背表紙下余白のテキスト色のエネーブル・ディスエーブル制御を行う
        /// </summary>
        [DependentProperty("IsEnable_Spine")]
        [DependentProperty("ImpositionMode")]
        public System.Windows.Media.Brush IsEnableForeground_Spine
        {
            get
            {
                // Index 0 only when imposition is enabled and the spine margin is enabled.
                int typeIndex = 1;

                if (IsEnable_ImpositionSetting)
                {
                    if (IsEnable_Spine)
                    {
                        typeIndex = 0;
                    }
                }

                return LayoutPropsHelper.CheckForeGroundColor(typeIndex);
            }
        }
        #endregion

        #region IsEnable_Spine

        /// <summary>
        /// 背表紙下余白のテキスト色のエネーブル・ディスエーブル制御状態切り替え
        /// </summary>
        public bool IsEnable_Spine
        {
            get
            {
                return this.Model.IsEnable_Spine;
            }
            set
            {
                /* Nothing To Do */
            }
        }
        #endregion

        #region BackMarginVisibility

        /// <summary>
        /// 背表紙下余白の Visibility を取得します。
        /// </summary>
        public Visibility BackMarginVisibility
        {
            get
            {
                // Same professional-mode gating as BindingMarginVisibility.
                if (this.IsProUserMode)
                {
                    return this.Model.BackMarginVisibility;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }
        #endregion

        [DependentProperty("LayoutRepeatX")]
        [DependentProperty("ImpositionMode")]
        [DependentProperty("LayoutRepeatY")]
        [DependentProperty("BookBind")]
        public System.Windows.Media.Brush IsEnableForeground_Gap
        {
            get
            {
                int typeIndex = 1;

                if (IsEnable_ImpositionSetting)
                {
                    // The shared gap label is enabled when imposition is on and either axis has a
                    // gap to set.
                    if (IsEnable_GapX || IsEnable_GapY)
                    {
                        typeIndex = 0;
                    }
                }
                return LayoutPropsHelper.CheckForeGroundColor(typeIndex);
            }
        }

        #region GapX_UI

        /// <summary>
        /// 左右面間の余白(GapX)を操作する
        /// </summary>
        /// <value> GapXで指定した double型 </value>
        [DependentProperty("GapX")]
        public double GapX_UI
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble(this.Model.GapX, 2);
            }
            set
            {
                // GapX is converted to CEP and compared with the current value before the range
                // check.
                int val = ConvertUnitUtility.UiToCep(value);

                if (val == this.Model.GapX)
                {
                    return;
                }

                //範囲チェック
                if (OutOfRange(val, -276661, 276661))
                {
                    return;
                }

                this.Model.GapX = val;
                UpdateLayoutPreview();
            }
        }
        #endregion

        #region IsEnableForeground_GapX

        /// <summary>
        /// GapXのテキスト色のエネーブル・ディスエーブル制御を行う
        /// </summary>
        [DependentProperty("BookBind")]
        [DependentProperty("LayoutRepeatX")]
        [DependentProperty("ImpositionMode")]
        public System.Windows.Media.Brush IsEnableForeground_GapX
        {
            get
            {
                // Index 0 only when imposition is enabled and GapX is enabled.
                int typeIndex = 1;

                if (IsEnable_ImpositionSetting)
                {
                    if (IsEnable_GapX)
                    {
                        typeIndex = 0;
                    }
                }

                return LayoutPropsHelper.CheckForeGroundColor(typeIndex);
            }
        }
        #endregion

        #region IsEnable_GapX

        /// <summary>
        /// 左右面間の余白(GapX)の有効無効チェック値を透過する
        /// </summary>
        [DependentProperty("LayoutRepeatX")]
        [DependentProperty("BookBind")]
        public bool IsEnable_GapX
        {
            get
            {
                BookBindingEnum.Method bookBind = (BookBindingEnum.Method)this.BookBind;
                // A horizontal gap exists only with at least two faces across and a bind other
                // than Normal. Example: X = 1 gives false, and X = 2 with any bind other than
                // Normal gives true.
                return !bookBind.Is(BookBindingEnum.Method.Normal)
                    && 2 <= this.LayoutRepeatX;
            }
        }
        #endregion

        #region GapY_UI

        /// <summary>
        /// 上下面間の余白(GapY)を操作する
        /// </summary>
        /// <value> GapY double型 </value>
        [DependentProperty("GapY")]
        public double GapY_UI
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble(this.Model.GapY, 2);
            }
            set
            {
                // GapY goes through the same conversion, equality check and ±276661 range check as
                // GapX.
                int val = ConvertUnitUtility.UiToCep(value);

                if (val == this.Model.GapY)
                {
                    return;
                }

                //範囲チェック
                if (OutOfRange(val, -276661, 276661))
                {
                    return;
                }

                this.Model.GapY = val;
                UpdateLayoutPreview();
            }
        }
        #endregion

        #region IsEnableForeground_GapY

        /// <summary>
        /// GapYのテキスト色のエネーブル・ディスエーブル制御を行う
        /// </summary>
        [DependentProperty("BookBind")]
        [DependentProperty("LayoutRepeatY")]
        [DependentProperty("ImpositionMode")]
        public System.Windows.Media.Brush IsEnableForeground_GapY
        {
            get
            {
                // Index 0 only when imposition is enabled and GapY is enabled.
                int typeIndex = 1;

                if (IsEnable_ImpositionSetting)
                {
                    if (IsEnable_GapY)
                    {
                        typeIndex = 0;
                    }
                }

                return LayoutPropsHelper.CheckForeGroundColor(typeIndex);
            }
        }
        #endregion

        #region IsEnable_GapY

        /// <summary>
        /// 上下面間の余白(GapY)の有効無効チェック値を透過する
        /// </summary>
        [DependentProperty("BookBind")]
        [DependentProperty("LayoutRepeatY")]
        public bool IsEnable_GapY
        {
            get
            {
                BookBindingEnum.Method bookBind = (BookBindingEnum.Method)this.BookBind;
                // Vertical counterpart: at least two rows and a bind other than Normal.
                return !bookBind.Is(BookBindingEnum.Method.Normal)
                    && 2 <= this.LayoutRepeatY;
            }
        }
        #endregion

        #region GapVisibility

        /// <summary>
        /// GapY・GapX の Visibility を取得します。
        /// </summary>
        [DependentProperty("BookBind")]
        [DependentProperty("PropsSettingMode")]
        public Visibility GapVisibility
        {
            get
            {
                if (this.IsProUserMode == false)
                {
                    return Visibility.Collapsed;
                }

                BookBindingEnum.Method bookBind = (BookBindingEnum.Method)this.BookBind;
                // Professional users see the gaps for every bind except Normal and Custom.
                if (!bookBind.Is(BookBindingEnum.Method.Normal) && !bookBind.Is(BookBindingEnum.Method.Custom))
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }
        #endregion

        #region BleedInsert

        /// <summary>
        /// 印刷画像枠を面付け面ギリギリに印刷 を操作する
        /// </summary>
        /// <value> BleedInsert で指定したbool </value>
        public bool BleedInsert
        {
            get
            {
                return this.Model.BleedInsert;
            }
            set
            {
                // Stored first, then the layout is recomputed.
                this.Model.BleedInsert = value;
                UpdateLayoutPreview();
            }
        }
        #endregion

        #region CreepInitialOffsetX

        /// <summary>
        /// 副ごと量原点を操作する
        /// </summary>
        /// <value> 副ごと量原点で指定した double型 </value>
        [DependentProperty("CreepInitialOffsetX")]
        public double CreepInitialOffsetX_UI
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble(this.Model.CreepInitialOffsetX, 2);
            }
            set
            {
                // Creep origin X follows the CEP conversion and ±276661 range pattern.
                int val = ConvertUnitUtility.UiToCep(value);

                if (val == this.Model.CreepInitialOffsetX)
                {
                    return;
                }

                if (OutOfRange(val, -276661, 276661))
                {
                    return;
                }

                this.Model.CreepInitialOffsetX = val;
                UpdateLayoutPreview();
            }
        }
        #endregion

        #region CreepInitialOffsetY

        /// <summary>
        /// 副ごと量原点を操作する
        /// </summary>
        /// <value> 副ごと量原点で指定した double型 </value>
        [DependentProperty("CreepInitialOffsetY")]
        public double CreepInitialOffsetY_UI
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble(this.Model.CreepInitialOffsetY, 2);
            }
            set
            {
                // Creep origin Y uses the same conversion and range test as X.
                int val = ConvertUnitUtility.UiToCep(value);

                if (val == this.Model.CreepInitialOffsetY)
                {
                    return;
                }

                if (OutOfRange(val, -276661, 276661))
                {
                    return;
                }

                this.Model.CreepInitialOffsetY = val;
                UpdateLayoutPreview();
            }
        }
        #endregion

        #region IsEnableForeground_ImageShift

        /// <summary>
        /// 画像移動量のテキスト色のエネーブル・ディスエーブル制御を行う
        /// </summary>
        [DependentProperty("ImpositionMode")]
        [DependentProperty("IsEnable_ImageShift")]
        public System.Windows.Media.Brush IsEnableForeground_ImageShift
        {
            get
            {
                // Index 0 only when imposition is enabled and image shift is enabled.
                int typeIndex = 1;

                if (IsEnable_ImpositionSetting)
                {
                    if (IsEnable_ImageShift)
                    {
                        typeIndex = 0;
                    }
                }

                return LayoutPropsHelper.CheckForeGroundColor(typeIndex);
            }
        }
        #endregion

        #region IsEnable_ImageShift

        /// <summary>
        /// 画像移動量の指定項目ディスエーブル状態切り替え
        /// </summary>
        public bool IsEnable_ImageShift
        {
            get
            {
                return this.Model.IsEnable_ImageShift;
            }
            set
            {
                /* Nothing To Do */
            }
        }
        #endregion

        #region MinBlankSpace

        /// <summary>
        /// 指定幅の最小値
        /// </summary>
        /// <value> FinishedSizeWidth で指定した最小値 </value>
        public double MinBlankSpace
        {
            // Zero bound converted to the current unit on every read.
            get { return double.Parse(InternationalPreference.Current.ConvertCepToUi(0, 2)); }
        }
        #endregion

        #region MaxBlankSpace

        /// <summary>
        /// 指定幅の最大値を取得する、ここではプレビュー用に設定
        /// </summary>
        /// <value> PaperSizeWidth で指定した最大値 </value>
        public double MaxBlankSpace
        {
            get
            {
                // Fixed CEP maximum converted to the current unit on every read.
                return double.Parse(InternationalPreference.Current.ConvertCepToUi(276661, 2));
            }
        }
        #endregion

        #region MinBlankSpaceEx

        /// <summary>
        /// 無効印字部-上下/左右/変異の最小値
        /// </summary>
        /// <value> MinBlankSpaceEx で指定した最小値 </value>
        public double MinBlankSpaceEx
        {
            // The extended blank space allows negative values down to the same magnitude as its
            // maximum.
            get { return double.Parse(InternationalPreference.Current.ConvertCepToUi(-276661, 2)); }
        }
        #endregion

        #region MaxBlankSpaceEx

        /// <summary>
        /// 無効印字部-上下/左右の最大値を取得する、ここではプレビュー用に設定
        /// </summary>
        /// <value> MaxBlankSpaceExで指定した最大値 </value>
        public double MaxBlankSpaceEx
        {
            get
            {
                return double.Parse(InternationalPreference.Current.ConvertCepToUi(276661, 2));
            }
        }
        #endregion

        #region LayoutAdjust
        /// <summary>
        /// レイアウト調整-上下/左右の最小値を取得する
        /// </summary>
        /// <value> LayoutAdjustで指定した最小値 </value>
        public double MinLayoutAdjust
        {
            // Layout adjust bounds are symmetric around zero, in UI units.
            get { return double.Parse(InternationalPreference.Current.ConvertCepToUi(-276661, 2)); }
        }

        /// <summary>
        /// レイアウト調整-上下/左右の最大値を取得する
        /// </summary>
        /// <value> LayoutAdjustで指定した最大値 </value>
        public double MaxLayoutAdjust
        {
            get { return double.Parse(InternationalPreference.Current.ConvertCepToUi(276661, 2)); }
        }
        #endregion

        #region JobRecListName

        /// <summary>
        /// レジュームで使用するリスト一覧名称を操作する
        /// </summary>
        public string JobRecListName
        {
            get
            {
                return this.Model.JobRecListName;
            }
            set
            {
                this.Model.JobRecListName = value;
                // Name and comment are saved with SaveState rather than recomputing the layout.
                this.Model.SaveState();
            }
        }
        #endregion

        #region JobRecListComment

        /// <summary>
        /// レジュームで使用するリスト一覧コメントを操作する
        /// </summary>
        public string JobRecListComment
        {
            get
            {
                return this.Model.JobRecListComment;
            }
            set
            {
                this.Model.JobRecListComment = value;
                this.Model.SaveState();
            }
        }
        #endregion

        #region GetInterlockMaxRepeatCount

        /// <summary>
        /// レイアウトリピートカウント連動初期値取得
        /// </summary>
        /// <param name="val">変更値</param>
        /// <returns>連動値</returns>
        private int GetInterlockMaxRepeatCount(int val)
        {
            // Thin wrapper that supplies this view model's MaxRepeatCount. Both repeat setters use
            // it to pick the other axis's value.
            return this.Model.GetInterlockMaxRepeatCount(val, this.MaxRepeatCount);
        }
        #endregion

        #region UpdateLayoutPreview

        /// <summary>
        /// [面付け]情報更新を行う
        /// </summary>
        /// <returns>なし</returns>
        private void UpdateLayoutPreview()
        {
            // Every layout-affecting setter in this class ends in this call, so changing how the
            // layout is recomputed means changing only this line.
            this.Model.LayoutPropsChanged();
        }
        #endregion

        /// <summary>
        /// 面付けのプレビュー情報を取得、設定する
        /// </summary>
        public ImpositionPreviewViewModel PreviewVM
        {
            get { return this._previewVM; }
            // Replacing the preview here also changes what SelectedPreviewIndex, Pages and the
            // start-up setting command use.
            set { this._previewVM = value; }
        }
        /// <summary>
        /// 選択しているプレビューのインデックスを取得、設定する
        /// </summary>
        public int SelectedPreviewIndex
        {
            get { return this._previewVM.SelectedPreviewIndex; }
            // Delegates to the preview view model, so _previewVM must be set.
            set { this._previewVM.SelectedPreviewIndex = value; }
        }
        /// <summary>
        /// 表示中の物理プレビュー
        /// </summary>
        public ObservableCollection<PhysicalPagePreviewModel> Pages
        {
            get { return this._previewVM.Pages; }
        }
        /// <summary>
        /// 保存コマンドを取得、設定する
        /// </summary>
        public ICommand SaveCommand
        {
            get
            {
                if (this._saveCommand == null)
                {
                    this._saveCommand = new DelegateCommand<object>((p) =>
                      {
                          // The save result passed to the callback is ignored, and CanExecute is
                          // constant true.
                          this.Model.Save(ret =>
                          {
                              //なにもしない
                          });
                      }, (p) =>
                      {
                          return true;
                      }
               );
                }
                return _saveCommand;
            }
        }

        #region PropsSettingMode

        /// <summary>
        /// ユーザーモードの指定状態を透過します。
        /// </summary>
        public PROPS_SETTING_MODE PropsSettingMode
        {
            get
            {
                return this.Model.PropsSettingMode;
            }
            set
            {
                //ユーザーモードがライトに変わったときにマークのタブを開いていたら、タブを切り替える
                if (value.Is(PROPS_SETTING_MODE.LIGHT_USER) && this.ActiveSetting.Is(CommonImpositionEnum.SETTINGS.MARK))
                {
                    // Switching to light mode while the MARK tab is open moves to tab index 4
                    // first, because MarkTabVisibility collapses for light users on cut-sheet
                    // devices. The model's mode is stored afterwards.
                    this.BeltTabMenuSelectedIndex = 4;
                }

                this.Model.PropsSettingMode = value;
            }
        }
        #endregion

        #region PropsSettingModeDict

        /// <summary>
        /// ユーザーモードの候補(Key:PROPS_SETTING_MODE、Value:表示文字)
        /// </summary>
        public IDictionary<PROPS_SETTING_MODE, string> PropsSettingModeDict
        {
            get
            {
                return this.Model.PropsSettingModeDict;
            }
        }
        #endregion

        #region PropsSettingModeVisibility

        /// <summary>
        /// ユーザーモードがプロユーザーかどうかを透過します。
        /// </summary>
        [DependentProperty("PropsSettingMode")]
        public bool IsProUserMode
        {
            // True only for PROFESSIONAL_USER. Many visibilities in this class collapse when it is
            // false.
            get { return this.PropsSettingMode == PROPS_SETTING_MODE.PROFESSIONAL_USER; }
        }
        #endregion

        #region ProfessionalSettingsVisibility

        /// <summary>
        /// プロユーザー時のみ表示する項目のVisibilityを透過します
        /// </summary>
        [DependentProperty("PropsSettingMode")]
        public Visibility ProfessionalSettingsVisibility
        {
            get
            {
                // Visible for professional users and Collapsed for everyone else.
                return this.IsProUserMode ? Visibility.Visible : Visibility.Collapsed;
            }
        }
        #endregion
        #region ImposerStatus

        /// <summary>
        /// 面付けモードを取得、設定します。
        /// </summary>
        public string ImpositionMode
        {
            get
            {
                return this.Model.ImpositionMode.ToString();
            }
            set
            {
                // The previous mode is captured so that each decline or failure path below can
                // restore it.
                var undoValue = this.Model.ImpositionMode; //変更に失敗したら起動モードを戻すため
                // Enum.Parse is case-sensitive here and throws for a name that is not a
                // COMM_SETTING_TEMPLATE_MODE member. The new mode is stored before any
                // confirmation.
                this.Model.ImpositionMode = (CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE)Enum.Parse(typeof(CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE), value, false);

                if (this.Model.ImpositionMode == CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE.ENABLE_AND_READ_FILE)
                {
                    // Reading from a file first asks whether special page settings may be deleted.
                    // The callback receives the answer and whether anything was actually deleted.
                    this.Model.ConfirmDeleteSpecialPageSetting(
                        "Imposer_Delete_SpecialPages_Confirm_Bkb",
                        (b, deleted) =>
                        {
                            if (b)
                            {
                                //テンプレートが選択されていない場合は何もしない
                                if (this.ImpositionTemplate == null || this.ImpositionTemplate == "")
                                {
                                    // With no template chosen, only the special page refresh (when
                                    // something was deleted) and a mode notification happen; no
                                    // resource is loaded.
                                    if (deleted) this.Model.SpecialPageRefreshEvent(true);
                                    this.OnPropertyChanged("ImpositionMode");
                                }
                                else
                                {
                                    // With a template chosen, the refresh gets false instead of
                                    // true, and then the template is loaded.
                                    if (deleted) this.Model.SpecialPageRefreshEvent(false);

                                    // FileNameが登録されていない場合は代入しておく（Start時にLoad->Importで必要になるので）
                                    if (this.Model.ResourceName == null || this.Model.ResourceName == "")
                                    {
                                        this.Model.ResourceName = this.ImpositionTemplate;
                                    }

                                    // Read読み込みしたら、IsTemplateImportをTrueにする
                                    this.Model.IsTemplateImport = true;

                                    // XCF取得と、各UPDへのCEP値変換、またモデルへの値代入を行う
                                    this.Model.LoadResourceSetting(completed =>
                                    {
                                        // On success the READ_FILE mode is stored again and
                                        // announced. On failure the mode captured in undoValue is
                                        // restored without a notification.
                                        if (completed)
                                        {
                                            this.Model.ImpositionMode = CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE.ENABLE_AND_READ_FILE;
                                            this.OnPropertyChanged("ImpositionMode");
                                        }
                                        else
                                        {
                                            this.Model.ImpositionMode = undoValue;
                                        }
                                    });
                                }
                            }
                            else
                            {
                                // Declining the confirmation restores the previous mode.
                                this.Model.ImpositionMode = undoValue;
                            }
                        });
                }

                // These tests re-read Model.ImpositionMode after the READ_FILE block. If a
                // callback there has already run and restored undoValue, a later branch acts on
                // the restored mode.
                if (this.Model.ImpositionMode == CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE.OFF)
                {
                    // Turning imposition off recomputes the layout, writes OFF again and announces
                    // the mode.
                    this.UpdateLayoutPreview();
                    this.Model.ImpositionMode = CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE.OFF;
                    this.OnPropertyChanged("ImpositionMode");
                }

                if (this.Model.ImpositionMode == CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE.ENABLE_AND_WRITE_FILE)
                {
                    // Write-file mode uses the same confirmation. On acceptance the special pages
                    // are refreshed with false when something was deleted, and the layout is
                    // recomputed; otherwise the previous mode comes back.
                    this.Model.ConfirmDeleteSpecialPageSetting(
                        "Imposer_Delete_SpecialPages_Confirm_Bkb",
                        (b, deleted) =>
                        {
                            if (b)
                            {
                                if (deleted) this.Model.SpecialPageRefreshEvent(false);
                                //面付け更新
                                UpdateLayoutPreview();
                            }
                            else
                            {
                                this.Model.ImpositionMode = undoValue;
                            }
                        });
                }
            }
        }

        /// <summary>
        /// 面付け使用可状態を返却する
        /// </summary>
        [DependentProperty("ImpositionMode")]
        public bool IsEnable_ImpositionSetting
        {
            get
            {
                // Parses the string form of ImpositionMode back to the enum; any mode except OFF
                // enables the imposition settings. Most foreground brushes in this class start
                // from this test.
                CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE status = (CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE)Enum.Parse(typeof(CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE), ImpositionMode, false);
                return status.IsNot(CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE.OFF);
            }
        }

        /// <summary>
        /// FileName使用可状態を返却する
        /// </summary>
        /// <returns>有効ならばTrue無効ならばFalse</returns>
        [DependentProperty("ImpositionMode")]
        public bool IsEnable_ImpositionMode
        {
            get
            {
                // Only ENABLE_AND_READ_FILE enables the file name field.
                CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE imposerMode = (CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE)Enum.Parse(typeof(CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE), ImpositionMode, false);
                return imposerMode.Is(CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE.ENABLE_AND_READ_FILE);
            }
        }
        #endregion

        #region ImpositionTemplate

        /// <summary>
        /// 面付けテンプレートを取得、設定します。
        /// </summary>
        public string ImpositionTemplate
        {
            get { return this.Model.ImpositionTemplate; }
            set
            {
                this.Model.ImpositionTemplate = value;
                // The template name is stored and the layout recomputed. The READ_FILE branch of
                // ImpositionMode reads this value to decide whether to load.
                UpdateLayoutPreview();
            }
        }
        #endregion

        /// <summary>
        /// コンテキストヘルプのアンカー ID を取得、設定します。
        /// </summary>
        public string ContextHelpAnchor
        {
            get { return _contextHelpAnchor; }
            set
            {
                // Equal values are ignored, so repeated assignments raise no notification.
                if (_contextHelpAnchor == value)
                {
                    return;
                }

                _contextHelpAnchor = value;

                this.OnPropertyChanged("ContextHelpAnchor");
            }
        }

        /// <summary>
        /// コンテキストヘルプのファイル パスを取得、設定します。
        /// </summary>
        public string ContextHelpPath
        {
            get { return _contextHelpPath; }
            set
            {
                if (_contextHelpPath == value)
                {
                    return;
                }

                _contextHelpPath = value;

                this.OnPropertyChanged("ContextHelpPath");
            }
        }

        /// <summary>
        /// コンテキストヘルプを表示するコマンドを取得します。
        /// </summary>
        public DelegateCommand<object> ShowContextHelpCommand
        {
            get
            {
                // Created on first read through the null-coalescing assignment and reused
                // afterwards.
                return this.showContextHelpCommand ?? (this.showContextHelpCommand = new DelegateCommand<object>(this.ShowContextHelpExecute));
            }
        }

        /// <summary>
        /// コンテキストヘルプを表示する処理を実装します。
        /// </summary>
        private void ShowContextHelpExecute(object param)
        {
            // A null parameter does nothing. Otherwise its string form is parsed into a
            // CONTEXT_HELP key.
            if (param == null)
            {
                return;
            }

            CommonImpositionEnum.CONTEXT_HELP contextHelpKey = ImpositionUtil.ToEnum<CommonImpositionEnum.CONTEXT_HELP>(param.ToString());

            ContextHelp contextHelp = ContextHelpDict.GetContextBy(contextHelpKey);

            // A key without a dictionary entry leaves the current anchor and path unchanged.
            if (contextHelp == null)
            {
                return;
            }

            // Anchor and path are set separately, and each raises its own notification only if it
            // changed.
            ContextHelpAnchor = contextHelp.Anchor;
            ContextHelpPath = contextHelp.Path;

            // 表示について、ガイドならば"コンテクストヘルプ (F1)"ラベル表示　→ リンクを促す
            // 他画面リンクならば"項目ヘルプに移動"ラベル表示　→ リンクを促す
            OnPropertyChanged("VisiblityContextHelpGuide");
            // Both labels depend on the anchor, so both are announced after it may have changed.
            OnPropertyChanged("VisiblityContextHelpLink");
        }
        #region VisiblityContextHelpGuide

        /// <summary>
        /// リンク可ガイド説明表示
        /// </summary>
        /// <returns>表示：アンカーが設定されていない状態、非表示：アンカー設定された状態</returns>
        public Visibility VisiblityContextHelpGuide
        {
            get
            {
                // A null or empty anchor shows the guide label. VisiblityContextHelpLink is its
                // exact complement.
                return string.IsNullOrEmpty(this.ContextHelpAnchor) ? Visibility.Visible : Visibility.Collapsed;
            }
        }
        #endregion

        #region VisiblityContextHelpLink

        /// <summary>
        /// ガイド可他画面リンク説明表示
        /// </summary>
        /// <returns>非表示：アンカーが設定されていない状態、表示：アンカー設定された状態</returns>
        public Visibility VisiblityContextHelpLink
        {
            get
            {
                return !string.IsNullOrEmpty(this.ContextHelpAnchor) ? Visibility.Visible : Visibility.Collapsed;
            }
        }
        #endregion

        #region ContextHelpCursor

        /// <summary>
        /// マウスポインターを矢印型に変更
        /// </summary>
        public System.Windows.Input.Cursor ContextHelpCursor
        {
            get
            {
                // Constant arrow cursor.
                return System.Windows.Input.Cursors.Arrow;
            }
        }
        #endregion

        #region MsgType

        /// <summary>
        /// 処理中のメッセージ情報
        /// Warning or Error の振り分けは ImpositionMessage.cs の GetErrorOrWarningBy Methodにて
        /// </summary>
        public ImpositionEditorModel.MessageType MsgType
        {
            get
            {
                return this.Model.MsgType;
            }
        }
        #endregion

        #region InfoOrWarning

        /// <summary>
        /// Info Warning 表示文言
        /// </summary>
        public string InfoOrWarning
        {
            get
            {
                return this.Model.InfoOrWarning;
            }
        }
        #endregion

        #region BlankSpaceUpDownString

        /// <summary>
        /// 上下残余白情報飲み透過する
        /// </summary>
        [DependentProperty("SizeOverError")]
        [DependentProperty("PrintableAreaError")]
        public string BlankSpaceUpDownString
        {
            get
            {
                // Formatted with two decimals and the unit appended directly: 1.5 with unit text U
                // gives "1.50U".
                return this.Model.BlankSpaceUpDown.ToString("f2") + this.ImpValue_Unit;
            }
        }
        #endregion

        #region BlankSpaceUpDownColor

        /// <summary>
        /// 上下残余白カラーを返却する
        /// </summary>
        [DependentProperty("SizeOverError")]
        [DependentProperty("PrintableAreaError")]
        public System.Windows.Media.Brush BlankSpaceUpDownColor
        {
            get
            {
                // With a printable-area error the value is compared with InvalidSizeY; otherwise
                // it is compared with 0. Example: no error and -0.2 gives orange-red; with an
                // error, InvalidSizeY 3.0 and a value of 2.5 gives orange-red, and 3.0 or more
                // gives black. A new brush is created on each read.
                if (this.Model.PrintableAreaError)
                {
                    return (this.InvalidSizeY <= this.Model.BlankSpaceUpDown) ? new SolidColorBrush(Colors.Black) :
                    new SolidColorBrush(System.Windows.Media.Color.FromArgb(byte.MaxValue, byte.MaxValue, 80, 0));	//OrangeRed
                }
                return (0 <= this.Model.BlankSpaceUpDown) ? new SolidColorBrush(Colors.Black) :
                    new SolidColorBrush(System.Windows.Media.Color.FromArgb(byte.MaxValue, byte.MaxValue, 80, 0));	//OrangeRed
            }
        }
        #endregion

        #region BlankSpaceUpDownFontWeight

        /// <summary>
        /// 上下残余白フォント太さを返却する
        /// </summary>
        [DependentProperty("PrintableAreaError")]
        [DependentProperty("SizeOverError")]
        public System.Windows.FontWeight BlankSpaceUpDownFontWeight
        {
            get
            {
                if (this.Model.PrintableAreaError)
                {
                    // Bold follows the same thresholds as BlankSpaceUpDownColor, so the emphasized
                    // text always matches the orange-red color.
                    return (this.InvalidSizeY <= this.Model.BlankSpaceUpDown)
                        ? FontWeights.Normal
                        : FontWeights.Bold;
                }

                return (0 <= this.Model.BlankSpaceUpDown)
                    ? FontWeights.Normal
                    : FontWeights.Bold;
            }
        }
        #endregion

        #region BlankSpaceLeftRightString

        /// <summary>
        /// 左右残余白透過する
        /// </summary>
        [DependentProperty("PrintableAreaError")]
        [DependentProperty("SizeOverError")]
        public string BlankSpaceLeftRightString
        {
            get
            {
                // Same format as the vertical string: two decimals with the unit appended.
                return this.Model.BlankSpaceLeftRight.ToString("f2") + this.ImpValue_Unit;
            }
        }
        #endregion

        #region BlankSpaceLeftRightColor

        /// <summary>
        /// 左右残余白カラーを返却する
        /// </summary>
        [DependentProperty("SizeOverError")]
        [DependentProperty("PrintableAreaError")]
        public System.Windows.Media.Brush BlankSpaceLeftRightColor
        {
            get
            {
                //印刷有効領域エラーの場合は、無効印字部と比較
                if (this.Model.PrintableAreaError)
                {
                    // Horizontal counterpart of BlankSpaceUpDownColor, compared with InvalidSizeX
                    // under a printable-area error.
                    return (this.InvalidSizeX <= this.Model.BlankSpaceLeftRight) ? new SolidColorBrush(Colors.Black) :
                    new SolidColorBrush(Color.FromArgb(byte.MaxValue, byte.MaxValue, 80, 0));	//OrangeRed
                }
                return (0 <= this.Model.BlankSpaceLeftRight) ? new SolidColorBrush(Colors.Black) :
                    new SolidColorBrush(Color.FromArgb(byte.MaxValue, byte.MaxValue, 80, 0));  //OrangeRed
            }
        }
        #endregion

        #region BlankSpaceLeftRightFontWeight

        /// <summary>
        /// 左右残余白フォント太さを返却する
        /// </summary>
        [DependentProperty("SizeOverError")]
        [DependentProperty("PrintableAreaError")]
        public System.Windows.FontWeight BlankSpaceLeftRightFontWeight
        {
            get
            {
                if (this.Model.PrintableAreaError)
                {
                    // Bold under the same conditions as the orange-red horizontal color.
                    return (this.InvalidSizeX <= this.Model.BlankSpaceLeftRight)
                        ? FontWeights.Normal
                        : FontWeights.Bold;
                }
                return (0 <= this.Model.BlankSpaceLeftRight)
                    ? FontWeights.Normal
                    : FontWeights.Bold;
            }
        }
        #endregion

        #region BlankSpaceBackGroundColor

        /// <summary>
        /// 上下左右残余白背景カラーを返却する
        /// </summary>
        /// <returns>Error時ピンク、それ以外WhiteSmoke</returns>
        [DependentProperty("MsgType")]
        public System.Windows.Media.Brush BlankSpaceBackGroundColor
        {
            get
            {
                // The error background is built from a hex string through BrushConverter. Any
                // other message type gets a brush with all three RGB channels at 246.
                return this.Model.MsgType.Is(ImpositionEditorModel.MessageType.Error) ? new BrushConverter().ConvertFrom("#fad1c0") as SolidColorBrush :
                    new SolidColorBrush(Color.FromArgb(byte.MaxValue, (byte)246, (byte)246, (byte)246));   //WhiteSmoke
            }
        }
        #endregion

        #region VisiblityInfoOrWarning

        /// <summary>
        /// 処理中のメッセージ情報必要性
        /// </summary>
        /// <returns>必要ならVisible、不要ならCollapsed</returns>
        [DependentProperty("VisiblityInfoOrWarning")]
        public Visibility VisiblityInfoOrWarning
        {
            get
            {
                //BookBindingTabなら表示する
                if (ActiveSetting.Is(CommonImpositionEnum.SETTINGS.BOOK_BIND))
                {
                    // The BOOK_BIND tab always shows the message. Other tabs show it only while no
                    // layout is being fetched, which makes VisiblityProcessingInfo its opposite on
                    // those tabs.
                    return Visibility.Visible;
                }
                return (ImpositionProcess.Current.NowGettingLayout == false) ? Visibility.Visible : Visibility.Collapsed;
            }
        }
        #endregion

        [DependentProperty("ProgressMax")]
        public uint ProgressMax
        {
            // Progress values are static on ImpositionProcess rather than held per editor.
            get { return ImpositionProcess.ProgressMax; }
        }

        [DependentProperty("Progress")]
        public uint Progress
        {
            get { return ImpositionProcess.Progress; }
        }

        /// <summary>
        /// 処理中のメッセージを表示
        /// </summary>
        /// <returns>レイアウト取得中のみ表示</returns>
        [DependentProperty("VisiblityProcessingInfo")]
        public Visibility VisiblityProcessingInfo
        {
            get
            {
                //BookBindingTabに居たり、本体からLayoutのProgressを貰ってきてない時は表示をさせないようにする。
                if (ActiveSetting.Is(CommonImpositionEnum.SETTINGS.BOOK_BIND))
                {
                    // The BOOK_BIND tab never shows processing info.
                    return Visibility.Collapsed;
                }
                else
                {
                    return (ImpositionProcess.Current.NowGettingLayout == true) ? Visibility.Visible : Visibility.Collapsed;
                }
            }
        }
        #region UpdateBookBind

        /// <summary>
        /// 綴じ方を更新する
        /// </summary>
        /// <value>なし</value>
        private void UpdateBookBind(int bind)
        {
            // 値更新前に元の値を retainedBindVal に保存しておく
            int retainedBindVal = this.Model.BookBind;

            // The method receives the new bind, captures the old one, and stores the new one.
            // UpdateSettingByBookBindChanged then gets both the old and new values while the model
            // already holds the new one.
            this.Model.BookBind = bind;

            this.Model.UpdateSettingByBookBindChanged(retainedBindVal, bind);

            // The recompute is handed to InvokeSpecialPageMethod rather than called directly. The
            // setting list is refreshed after it.
            this.Model.InvokeSpecialPageMethod(this.UpdateLayoutPreview);

            // 先に実施した内容で設定リストを更新する
            this.Model.UpdateSettingList();
        }
        #endregion

        #region BookBind

        /// <summary>
        /// 綴じ方を取得、設定します。
        /// </summary>
        public int BookBind
        {
            get
            {
                return this.Model.BookBind;
            }
            set
            {
                // Reassigning the current bind does nothing, so the confirmation callback is not
                // invoked.
                if (this.Model.BookBind == value)
                {
                    return;
                }

                // With no callback the change applies at once.
                if (BookBindChangeOk == null)
                {
                    UpdateBookBind(value);
                }
                else
                {
                    // The callback receives a continuation. True applies the change; false
                    // re-announces BookBind so the view reads back the model's unchanged value.
                    BookBindChangeOk(
                        res =>
                        {
                            if (res)
                            {
                                UpdateBookBind(value);
                            }
                            else
                            {
                                this.OnPropertyChanged("BookBind");
                            }
                        });
                }
            }
        }

        [DependentProperty("BookBind")]
        public BookBindingEnum.Method BindingMethod
        {
            get
            {
                // Typed view of BookBind for bindings that need the enum.
                return (BookBindingEnum.Method)this.BookBind;
            }
        }
        private bool IsCategoryOfCustom
        {
            get { return this.Model.IsCategoryOfCustom; }
        }

        [DependentProperty("BookBind")]
        public CommonImpositionEnum.TEMPLATE TemplateType
        {
            get
            {
                // １セクション目が「カスタム」である場合
                if (this.IsCategoryOfCustom)
                {
                    // A custom first section gives CUSTOM, and anything else gives OTHERS.
                    return CommonImpositionEnum.TEMPLATE.CUSTOM;
                }
                else
                {
                    return CommonImpositionEnum.TEMPLATE.OTHERS;
                }
            }
        }
        #endregion

        /// <summary>
        /// Feed type of the first device in DeviceInfo.Items.
        /// </summary>
        public UPRTStructuresEnum.UPD_FEED FeedType { get { return DeviceInfo.Items[0].FeedType; } }

        public string BindOrientation
        {
            get
            {
                return this.Model.BindOrientation.ToString();
            }
            set
            {
                // Null or empty input is ignored. Otherwise the text is converted to int and
                // stored only when it differs.
                if (String.IsNullOrEmpty(value)) return;
                int orientation = ImpositionUtil.GetValue<int>(value);
                if (this.Model.BindOrientation != orientation)
                {
                    this.Model.BindOrientation = orientation;
                    UpdateLayoutPreview();
                }
            }
        }
        public int Duplex
        {
            get
            {
                return this.Model.Duplex;
            }
            set
            {
                // IsEnable_EvenRotate and IsEnable_BarcodeCutMarkPrintSide are both computed from
                // Duplex. An unchanged value causes no recompute.
                if (this.Model.Duplex != value)
                {
                    this.Model.Duplex = value;
                    UpdateLayoutPreview();
                }
            }
        }
        public int TomboMarkPrintSide
        {
            get
            {
                return (int)this.Model.TomboMarkPrintSide;
            }
            set
            {
                // Enum.ToObject accepts any int, including values with no named member, so no
                // validation happens here.
                CommonInfoEnum.COMM_TOMBO_MARK_PRINT_SIDE intValue = (CommonInfoEnum.COMM_TOMBO_MARK_PRINT_SIDE)Enum.ToObject(typeof(CommonInfoEnum.COMM_TOMBO_MARK_PRINT_SIDE), value);
                if (this.Model.TomboMarkPrintSide != intValue)
                {
                    this.Model.TomboMarkPrintSide = intValue;
                    UpdateLayoutPreview();
                }
            }
        }
        public int TomboMarkPositionMode
        {
            get
            {
                return (int)this.Model.TomboMarkPositionMode;
            }
            set
            {
                // Same conversion as TomboMarkPrintSide. OffsetEnableCheck reads the resulting
                // mode back as an int.
                CommonInfoEnum.COMM_TOMBO_MARK_POSITION_MODE modeValue = (CommonInfoEnum.COMM_TOMBO_MARK_POSITION_MODE)Enum.ToObject(typeof(CommonInfoEnum.COMM_TOMBO_MARK_POSITION_MODE), value);
                if (this.Model.TomboMarkPositionMode != modeValue)
                {
                    this.Model.TomboMarkPositionMode = modeValue;
                    UpdateLayoutPreview();
                }
            }
        }
        public bool EvenRotate
        {
            get
            {
                return this.Model.EvenRotate;
            }
            set
            {
                if (this.Model.EvenRotate != value)
                {
                    // Stored and recomputed only when the value changes.
                    this.Model.EvenRotate = value;
                    UpdateLayoutPreview();
                }
            }
        }

        public bool FlipBackCover
        {
            get
            {
                return this.Model.FlipBackCover;
            }
            set
            {
                if (this.Model.FlipBackCover != value)
                {
                    this.Model.FlipBackCover = value;
                    UpdateLayoutPreview();
                }
            }
        }
        public string BindTemplate
        {
            get
            {
                return this.Model.BindTemplate.ToString();
            }
            set
            {
                if (String.IsNullOrEmpty(value)) return;
                int template = ImpositionUtil.GetValue<int>(value);
                // The template number is parsed from text. IsEnable_Subset and
                // IsEnable_FlipBackCover read it through the model.
                if (this.Model.BindTemplate != template)
                {
                    this.Model.BindTemplate = template;
                    UpdateLayoutPreview();
                }
            }
        }
        public bool RepeatFlipHalf
        {
            get
            {
                return this.Model.RepeatFlipHalf;
            }
            set
            {
                if (this.Model.RepeatFlipHalf != value)
                {
                    // Stored and recomputed only when the value changes.
                    this.Model.RepeatFlipHalf = value;
                    UpdateLayoutPreview();
                }
            }
        }
        public uint NumberOfRelativePage
        {
            get
            {
                return this.Model.NumberOfRelativePage;
            }
            set
            {
                if (this.Model.NumberOfRelativePage != value)
                {
                    this.Model.NumberOfRelativePage = value;
                    // The relative page count is saved with SaveState instead of being recomputed.
                    this.Model.SaveState();
                }
            }
        }
        public uint NumberOfCustomSheet
        {
            get
            {
                return this.Model.NumberOfCustomSheet;
            }
            set
            {
                if (this.Model.NumberOfCustomSheet != value)
                {
                    this.Model.NumberOfCustomSheet = value;
                    // Same as NumberOfRelativePage: saved only when it changes, with no recompute.
                    this.Model.SaveState();
                }
            }
        }

        [DependentProperty("SheetSizeHeight")]
        public uint MaximumSheetCount
        {
            get
            {
                // Computed by the model on each read.
                return this.Model.MaximumSheetCount();
            }
        }

        [DependentProperty("SheetSizeHeight")]
        public string MaximumSheetCountLable
        {
            get
            {
                // The maximum is inserted into the localized format string.
                return String.Format(ApplicationStrings.Layout_NumberOfCustomSheet_range_lbl, this.MaximumSheetCount);
            }
        }

        [DependentProperty("InvalidSizeWidth")]
        public double InvalidSizeX
        {
            get { return ConvertUnitUtility.CepToUiDouble((int)this.Model.InvalidSizeWidth, 2); }
            set
            {
                // Converted to CEP and stored as uint after the equality check, with no range
                // check.
                int intVal = ConvertUnitUtility.UiToCep(value);

                if (intVal == (int)this.Model.InvalidSizeWidth)
                {
                    return;
                }
                this.Model.InvalidSizeWidth = (uint)intVal;
                UpdateLayoutPreview();
            }
        }

        [DependentProperty("InvalidSizeLength")]
        public double InvalidSizeY
        {
            get { return ConvertUnitUtility.CepToUiDouble((int)this.Model.InvalidSizeLength, 2); }
            set
            {
                // Same conversion and equality check as InvalidSizeX.
                int intVal = ConvertUnitUtility.UiToCep(value);

                if (intVal == (int)this.Model.InvalidSizeLength)
                {
                    return;
                }
                this.Model.InvalidSizeLength = (uint)intVal;
                UpdateLayoutPreview();
            }
        }
        public string LayoutOrientation
        {
            get
            {
                return this.Model.LayoutOrientation.ToString();
            }
            set
            {
                if (String.IsNullOrEmpty(value)) return;
                // Null or empty text is ignored, and the parsed uint is stored only when it
                // differs.
                uint orientation = ImpositionUtil.GetValue<uint>(value);
                if (this.Model.LayoutOrientation != orientation)
                {
                    this.Model.LayoutOrientation = orientation;
                    UpdateLayoutPreview();
                }
            }
        }
        [DependentProperty("LayoutAdjustOffsetFrontX")]
        public double LayoutAdjustFrontX
        {
            get { return ConvertUnitUtility.CepToUiDouble((int)this.Model.LayoutAdjustOffsetFrontX, 2); }
            set
            {
                int intVal = ConvertUnitUtility.UiToCep(value);

                if (intVal == (int)this.Model.LayoutAdjustOffsetFrontX)
                {
                    return;
                }
                // A negative CEP offset is stored in the uint property as its two's-complement bit
                // pattern, and the getter's int cast restores it. In the default unchecked
                // context, -100 CEP round-trips to -100.
                this.Model.LayoutAdjustOffsetFrontX = (uint)intVal;
                UpdateLayoutPreview();
            }
        }
        [DependentProperty("LayoutAdjustOffsetFrontY")]
        public double LayoutAdjustFrontY
        {
            get { return ConvertUnitUtility.CepToUiDouble((int)this.Model.LayoutAdjustOffsetFrontY, 2); }
            set
            {
                int intVal = ConvertUnitUtility.UiToCep(value);

                if (intVal == (int)this.Model.LayoutAdjustOffsetFrontY)
                {
                    return;
                }
                // Front offsets accept any converted value; no range check is made.
                this.Model.LayoutAdjustOffsetFrontY = (uint)intVal;
                UpdateLayoutPreview();
            }
        }
        [DependentProperty("LayoutAdjustOffsetBackX")]
        public double LayoutAdjustBackX
        {
            get { return ConvertUnitUtility.CepToUiDouble((int)this.Model.LayoutAdjustOffsetBackX, 2); }
            set
            {
                int intVal = ConvertUnitUtility.UiToCep(value);

                if (intVal == (int)this.Model.LayoutAdjustOffsetBackX)
                {
                    return;
                }
                // Back offsets, unlike front offsets, reject values outside ±276661 CEP.
                if (OutOfRange(intVal, -276661, 276661))
                {
                    return;
                }
                this.Model.LayoutAdjustOffsetBackX = (uint)intVal;
                UpdateLayoutPreview();
            }
        }
        [DependentProperty("LayoutAdjustOffsetBackY")]
        public double LayoutAdjustBackY
        {
            get { return ConvertUnitUtility.CepToUiDouble((int)this.Model.LayoutAdjustOffsetBackY, 2); }
            set
            {
                int intVal = ConvertUnitUtility.UiToCep(value);

                if (intVal == (int)this.Model.LayoutAdjustOffsetBackY)
                {
                    return;
                }
                // Same ±276661 CEP limit as LayoutAdjustBackX.
                if (OutOfRange(intVal, -276661, 276661))
                {
                    return;
                }
                this.Model.LayoutAdjustOffsetBackY = (uint)intVal;
                UpdateLayoutPreview();
            }
        }

        public int SelectedUserMark
        {
            get
            {
                return this._selectedUserMark;
            }
            set
            {
                // A new index announces four user-mark names, so bound mark fields re-read their
                // values. Reassigning the same index raises nothing.
                if (this._selectedUserMark != value)
                {
                    this._selectedUserMark = value;
                    OnPropertyChanged("UserMark");
                    OnPropertyChanged("UserMarkFile");
                    OnPropertyChanged("UserMarkPositionX");
                    OnPropertyChanged("UserMarkPositionY");
                }
            }
        }

        #region 表示制御
        [DependentProperty("BookBind")]
        [DependentProperty("Duplex")]
        public bool IsEnable_EvenRotate
        {
            get
            {
                // Nup needs Duplex 2, and Repeat and CutStack need Duplex 1. Any other bind
                // disables even-page rotation.
                switch ((BookBindingEnum.Method)this.BookBind)
                {
                    case BookBindingEnum.Method.Nup:
                        return (this.Duplex == 2);
                    case BookBindingEnum.Method.Repeat:
                    case BookBindingEnum.Method.CutStack:
                        return (this.Duplex == 1);
                }
                return false;
            }
        }

        public Visibility EvenRotateVisibility
        {
            get
            {
                // Light users get Collapsed, and professional users get the model's value.
                if (this.IsProUserMode == false)
                {
                    return Visibility.Collapsed;
                }
                return this.Model.EvenRotateVisibility;
            }
        }

        /// <summary>
        /// [表紙]裏表紙印刷 表示制御
        /// </summary>
        /// <returns></returns>
        [DependentProperty("BookBind")]
        public bool IsEnable_FlipBackCover
        {
            get
            {
                bool isCheckEnabled = false;
                switch ((BookBindingEnum.Method)this.BookBind)
                {
                    case BookBindingEnum.Method.SaddleStitch:
                    case BookBindingEnum.Method.SideStitch:
                    case BookBindingEnum.Method.Catalog:
                        // Saddle stitch, side stitch and catalog enable it for BindTemplate 0 to
                        // 2. Higher templates and all other binds disable it.
                        if (this.Model.BindTemplate <= 2)
                        {
                            isCheckEnabled = true;
                        }
                        else
                        {
                            isCheckEnabled = false;
                        }
                        break;
                    default:
                        isCheckEnabled = false;
                        break;
                }
                return (isCheckEnabled);
            }
        }

        public Visibility FlipBackCoverVisibility
        {
            get { return this.Model.EvenFlipBackCoverVisibility; }
        }

        [DependentProperty("LayoutRepeatX")]
        [DependentProperty("LayoutRepeatY")]
        public bool IsEnable_RepeatFlipHalf
        {
            get
            {
                switch ((BookBindingEnum.Method)this.BookBind)
                {
                    case BookBindingEnum.Method.Repeat:
                    case BookBindingEnum.Method.CutStack:
                        // Repeat and CutStack require exactly two faces in one direction: 2×1 or
                        // 1×2 gives true, while 2×2 or 1×1 gives false. Custom always allows it.
                        return ((this.LayoutRepeatX == 2 && this.LayoutRepeatY == 1) || (this.LayoutRepeatX == 1 && this.LayoutRepeatY == 2));
                    case BookBindingEnum.Method.Custom:
                        return true;
                }
                return false;
            }
        }

        public Visibility RepeatFlipHalfVisibility
        {
            get
            {
                if (this.IsProUserMode == false)
                {
                    return Visibility.Collapsed;
                }
                return this.Model.RepeatFlipHalfVisibility;
            }
        }

        public Visibility BindOrientationVisibility { get { return this.Model.BindOrientationVisibility; } }

        [DependentProperty("BookBind")]
        public bool IsEnable_OneSidePrint
        {
            get
            {
                BookBindingEnum.Method bookBind = (BookBindingEnum.Method)this.BookBind;
                // One-sided print is offered for the normal, gang-up and custom-layout categories.
                // IsEnable_TwoSidePrint returns the same value.
                return bookBind.CategoryOf(BookBindingEnum.Category.Normal)
                    || bookBind.CategoryOf(BookBindingEnum.Category.GangUp)
                    || bookBind.CategoryOf(BookBindingEnum.Category.CustomLayout);
            }
        }

        [DependentProperty("BookBind")]
        public bool IsEnable_TwoSidePrint
        {
            get
            {
                return IsEnable_OneSidePrint;
            }
        }

        public bool IsEnable_SpecialTwoSidePrint
        {
            get { return this.Model.IsEnable_SpecialTwoSidePrint; }
        }

        public Visibility SpecialTwoSidePrintVisibility
        {
            get { return this.Model.SpecialTwoSidePrintVisibility; }
        }

        public Visibility DuplexVisibility
        {
            get { return this.Model.DuplexVisibility; }
        }


        public Visibility BindTemplateVisibility
        {
            get
            {
                // Light users get Collapsed, and professional users get the model's value.
                if (this.IsProUserMode == false)
                {
                    return Visibility.Collapsed;
                }
                return this.Model.BindTemplateVisibility;
            }
        }
        public Visibility TemplateListVisibility
        {
            get
            {
                if (this.IsProUserMode == false)
                {
                    return Visibility.Collapsed;
                }
                return this.Model.TemplateListVisibility;
            }
        }

        /// <summary>
        /// 小冊子割付け Visibility
        /// </summary>
        public Visibility CatalogTemplateListVisibility
        {
            get
            {
                if (this.IsProUserMode == false)
                {
                    return Visibility.Collapsed;
                }
                // For professional users, shown exactly when the template list is not Visible, so
                // at most one of the two lists shows.
                return this.TemplateListVisibility != Visibility.Visible
                    ? Visibility.Visible
                    : Visibility.Collapsed;
            }
        }

        public bool IsEnable_LayoutRepeat { get { return this.Model.IsEnable_LayoutRepeat; } }

        public Visibility PageOrderVisibility { get { return this.Model.PageOrderVisibility; } }

        public bool IsEnable_NumberOfCustomSheet { get { return this.Model.IsEnable_NumberOfCustomSheet; } }

        public bool IsEnable_InsertWhitePaper { get { return this.Model.IsEnable_InsertWhitePaper; } }

        /// <summary>
        /// 挿入白紙位置のVisbility
        /// </summary>
        public Visibility AutoInsertWhitePaperPositionVisibility
        {
            get
            {
                // ユーザーモードにより、画面表示を制御する
                if (this.IsProUserMode)
                {
                    return this.Model.AutoInsertWhitePaperPositionVisibility;
                }
                else
                {
                    // Light users get Collapsed.
                    return Visibility.Collapsed;
                }
            }
        }


        [DependentProperty("BookBind")]
        [DependentProperty("PropsSettingMode")]
        public Visibility PageFrameVisibility
        {
            get
            {
                BookBindingEnum.Method bookBind = (BookBindingEnum.Method)this.BookBind;

                // Catalog binds never show the page frame. For other binds it needs professional
                // mode on a cut-sheet device.
                if (bookBind == BookBindingEnum.Method.Catalog)
                {
                    return Visibility.Collapsed;
                }
                // ユーザーモードにより、画面表示を制御する
                if (this.IsProUserMode && !this.IsRishiri)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }
        #endregion

        /// <summary>
        /// 台割の指定状態を透過する
        /// </summary>
        /// <returns>台割りにしていれる→true、していない→false</returns>
        [DependentProperty("BookBind")]
        public bool IsGangupSpecified
        {
            get { return this.Model.IsGangupSpecified(); }
        }

        /// <summary>
        /// レイアウトリピートのCaption、台割の指定状態を透過する
        /// 台割りにしていれるときと、していないときで表示换える
        /// </summary>
        [DependentProperty("BookBind")]
        public string ImpositionRepeatTitle
        {
            get
            {
                // When gang-up is specified, all three repeat captions switch from repeat wording
                // to placement-page-count wording.
                return (this.IsGangupSpecified ? ApplicationStrings.ImpositionPlacementPageCount_Title : ApplicationStrings.ImpositionRepeat_Title);
            }
        }

        /// <summary>
        /// レイアウトリピートLandScapeのCaption、台割の指定状態を透過する
        /// </summary>
        [DependentProperty("BookBind")]
        public string ImpositionRepeatLandscapeTitle
        {
            get
            {
                return (this.IsGangupSpecified ? ApplicationStrings.ImpositionPlacementPageCountLandscape_Title : ApplicationStrings.ImpositionRepeatLandscape_Title);
            }
        }

        /// <summary>
        /// レイアウトリピートPortraitのCaption、台割の指定状態を透過する
        /// </summary>
        [DependentProperty("BookBind")]
        public string ImpositionRepeatPortraitTitle
        {
            get
            {
                return (this.IsGangupSpecified ? ApplicationStrings.ImpositionPlacementPageCountPortrait_Title : ApplicationStrings.ImpositionRepeatPortrait_Title);
            }
        }

        [DependentProperty("BookBind")]
        public bool IsSaddleStitchBookBind
        {
            get { return this.Model.IsSaddleStitchBookBind(); }
        }

        [DependentProperty("BookBind")]
        public string BackMarginTitle
        {
            get
            {
                // Saddle stitch uses the binding title, and other binds use the spine title.
                return this.IsSaddleStitchBookBind ? ApplicationStrings.MarginsSettingsBinding_Title : ApplicationStrings.MarginsSettingsSpine_Title;
            }
        }

        [DependentProperty("BookBind")]
        public string BleedOutToSpineAreaTitle
        {
            get
            {
                // Same saddle-stitch switch, applied to the bleed-to-spine caption.
                return this.IsSaddleStitchBookBind ? ApplicationStrings.MarginsSettingsBinding_BleedOutToSpineArea_Title : ApplicationStrings.MarginsSettings_BleedOutToSpineArea_Title;
            }
        }
        #region SettingListEdit

        #region SettingItemList
        /// <summary>
        /// 表示用リスト
        /// </summary>
        public System.Windows.Data.ListCollectionView SettingItemList
        {
            get
            {
                return this.Model.SettingItemList;
            }
        }
        #endregion

        #region PropertyUnitList
        /// <summary>
        /// ViewのProp群
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<Views.ImpositionPropertyUnit> PropertyUnitList
        {
            get
            {
                return this.Model.PropertyUnitList;
            }
        }
        #endregion

        #region AddPropertyUnit
        /// <summary>
        /// ViewのProp群に追加
        /// </summary>
        /// <param name="propUnit">追加対象</param>
        public void AddPropertyUnit(Views.ImpositionPropertyUnit propUnit)
        {
            var list = this.Model.PropertyUnitList;
            // Units are de-duplicated by Name, so adding a second unit with an existing name is
            // ignored.
            if (list.Any(x => x.Name == propUnit.Name) == false)
            {
                list.Add(propUnit);
            }
        }
        #endregion

        #region SelectedSettingItem
        /// <summary>
        /// 選択されているデータ
        /// </summary>
        public ImpositionSettingItemModel SelectedSettingItem
        {
            get { return this.Model.SelectedSettingItem; }
            set
            {
                // After the model is updated, the edit command re-evaluates CanExecute, which
                // requires a non-null selection.
                this.Model.SelectedSettingItem = value;
                this.SettingEditCommand.OnCanExecuteChanged();
                this.OnPropertyChanged("SelectedSettingItem");
            }
        }

        /// <summary>
        /// ConfigSettingの設定読込コマンドを取得する
        /// </summary>
        public ICommand LoadConfigSettingCommand
        {
            get
            {
                if (this._loadConfigSettingCommand == null)
                {
                    this._loadConfigSettingCommand = new DelegateCommand(() =>
                    {
                        // Opens the resource selector in read mode over this model.
                        var factory = new ResourceSelectFactory(Model, RscEditMode.Read);
                        factory.ShowDialog();
                    });
                }
                return _loadConfigSettingCommand;
            }
        }
        #endregion

        #region UndoRedo
        /// <summary>
        /// Undo/Redo情報を削除してリセットします。
        /// </summary>
        public override void Reset(Action<bool> completed)
        {
            // Undo and redo history is discarded before the base reset runs.
            this.Model.DeleteUndoRedo();
            base.Reset(completed);
        }

        private void Execute(Action action)
        {
            // Runs Model.Undo or Model.Redo, then notifies a PropsConfig change when the first
            // section is custom, and finally refreshes the setting item list.
            action();

            // カスタム自動割付情報の編集であれば、PropsConfigへの変更を通知する。
            if (IsCategoryOfCustom == true)
            {
                this.Model.NotifyPropsConfigChange();
            }

            // Model側で値更新を行う 	
            this.Model.UpdateSettingItemList();
        }

        /// <summary>
        /// Undo
        /// </summary>
        public CollectionCommand<StackWithLimit<PrintService.PropDict>> UndoCommand
        {
            get
            {
                // Built once over the model's UndoStack. CanExecute asks Model.CanUndo and ignores
                // the stack argument.
                return this._undoCommand ??
                  (this._undoCommand = new CollectionCommand<StackWithLimit<PrintService.PropDict>>(this.Model.UndoStack,
                      this.Undo,
                      s => this.Model.CanUndo()));
            }
        }

        /// <summary>
        /// Redo
        /// </summary>
        public CollectionCommand<StackWithLimit<PrintService.PropDict>> RedoCommand
        {
            get
            {
                // Redo mirrors undo: it is built over RedoStack and enabled by Model.CanRedo.
                return this._redoCommand ??
                  (this._redoCommand = new CollectionCommand<StackWithLimit<PrintService.PropDict>>(this.Model.RedoStack,
                      this.Redo,
                      s => this.Model.CanRedo()));
            }
        }
        #endregion

        /// <summary>
        /// 初期設定コマンドを取得、設定します。
        /// </summary>

        public ICommand StartUpSettingCommand
        {
            get
            {
                if (this._startUpSettingCommand == null)
                {
                    this._startUpSettingCommand = new DelegateCommand(() =>
                    {
                        ImpositionStartUpSettingFactory factory = new ImpositionStartUpSettingFactory(false);
                        // The page-size setting is recorded before the dialog opens and compared
                        // when it closes. The preview's page sizes are refreshed only if the
                        // setting changed, and _previewVM must exist by then.
                        ImpositionShowPageSize = AppSettings.Current.ImpositionShowPageSize;
                        factory.CloseHandler += (s, e) =>
                        {
                            if (ImpositionShowPageSize != AppSettings.Current.ImpositionShowPageSize)
                            {
                                ImpositionShowPageSize = AppSettings.Current.ImpositionShowPageSize;
                                _previewVM.UpdateImpositionShowPageSizes();
                            }
                        };
                        factory.ShowDialog();
                    });
                }
                return _startUpSettingCommand;
            }
        }

        /// <summary>
        /// InitialSettingの用紙変更時にプレビューを更新するタイミングを設定する
        /// </summary>
        public bool ImpositionShowPageSize { get; set; }

        /// <summary>
        /// SettingItem編集コマンドを取得する
        /// </summary>
        public DelegateCommand SettingEditCommand
        {
            get
            {
                // Enabled only while a setting item is selected.
                return this._settingEditCommand ??
              (this._settingEditCommand = new DelegateCommand(() => ShowEditSettingItemDialog(), () => SelectedSettingItem != null));
            }
        }

        /// <summary>
        /// 編集ダイアログを表示する
        /// </summary>
        private void ShowEditSettingItemDialog()
        {
            // The editing flag is raised before the dialog is shown, and SettingEditDialogClosed
            // clears it again.
            this.EdittingLayoutInfo = true;

            var factory = new ImpositionSettingListEditFactory(this);
            factory.ShowDialog();
        }
        #region EdittingLayoutInfo
        public bool EdittingLayoutInfo
        {
            get { return this.Model.EdittingLayoutInfo; }
            set { this.Model.EdittingLayoutInfo = value; }
        }
        #endregion

        public void SettingEditDialogClosed()
        {
            // Pairs with ShowEditSettingItemDialog: it clears the editing flag, refreshes the list
            // display and recomputes the layout.
            this.EdittingLayoutInfo = false;

            // OKボタンが押されたときにリストを更新 
            this.Model.UpdateSettingListDisplayContents();

            UpdateLayoutPreview();
        }


        #endregion


        /// <summary>
        /// Customの時にBookBindTabに表示するかどうか
        /// </summary>
        /// <returns>リッシリならVisible、それ以外Collapsed</returns>
        public Visibility CustomLayoutBookBindVisibility
        {
            get
            {
                // Shown only on continuous-sheet devices.
                if (DeviceInfo.Items[0].IsContinuousSheet)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// カスタム自動割付以外なら設定タブを表示できるように設定
        /// </summary>
        [DependentProperty("BookBind")]
        public bool IsEnableSettingTab
        {
            // The setting tab is enabled unless the first section is custom.
            get { return this.IsCategoryOfCustom == false; }
        }


        #region ItemSizeParcent
        /// <summary>
        /// レイアウト(帯)ビューの実寸倍率
        /// </summary>
        public double ItemSizeParcent
        {
            get
            {
                return this._itemSizeParcent;
            }
            set
            {
                // Both the number and its text form are announced.
                this._itemSizeParcent = value;
                this.OnPropertyChanged("ItemSizeParcent");
                this.OnPropertyChanged("ItemSizeParcentText");
            }
        }
        #endregion

        #region ItemSizeParcentText
        /// <summary>
        /// 倍率パーセンテージテキスト
        /// </summary>
        public string ItemSizeParcentText
        {
            get
            {
                // The int cast truncates, so 99.9 shows as "99%".
                return string.Format("{0}%", (int)this._itemSizeParcent);
            }
        }
        #endregion
        #region VisibilityRotateAngle
        /// <summary>
        /// 回転選択UI表示制御
        /// </summary>
        public Visibility VisibilityRotateAngle
        {
            get
            {
                // Constant Collapsed; the setter ignores input.
                return Visibility.Collapsed;
            }
            set
            {
            }
        }
        #endregion
        #region RepeatAutoVisibility
        public Visibility RepeatAutoVisibility
        {
            get
            {
                // Constant Collapsed.
                return Visibility.Collapsed;
            }
        }
        #endregion
        #region RepeatAuto
        /// <summary>
        /// リピートを自動で絵を機械割付する(自動リピート) のチェック状態を取得、設定します。
        /// </summary>
        public bool RepeatAuto
        {
            get
            {
                return this.Model.RepeatAuto;
            }
            set
            {
                this.Model.RepeatAuto = value;
                // The auto-repeat flag is stored and the layout recomputed.
                UpdateLayoutPreview();
            }
        }
        #endregion
        #region IsVisible_LayoutRepeat
        /// <summary>
        /// リピート_行・リピート_列の Visibility を取得します。
        /// </summary>
        [DependentProperty("RepeatAuto")]
        [DependentProperty("BookBind")]
        public Visibility IsVisible_LayoutRepeat
        {
            get
            {
                BookBindingEnum.Method bookBind = (BookBindingEnum.Method)this.BookBind;
                // Same bind test as GapVisibility, without the professional-mode check.
                if (!bookBind.Is(BookBindingEnum.Method.Normal) && !bookBind.Is(BookBindingEnum.Method.Custom))
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }
        #endregion
        #region IsVisible_LayoutRepeat_RepeatAutoOn
        /// <summary>
        /// リピート_行・リピート_列の Visibility を取得します。
        /// </summary>
        public Visibility IsVisible_LayoutRepeat_RepeatAutoOn
        {
            get
            {
                // Constant Collapsed.
                return Visibility.Collapsed; 
            }
        }
        #endregion
        #region RepeatAllowRotate
        /// <summary>
        /// リピートの 原稿方向を回転有無を許可する のチェック値を取得、設定します。
        /// </summary>
        public bool RepeatAllowRotate
        {
            get
            {
                return this.Model.RepeatAllowRotate;
            }
            set
            {
                this.Model.RepeatAllowRotate = value;
                // Stored first, then the layout is recomputed.
                UpdateLayoutPreview();
            }
        }
        #endregion
        #region RepeatLayoutEvenly
        /// <summary>
        /// リピートを等間隔に配置し、印刷画像を拡大縮小する のチェック値を取得、設定します。
        /// </summary>
        public bool RepeatLayoutEvenly
        {
            get
            {
                return this.Model.RepeatLayoutEvenly;
            }
            set
            {
                this.Model.RepeatLayoutEvenly = value;
                UpdateLayoutPreview();
            }
        }
        #endregion
        #region EnableRepeatMargin
        /// <summary>
        /// リピートを等間隔に配置し、印刷画像を拡大縮小する チェックボックスが有効化を判定
        /// </summary>
        /// <returns>
        /// 無効: リピートを等間隔に配置し、印刷画像を拡大縮小する チェック時
        /// 有効: リピートを等間隔に配置し、印刷画像を拡大縮小する 非チェック時
        /// </returns>
        [DependentProperty("RepeatLayoutEvenly")]
        public bool IsEnable_RepeatMargin
        {
            get
            {
                // Margins are editable only while even layout is off.
                return !(this.RepeatLayoutEvenly);
            }
        }
        #endregion
        #region ImpositionMagnificationForeground
        /// <summary>
        /// リピート余白のテキスト色のエネーブル・ディスエーブル制御を行う
        /// </summary>
        [DependentProperty("RepeatLayoutEvenly")]
        [DependentProperty("ImpositionMode")]
        public System.Windows.Media.Brush IsEnableForeground_RepeatMargin
        {
            get
            {
                int typeIndex = 1;

                if (IsEnable_ImpositionSetting)
                {
                    // Index 0 only when imposition is enabled and even layout is off.
                    if (!RepeatLayoutEvenly)
                    {
                        typeIndex = 0;
                    }
                }

                return LayoutPropsHelper.CheckForeGroundColor(typeIndex);
            }
        }
        #endregion
        #region IsVisible_LayoutRepeat_Title
        /// <summary>
        /// リピートセクションのタイトルの Visibility を取得
        /// </summary>
        /// <returns>ノーマル、カスタム以外ならVisible、それ以外Collapsed</returns>
        [DependentProperty("BookBind")]
        public Visibility LayoutRepeatTitleVisibility
        {
            get
            {
                BookBindingEnum.Method bookBind = (BookBindingEnum.Method)this.BookBind;
                // Same rule as IsVisible_LayoutRepeat: hidden for Normal and Custom binds.
                if (!bookBind.Is(BookBindingEnum.Method.Normal) && !bookBind.Is(BookBindingEnum.Method.Custom))
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }
        #endregion
        #region RepeatMarginWidth
        /// <summary>
        /// リピート_上下/左右の制御項目（リピートを等間隔に配置し、画像を拡大縮小する チェック値を取得、設定します。）
        /// </summary>
        public double RepeatMarginWidth
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble((int)this.Model.RepeatMarginWidth, 2);
            }
            set
            {
                int intVal = ConvertUnitUtility.UiToCep(value);

                // Only CEP conversion and an equality check are done; the Min/MaxRepeatMarginCount
                // bounds are exposed for the view.
                if (intVal == (int)this.Model.RepeatMarginWidth)
                {
                    return;
                }
                //上限下限はUI側に設定済み
                this.Model.RepeatMarginWidth = (uint)intVal;
                UpdateLayoutPreview();
            }
        }
        #endregion
        #region RepeatMarginLength
        /// <summary>
        /// リピート_上下/左右の制御項目（リピートを等間隔に配置し、画像を拡大縮小する チェック値を取得、設定します。）
        /// </summary>
        public double RepeatMarginLength
        {
            get { return ConvertUnitUtility.CepToUiDouble((int)this.Model.RepeatMarginLength, 2); }
            set
            {
                // The length follows the same path as the width, also with no range check.
                int intVal = ConvertUnitUtility.UiToCep(value);

                if (intVal == (int)this.Model.RepeatMarginLength)
                {
                    return;
                }
                this.Model.RepeatMarginLength = (uint)intVal;
                UpdateLayoutPreview();
            }
        }
        /// <summary>
        /// リピート_上下/左右の最大値を取得する、ここではプレビュー用に設定
        /// </summary>
        /// <value> RepeatMarginWidth/RepeatMarginLength で指定できる最大値 </value>
        public double MaxRepeatMarginCount
        {
            get
            {
                // Converted through CepToUiDouble, while most bounds in this class parse a
                // ConvertCepToUi string.
                return ConvertUnitUtility.CepToUiDouble(276661, 2);
            }
        }
        /// <summary>
        /// リピート_上下/左右の最小値を取得する、ここではプレビュー用に設定
        /// </summary>
        /// <value> RepeatMarginWidth/RepeatMarginLength で指定できる最小値 </value>
        public double MinRepeatMarginCount
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble(0, 2);
            }
        }
        #endregion
        public string ImpositionRepeatCalculateTitle
        {
            get
            {
                // Repeat binds get the second caption, and every other bind gets the first.
                return ((BookBindingEnum.Method)this.BookBind).IsNot(BookBindingEnum.Method.Repeat) ? ApplicationStrings.ImpositionRepeatCalculate_Edit : ApplicationStrings.ImpositionRepeatCalculate2_Edit;
            }
        }
        #region UpdateUIProperties
        /// <summary>
        /// レイアウト関連プロパティを更新通知する
        /// </summary>
        public void UpdateUIProperties()
        {
            // The model refreshes first. The null name then tells WPF that every property of this
            // object may have changed.
            this.Model.UpdateAllProperties();
            this.OnPropertyChanged(null); //null指定で全部更新
        }
        #endregion

        #region UpdateSettingListIfNecessary

        public void UpdateSettingListIfNecessary()
        {
            // Rebuilds the setting list only when its tab is active, the same test ChangeView
            // uses.
            if (this.ActiveSetting.Is(CommonImpositionEnum.SETTINGS.SETTING_LIST))
            {
                this.Model.UpdateSettingList();
            }
        }
        #endregion

        #region MarkTabVisibility
        /// <summary>
        /// マークタブの表示非表示を取得する。
        /// </summary>
        /// <returns>リッシリの時、専用モードはCollapsed</returns>
        [DependentProperty("BookBind")]
        [DependentProperty("PropsSettingMode")]
        public Visibility MarkTabVisibility
        {
            get
            {
                //リッシリの時
                if (this.IsRishiri)
                {
                    //TouchUIがOnの時
                    if (this.Model.RunTouchUI)
                    {
                        // A continuous-sheet device with touch UI hides the mark tab. Without
                        // touch UI only CutStack and SaddleStitch show it, and cut-sheet devices
                        // follow professional mode.
                        return Visibility.Collapsed;
                    }
                    else
                    {
                        BookBindingEnum.Method bookBind = (BookBindingEnum.Method)this.BookBind;

                        if ((bookBind.Is(BookBindingEnum.Method.CutStack)
                            || bookBind.Is(BookBindingEnum.Method.SaddleStitch)))
                        {
                            return Visibility.Visible;
                        }
                        //Default:
                        return Visibility.Collapsed;
                    }
                }

                //リッシリ以外場合
                return ProfessionalSettingsVisibility;
            }
            // Assignments are discarded.
            set
            {
                //容赦なく未実装
            }
        }

        #endregion

        #region GangupCategoryVisibility
        /// <summary>
        /// リッシリでない場合または、TouchUIでの実行でないならになるかどうかを取得する。
        /// </summary>
        /// <returns></returns>
        public Visibility GangupCategoryVisibility
        {
            get
            {
                //リッシリでない場合または、TouchUIでの実行でない
                if (!(this.IsRishiri) || !(this.Model.RunTouchUI))
                {
                    // Hidden only when the device is continuous-sheet and the touch UI is running;
                    // every other combination shows the gang-up category.
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
            set
            {
                //容赦なく未実装
            }
        }
        #endregion
        #region SpecialFoldCategoryVisibility
        /// <summary>
        /// リッシリ以外、またはプロユーザーモードならになるかどうかを取得する。
        /// </summary>
        /// <returns></returns>
        [DependentProperty("PropsSettingMode")]
        public Visibility SpecialFoldCategoryVisibility
        {
            get
            {
                // Continuous-sheet devices hide it, and others follow professional mode.
                return this.IsRishiri == false ? this.ProfessionalSettingsVisibility : Visibility.Collapsed;
            }
            set
            {
                //容赦なく未実装
            }
        }
        #endregion
        #region NupBookBindVisibility

        /// <summary>
        /// 冊子の割付の Visibility を取得する。リッシリ以外は、Visibleを返す
        /// </summary>
        /// <returns></returns>
        public Visibility NupBookBindVisibility
        {
            //Bookbindingで獲得する
            get
            {
                // Continuous-sheet devices hide the N-up choice. RepeatBookBindVisibility reuses
                // this value.
                return !this.IsRishiri ? Visibility.Visible : Visibility.Collapsed;
            }
            set
            {
                //容赦なく未実装
            }
        }
        public Visibility RepeatBookBindVisibility
        {
            get { return NupBookBindVisibility; }
            set
            {
                //容赦なく未実装
            }
        }
        #endregion
        #region CutStackBookBindVisibility
        /// <summary>
        /// カットスタック以外、またはプロユーザーモードならになるかどうかを取得する。
        /// </summary>
        /// <returns></returns>
        [DependentProperty("ProfessionalSettingsVisibility")]
        public Visibility CutStackBookBindVisibility
        {
            get
            {
                //リッシリ以外だとプロモードによって返すものがかわる
                if (IsRishiri && Model.RunTouchUI)
                {
                    // A continuous-sheet device with touch UI hides cut stack; otherwise
                    // professional mode decides.
                    return Visibility.Collapsed;
                }

                return this.ProfessionalSettingsVisibility;
            }
            set
            {
                //容赦なく未実装
            }
        }
        #endregion
        #region BlankInvalidSizeVisibility
        /// <summary>
        /// 無効印字部のVisibility値取得
        /// </summary>
        /// <returns></returns>
        [DependentProperty("PropsSettingMode")]
        public Visibility BlankInvalidSizeVisibility
        {
            get
            {
                //リッシリ以外だとプロモードによって返すものがかわる
                if (IsProUserMode == false || IsRishiri)
                {
                    // Light mode or a continuous-sheet device hides it. In the else branch
                    // ProfessionalSettingsVisibility is Visible.
                    return Visibility.Collapsed;
                }
                else
                {
                    return ProfessionalSettingsVisibility;
                }
            }
            set
            {
                //容赦なく未実装
            }
        }
        #endregion

        #region NupBookBindVisibility
        /// <summary>
        /// 小冊子の割付Visibility取得
        /// </summary>
        /// <returns></returns>
        public Visibility BookletCategoryVisibility
        {
            // Follows the model's booklet support flag. SaddleStichBookBindVisibility reuses it.
            get
            {
                // 小冊子の綴じ方がサポートされていたら表示に変更
                return Model.BookletBookBindSupport ? Visibility.Visible : Visibility.Collapsed;
            }
            set
            {
                //容赦なく未実装
            }
        }

        public Visibility SaddleStichBookBindVisibility
        {
            get { return BookletCategoryVisibility; }
            set
            {
                //容赦なく未実装
            }
        }
        #endregion
        #region SideStitchBookBindVisibility
        [DependentProperty("PropsSettingMode")]
        public Visibility SideStitchBookBindVisibility
        {
            // Continuous-sheet devices hide side stitch, and others follow professional mode.
            get
            {
                //リッシリでない場合はプロモードによって返すものがかわる
                return !this.IsRishiri ? this.ProfessionalSettingsVisibility : Visibility.Collapsed;
            }
            set
            {
                //容赦なく未実装
            }
        }
        #endregion

        #region CatalogBookBindVisibility
        /// <summary>
        /// リッシリでない場合のカタログの綴じ方の表示状態を取得する。
        /// </summary>
        [DependentProperty("PropsSettingMode")]
        public Visibility CatalogBookBindVisibility
        {
            get
            {
                // リッシリでない場合はプロモードによって返すものがかわる
                return !IsRishiri ? ProfessionalSettingsVisibility : Visibility.Collapsed;
            }
            set
            {
                //容赦なく未実装
            }
        }
        #endregion

        #region SheetDirectionEnable
        /// <summary>
        /// 用紙方向(縦)と用紙方向(横)の立ち上がり状態を判定します。
        /// </summary>
        [DependentProperty("SelectedOutputPaperSize")]
        public bool SheetDirectionEnable
        {
            // Cut-sheet devices and custom first sections always allow the direction. Otherwise it
            // is allowed only when no paper or a non-custom paper is selected.
            get
            {
                // 機種がカットシート機である場合
                if (DeviceInfo.Items[0].IsCutSheet)
                {
                    return true;
                }

                // １セクション目が「カスタム」の場合
                if (this.IsCategoryOfCustom)
                {
                    return true;
                }

                // 用紙が未選択またはユーザー指定サイズ以外ならTrue、ユーザー指定サイズならFalseを返却
                return this.Model.SelectedOutputPaperSize == null || PaperSizeInfoHelper.IsCustomSize(this.Model.SelectedOutputPaperSize) == false;
            }
            private set
            {
                //容赦なく未実装
            }
        }
        #endregion

        #region FinishSheetDirectionEnable

        /// <summary>
        /// 仕上がり用紙方向(縦)と仕上がり用紙方向(横)の立ち上がり状態を判定します。
        /// </summary>
        [DependentProperty("SelectedFinishSize")]
        public bool FinishSheetDirectionEnable
        {
            // Cut-sheet devices always allow it; otherwise only when no finish size or a
            // non-custom one is selected. The custom-section exception of SheetDirectionEnable
            // does not apply here.
            get
            {
                // 機種がカットシート機である場合
                if (DeviceInfo.Items[0].IsCutSheet)
                {
                    return true;
                }
                // 仕上がり用紙が未選択またはユーザー指定サイズ以外ならTrue、ユーザー指定サイズならFalseを返却
                return this.Model.SelectedFinishSize == null || PaperSizeInfoHelper.IsCustomSize(this.Model.SelectedFinishSize) == false;
            }
            set
            {

            }
        }
        #endregion

        #region PageMarkEditTitle
        /// <summary>
        /// 外にトンボセクションのタイトルを返却
        /// </summary>
        /// <returns>カスタムなら「ページ内トンボ」、それ以外「印刷マーク」</returns>
        [DependentProperty("BookBind")]
        public string PageMarkEditTitle
        {
            get
            {
                // A custom first section uses the page-mark title, and all others use the general
                // mark title.
                return IsCategoryOfCustom ? TabStrings.Imposition_PageMarkItem_Edit : TabStrings.Imposition_MarkItem_Edit;
            }
        }
        #endregion
        #region EnableFormMappingBookBind
        /// <summary>
        /// 面付けの教材合せ印刷の教材合印編集ボタンの有効無効を判定する
        /// <note>
        /// ジョブプロパティにして面付けは小冊子割付のとき、小冊子を持っていないページは「教材基準」選択不可。
        /// ジョブプロパティにして面付けは小冊子以外の綴じ方のとき、標準切り方クリープ対象外ページは「教材基準」選択不可。
        /// </note>
        /// </summary>
        /// <returns>教材合印編集禁止ならFalse、それ以外Trueを返却</returns>
        [DependentProperty("VariablePrintMode")]
        [DependentProperty("FormJobMapping")]
        [DependentProperty("ImpositionVariablePrintMode")]
        [DependentProperty("ImpositionFormJobMapping")]
        public bool EnableFormMappingBookBind
        {
            get
            {
                bool enable = true;

                // Either the job-level or the imposition-level variable print mode can disable
                // editing, when its mapping string is "1" or "2". The two checks are independent,
                // and any match gives false.
                if (this.Model.VariablePrintMode)
                {
                    if (this.Model.FormJobMapping == 1u.ToString()
                     || this.Model.FormJobMapping == 2u.ToString()
                       )
                    {
                        enable = false;
                    }
                }

                if (this.Model.ImpositionVariablePrintMode)
                {
                    if (this.Model.ImpositionFormJobMapping == 1u.ToString()
                     || this.Model.ImpositionFormJobMapping == 2u.ToString())
                    {
                        enable = false;
                    }
                }

                return enable;
            }
        }
        #endregion

        #region FittingMagnification
        /// <summary>
        /// 面付け倍率
        /// </summary>
        public double FittingMagnificationUI
        {
            get
            {
                // The model stores magnification times 10, so 1234 displays as 123.4.
                return this.Model.ImpositionMagnification / 10.0;
            }
            // Example: 12.34 × 10 = 123.4, which rounds to 123; 12.25 × 10 = 122.5 rounds to 122,
            // because Math.Round rounds halves to even by default. Scaled values outside 100 to
            // 10000, which is 10 to 1000 in UI terms, are dropped.
            set
            {
                //精度保障のために小数点第2位を四捨五入する
                double xcfValue = Math.Round(value * 10, 0);

                if ((int)xcfValue == this.Model.ImpositionMagnification)
                {
                    return;
                }

                if (OutOfRange((int)xcfValue, 100, 10000))
                {
                    return;
                }

                // The range check above guarantees a positive value before the uint cast.
                this.Model.ImpositionMagnification = (uint)xcfValue;

                UpdateLayoutPreview();
            }
        }
        #endregion


        private void Redo(Framework.StackWithLimit<PrintService.PropDict> s)
        {
            // Both handlers ignore the stack argument and run through Execute, which adds the
            // custom-layout notification and the list refresh.
            Execute(Model.Redo);
        }

        private void Undo(Framework.StackWithLimit<PrintService.PropDict> s)
        {
            Execute(Model.Undo);
        }
    }
}
