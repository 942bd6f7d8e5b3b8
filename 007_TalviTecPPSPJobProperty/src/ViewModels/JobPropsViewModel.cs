/*
 * Drives the print job settings dialog. It works out which sections appear from Model.OptionKind,
 * the pointing device and the feed type of the first printer entry. It exposes that entry's tray
 * lists and hands out editor commands built around this view model. The constructor forwards
 * change notifications from the dependent-property helper back out through OnPropertyChanged and
 * prepares the model's summary items. It then creates the color simulation commands and has bound
 * controls re-query them. The visibility getters keep no state and are recomputed on every read,
 * while most commands are built on first read and cached in their backing fields.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.Controls;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.ViewModels.Commands;
using JobPropertyStrings = TalviTec.PPSP.Foundation.Resources.Messages.JobProperty.JobPropertyStrings;

namespace TalviTec.PPSP.JobProperty.ViewModels
{
    /// <summary>
    /// ジョブプロパティUIのViewModelクラスです。<br/>
    /// </summary> 
    public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
        /// <summary>
        /// Trapping choices are held as the string codes "0" and "1", so any comparison against
        /// them must use these exact strings, not numbers.
        /// </summary>
        private const string TRAPPING_USEFILE = "0";
        private const string TRAPPING_PREFER_APP = "1";
        /// <summary>
        /// Text pieces for joining strings: COLON_STR carries a trailing space, and LINE_BREAK_STR
        /// is a bare line feed without a carriage return.
        /// </summary>
        private const string COLON_STR = ": ";
        private const string LINE_BREAK_STR = "\n";

        #region public変数

        /// <summary>
        /// 細密 &amp; 高細密の制御のModel 「追加」
        /// </summary>
        public ObservableCollection<FrameworkElement> ViewContents
        {
            get
            {
                // Picks between two collections owned by the model. IsReadOnlyMode is a plain
                // field that raises no change notification, so it must be set before the view
                // first reads ViewContents, or a PropertyChanged for ViewContents must be raised
                // afterwards.
                return (IsReadOnlyMode) ? JobPropsBaseModel.ViewContentsReadOnly : JobPropsBaseModel.ViewContents;
            }
        }

        /// <summary>
        /// This is a public field, not a property, so writing to it never notifies bindings;
        /// ViewContents checks it anew on each get.
        /// </summary>
        public bool IsReadOnlyMode;
        #endregion

        /// <summary>
        /// オートトレイ用のViewModelをして、プリンター情報のオートトレイ部分を返却します。<br/>
        /// </summary> 
        public AutoTrayListModel TrayList
        {
            // Every tray property here reads entry 0 of DeviceInfo.Items. The dialog therefore
            // needs at least one device loaded, and it shows only the trays of that first entry.
            get { return DeviceInfo.Items[0].AutoTrays; }
        }

        /// <summary>
        /// 挿入トレイ用のViewModelをして、プリンター情報の挿入トレイ部分を返却します。<br/>
        /// </summary> 
        public InsertTrayListModel InsertTrayList
        {
            get { return DeviceInfo.Items[0].InsertTrays; }
        }

        /// <summary>
        /// 機種固有トレイ用のViewModelとしてプリンター情報の機種固有トレイ部分を返却します。<br/>
        /// </summary> 
        public SpesialPageTrayListModel SpesialPageTrayList
        {
            get { return DeviceInfo.Items[0].SpecialPageTray; }
        }

        /// <summary>
        /// 表紙給紙皿用のViewModelとしてプリンター情報の表紙給紙皿部分を返却します。<br/>
        /// </summary> 
        public FirstPageTrayListModel FirstPageTrayList
        {
            get { return DeviceInfo.Items[0].FirstPageTray; }
        }

        #region Constants
        /// <summary>
        /// The three limits express one 244 mm length in three units: 244 / 25.4 is about 9.606 in,
        /// held as 9.60, and 244 × 72 / 25.4 is about 691.65 pt. Changing one value means
        /// recomputing the other two.
        /// </summary>
        private readonly double PRINTPOSITION_MAX_MM = 244.00;
        private readonly double PRINTPOSITION_MAX_INCH = 9.60;
        private readonly double PRINTPOSITION_MAX_PT = 691.65;

        /// <summary>
        /// The form position uses the same 244 mm limit, with the same converted inch and point
        /// values, as the print position above.
        /// </summary>
        private readonly double FORMPOSITION_MAX_MM = 244.00;
        private readonly double FORMPOSITION_MAX_INCH = 9.60;
        private readonly double FORMPOSITION_MAX_PT = 691.65;

        /// <summary>
        /// Each pair of trimmer limits keeps MIN below MAX, for example a cut size from 1134 to
        /// 11339. Any edit must keep that order.
        /// </summary>
        private readonly int TRIMMER_FINISHED_SIZE_MAX = 128466;
        private readonly int TRIMMER_FINISHED_SIZE_MIN = 67861;
        private readonly int TRIMMER_CUT_SIZE_MAX = 11339;
        private readonly int TRIMMER_CUT_SIZE_MIN = 1134;

        // Margin modification
        private readonly int MARGINUI_SIZE_MAX = 28346;
        /// <summary>
        /// Has no initializer, so it holds 0 unless a constructor assigns it, which makes the
        /// margin range 0 to 28346.
        /// </summary>
        private readonly int MARGINUI_SIZE_MIN;

        // Migrate PS GUI
        private readonly int MESSAGE_AREA_HEIGHT_MOUSE = 76;
        /// <summary>
        /// Touch layouts get 10 units more than mouse layouts, both for the message area (86
        /// against 76) and for the minimum header height (68 against 58).
        /// </summary>
        private readonly int MESSAGE_AREA_HEIGHT_TOUCH = 86;
        private readonly int HEADER_MINHEIGHT_MOUSE = 58;
        private readonly int HEADER_MINHEIGHT_TOUCH = 68;
        /// <summary>
        /// Has no initializer, so it stays 0 unless a constructor assigns it.
        /// </summary>
        private readonly int HEADER_MINHEIGHT_CLIENT;

        /// <summary>
        /// There are two upper bounds for paper size, a normal one and a larger _EX one, and both
        /// share PAPERSIZE_MINIMUM as their lower bound.
        /// </summary>
        private readonly int PAPERSIZE_MAXIMUM = 374400;
        private readonly int PAPERSIZE_MAXIMUM_EX = 680315;
        private readonly int PAPERSIZE_MINIMUM = 55559;
        #endregion

        public readonly string OUTPUT_TIME_MINIMUM = "2000/1/1";

        /// <summary>
        /// The finishing collections are created once for each view model, so two open dialogs
        /// never share them.
        /// </summary>
        StapleCollection _stapleCollection = new StapleCollection();
        PunchCollection _punchCollection = new PunchCollection();
        FoldCollection _foldCollection = new FoldCollection();
        /// <summary>
        /// One brush is fully opaque black and the other a fully opaque mid gray (red, green and
        /// blue all 109), for normal and dimmed text. Each view model owns its own brush instances.
        /// </summary>
        Brush _blackText = new SolidColorBrush(Color.FromArgb(255, 000, 000, 000));
        Brush _grayText = new SolidColorBrush(Color.FromArgb(255, 109, 109, 109));

        #region Constructor
        /// <summary>
        /// プリントオプションのJobPropsViewModelをインスタンス化します。<br/>
        /// </summary> 
        /// <param name="model">JobPropsViewModelのModel</param> 
        public JobPropsViewModel(JobPropsBaseModel model)
            : base(model)
        {
            // Initialize returns the object whose PropertyChanged events are subscribed here.
            // Every change it reports is raised again by this view model under the same name, so
            // bindings to this class refresh.
            var viewModel = DependentPropertyAttribute.Initialize(this, model);
            viewModel.PropertyChanged += new PropertyChangedEventHandler(JobPropsViewModel_PropertyChanged);

            // 連動関係の初期化
            if (base.Model.OptionKind != PrintOptionKind.Driver && base.Model.OptionKind != PrintOptionKind.DropUtility)
            {
                // The Driver and DropUtility kinds skip building the summary links. Every other
                // kind builds them before the block below walks SummaryItemListAll.
                base.Model.InitializeSummary();
            }

            // IsChangedプロパティをFalseで初期化する
            if (base.Model.SummaryItemListAll != null)
            {
                // Every summary item must also be a FrameworkElement, since the direct cast throws
                // otherwise. Setting DataContext lets the item's XAML bind to the visibility and
                // command properties here. Clearing Changed makes freshly prepared items start out
                // unmodified.
                foreach (PropertyItemUnit c in base.Model.SummaryItemListAll)
                {
                    ((FrameworkElement)c).DataContext = this;
                    c.Changed = false;
                }

                // IsDefaultOnlyプロパティの初期化
                base.Model.InitializeIsDefaultSummary();

                // IsOverwriteプロパティの初期化
                if (base.Model.OptionKind == PrintOptionKind.BuildJob || base.Model.OptionKind == PrintOptionKind.Template)
                {
                    // Overwrite flags are set only for the BuildJob and Template kinds.
                    // RefreshAllSummaryItem runs last, after the Changed, default and overwrite
                    // flags have all been set.
                    base.Model.InitializeOverwriteSummary();
                }

                // サマリー情報の再取得（避譲条件を適用するため）
                base.Model.RefreshAllSummaryItem();
            }
            // Each of the four plate commands gets its own plate label and this view model. They
            // are assigned here, so the getters below return these instances and not parameterless
            // ones.
            twoColorPrintSimulationCommandC = new TwoColorPrintSimulationCommand(JobPropertyStrings.WithSpecifiedPlates_C, this);
            twoColorPrintSimulationCommandM = new TwoColorPrintSimulationCommand(JobPropertyStrings.WithSpecifiedPlates_M, this);
            twoColorPrintSimulationCommandY = new TwoColorPrintSimulationCommand(JobPropertyStrings.WithSpecifiedPlates_Y, this);
            twoColorPrintSimulationCommandK = new TwoColorPrintSimulationCommand(JobPropertyStrings.WithSpecifiedPlates_K, this);


            // Created during construction like the plate commands, so after construction its
            // getter returns this instance.
            bothColorPrintSimulationSpotColorCommand = new BothColorPrintSimulationsSpotColorCommand(this);

            // RaiseCanExecuteChanged makes bound controls query CanExecute again now that the
            // commands exist. These calls are possible only because the properties expose the
            // concrete command types, since ICommand itself has no such method.
            TwoColorPrintSimulationCommandC.RaiseCanExecuteChanged();
            TwoColorPrintSimulationCommandM.RaiseCanExecuteChanged();
            TwoColorPrintSimulationCommandY.RaiseCanExecuteChanged();
            TwoColorPrintSimulationCommandK.RaiseCanExecuteChanged();
            BothColorPrintSimulationSpotColorCommand.RaiseCanExecuteChanged();
        }
        #endregion


        /// <summary>
        /// Relays events from the dependent-property helper. It passes e.PropertyName through
        /// unchanged, so a null or empty name reaches OnPropertyChanged as it is.
        /// </summary>
        void JobPropsViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(e.PropertyName);
        }


        public int PreIconType
        {
            get
            {
                // Selects an icon: Template gives 1, MultiSelection gives 2 and every other kind
                // gives 0. The value is computed on each read, so it follows Model.OptionKind only
                // when the view reads it again.
                switch (Model.OptionKind)
                {
                    case PrintOptionKind.Template:
                        return 1;
                    case PrintOptionKind.MultiSelection:
                        return 2;
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// 単位表示用ラベル用テキスト
        /// </summary>
        public string UnitLabelText
        {
            get
            {
                return InternationalPreference.Current.CurrentUnit;
            }
        }

        /// <summary>
        /// 特殊ページ部分の表示・非表示の切り替えを決める
        /// </summary>
        public Visibility IsSpecialPagesViewVisibled
        {
            get
            {
                // Special pages are hidden for MemberJob, Driver and DropUtility and shown for
                // every other kind, Template and BuildJob included.
                switch (Model.OptionKind)
                {
                    case PrintOptionKind.MemberJob:
                    case PrintOptionKind.Driver:
                    case PrintOptionKind.DropUtility:
                        return Visibility.Collapsed;
                    default:
                        return Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// キュー用プロパティ表示
        /// </summary>
        /// <returns></returns>
        public Visibility QueuePropVisible
        {
            get
            {
                // The Visible and Invisible getters come in complementary pairs, so for any
                // OptionKind exactly one getter of each pair returns Visible. Here only Template
                // gives Visible, and QueuePropInvisible below returns the reverse.
                Visibility t = Visibility.Visible;
                switch (Model.OptionKind)
                {
                    case PrintOptionKind.Template:
                        break;
                    default:
                        t = Visibility.Collapsed;
                        break;
                }
                return t;
            }
        }

        /// <summary>
        /// キュー用プロパティ表示
        /// </summary>
        /// <returns></returns>
        public Visibility QueuePropInvisible
        {
            get
            {
                // Starts as Visible and collapses only for Template, the exact opposite of
                // QueuePropVisible.
                Visibility t = Visibility.Visible;
                switch (Model.OptionKind)
                {
                    case PrintOptionKind.Template:
                        t = Visibility.Collapsed;
                        break;
                    default:
                        break;
                }
                return t;
            }
        }

        /// <summary>
        ///配布印刷/キュー用プロパティ表示
        /// </summary>
        public Visibility QueueDriverDropVisible
        {
            get
            {
                // Visible for Template, Driver and DropUtility. For example, with OptionKind
                // Driver, QueueDriverDropVisible, DriverVisible and DriverDropVisible are Visible,
                // while QueuePropVisible and DropUtilityVisible are Collapsed.
                Visibility t = Visibility.Visible;
                switch (Model.OptionKind)
                {

                    case PrintOptionKind.Template:
                    case PrintOptionKind.Driver:
                    case PrintOptionKind.DropUtility:
                        break;
                    default:
                        t = Visibility.Collapsed;
                        break;
                }
                return t;
            }
        }

        /// <summary>
        /// 配布印刷/キュー用プロパティ非表示
        /// </summary>
        public Visibility QueueDriverDropInvisible
        {
            get
            {
                // Mirrors QueueDriverDropVisible: the three kinds shown there are exactly the ones
                // collapsed here.
                Visibility t = Visibility.Visible;
                switch (Model.OptionKind)
                {
                    case PrintOptionKind.Template:
                    case PrintOptionKind.Driver:
                    case PrintOptionKind.DropUtility:
                        t = Visibility.Collapsed;
                        break;
                    default:
                        break;
                }
                return t;
            }
        }

        /// <summary>
        /// 配布印刷用プロパティ表示
        /// </summary>
        public Visibility DriverVisible
        {
            get
            {
                // Only Driver counts here, so DropUtility falls to the default and is collapsed.
                Visibility t = Visibility.Visible;
                switch (Model.OptionKind)
                {
                    case PrintOptionKind.Driver:
                        break;
                    default:
                        t = Visibility.Collapsed;
                        break;
                }
                return t;
            }
        }

        /// <summary>
        /// 配布印刷用プロパティ非表示
        /// </summary>
        public Visibility DriverInvisible
        {
            get
            {
                Visibility t = Visibility.Visible;
                switch (Model.OptionKind)
                {
                    case PrintOptionKind.Driver:
                        t = Visibility.Collapsed;
                        break;
                    default:
                        break;
                }
                return t;
            }
        }

        /// <summary>
        /// 配布印刷/ドロップ用プロパティ表示
        /// </summary>
        public Visibility DriverDropVisible
        {
            get
            {
                // Shown for Driver or DropUtility. Template, which QueueDriverDropVisible shows,
                // is collapsed here.
                Visibility t = Visibility.Visible;
                switch (Model.OptionKind)
                {
                    case PrintOptionKind.Driver:
                    case PrintOptionKind.DropUtility:
                        break;
                    default:
                        t = Visibility.Collapsed;
                        break;
                }
                return t;
            }
        }

        /// <summary>
        /// 配布印刷/ドロップ用プロパティ非表示
        /// </summary>
        public Visibility DriverDropInvisible
        {
            get
            {
                Visibility t = Visibility.Visible;
                switch (Model.OptionKind)
                {
                    case PrintOptionKind.Driver:
                    case PrintOptionKind.DropUtility:
                        t = Visibility.Collapsed;
                        break;
                    default:
                        break;
                }
                return t;
            }
        }

        /// <summary>
        /// ドロップ用プロパティ表示
        /// </summary>
        public Visibility DropUtilityVisible
        {
            get
            {
                // Only DropUtility is shown, and DropUtilityInvisible returns the opposite.
                Visibility t = Visibility.Visible;
                switch (Model.OptionKind)
                {
                    case PrintOptionKind.DropUtility:
                        break;
                    default:
                        t = Visibility.Collapsed;
                        break;
                }
                return t;
            }
        }

        /// <summary>
        /// ドロップ用プロパティ非表示
        /// </summary>
        public Visibility DropUtilityInvisible
        {
            get
            {
                Visibility t = Visibility.Visible;
                switch (Model.OptionKind)
                {
                    case PrintOptionKind.DropUtility:
                        t = Visibility.Collapsed;
                        break;
                    default:
                        break;
                }
                return t;
            }
        }

        /// <summary>
        /// 連続紙の場合は針なし排出ユニットは表示しない
        /// </summary>
        public Visibility RshrInvisible
        {
            get
            {
                // Reads only the first device entry: a continuous-sheet printer hides the unit,
                // and any other feed shows it.
                if (DeviceInfo.Items[0].IsContinuousSheet)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// タッチパネル部分の表示・非表示の切り替えを決める
        /// </summary>
        public Visibility TouchInvisible
        {
            // Any pointing device other than Mouse, touch included, shows the section. The device
            // type is read from the current system configuration on every get.
            get
            {
                // 入力デバイスがマウスだったら見せない
                if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Mouse)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// 表示
        /// </summary>
        public Visibility IsContextHelpVisible
        {
            get
            {
                // Context help needs both conditions: the touch section must be visible and the
                // model must report help as available. With a mouse the help is therefore always
                // collapsed.
                if (TouchInvisible != Visibility.Visible || !JobPropsBaseModel.ContextHelpAvailable)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// Each getter returns a fixed PhotoTextEnum value, so XAML bindings can reach that value
        /// through this view model.
        /// </summary>
        public PhotoTextEnum ForPhoto
        {
            get { return PhotoTextEnum.Photo; }
        }

        public PhotoTextEnum ForText
        {
            get { return PhotoTextEnum.Text; }
        }

        /// <summary>
        /// There is one getter for each PaperTrayEnum value used here. Each returns a constant and
        /// never depends on the model or the device.
        /// </summary>
        public PaperTrayEnum ForNormal
        {
            get { return PaperTrayEnum.Normal; }
        }

        public PaperTrayEnum ForInsertBefore
        {
            get { return PaperTrayEnum.InsertBefore; }
        }

        public PaperTrayEnum ForInsertAfter
        {
            get { return PaperTrayEnum.InsertAfter; }
        }

        public PaperTrayEnum ForSeparators
        {
            get { return PaperTrayEnum.Separators; }
        }

        public PaperTrayEnum ForFrontCover
        {
            get { return PaperTrayEnum.FrontCover; }
        }

        public PaperTrayEnum ForBackCover
        {
            get { return PaperTrayEnum.BackCover; }
        }

        public PaperTrayEnum ForSlipSheet
        {
            get { return PaperTrayEnum.SlipSheet; }
        }

        public PaperTrayEnum ForExceptionPage
        {
            get { return PaperTrayEnum.ExceptionPage; }
        }

        public PaperTrayEnum ForFirstTray
        {
            get { return PaperTrayEnum.FirstTray; }
        }

        public PaperTrayEnum ForMainTray
        {
            get { return PaperTrayEnum.MainTray; }
        }

        #region Command
        /// <summary>
        /// These are backing fields for commands created on first read. A null field means the
        /// matching property has not been read yet.
        /// </summary>
        private ICommand _addControlToMySettingsCommand;
        private ICommand _moreInfoCommand;
        private ICommand _autoSelectTrayEditCommand;
        private ICommand _bypassTrayEditCommand;
        private ICommand userAdjustmentCommand;
        private ICommand userAdjustmentFontCommand;
        private ICommand densityAdjustmentCommand;
        private ICommand densityAdjustmentFontCommand;
        private ICommand clearCoatTypeSpecifiedColorsCommand;
        private ICommand cearCoatTypeSpotColorCommand;
        private ICommand _colorReplaceCommand;
        private ICommand _cmsProfileCommand;

        public ICommand AddControlToMySettingsCommand
        {
            get
            {
                // The pattern shared by the command getters: ?? returns the cached command, or
                // else creates it, stores it and returns it in one expression. Repeated reads
                // therefore give bindings the same instance.
                return _addControlToMySettingsCommand ?? (_addControlToMySettingsCommand = new MySettings.ViewModels.Commands.SelectControlsOfMySettings(this));
            }
        }

        public ICommand MoreInfoCommand
        {
            get
            {
                return _moreInfoCommand ?? (_moreInfoCommand = new MoreInfoCommand(this));
            }
        }

        public ICommand AutoSelectTrayEditCommand
        {
            get
            {
                return _autoSelectTrayEditCommand ?? (_autoSelectTrayEditCommand = new AutoSelectTrayEditCommand(this));
            }
        }

        public ICommand BypassTrayEditCommand
        {
            get
            {
                return _bypassTrayEditCommand ?? (_bypassTrayEditCommand = new BypassTrayEditCommand(this));
            }
        }

        public ICommand UserAdjustmentCommand
        {
            get
            {
                return userAdjustmentCommand ?? (userAdjustmentCommand = new UserAdjustmentCommand(this));
            }
        }

        public ICommand UserAdjustmentFontCommand
        {
            get { return userAdjustmentFontCommand ?? (userAdjustmentFontCommand = new UserAdjustmentFontCommand(this)); }
        }

        public ICommand DensityAdjustmentCommand
        {
            get
            {
                return densityAdjustmentCommand ?? (densityAdjustmentCommand = new DensityAdjustmentCommand(this));
            }
        }

        public ICommand DensityAdjustmentFontCommand
        {
            get
            {
                return densityAdjustmentFontCommand ?? (densityAdjustmentFontCommand = new DensityAdjustmentFontCommand(this));
            }
        }

        public ICommand ClearCoatTypeSpecifiedColorsCommand
        {
            get
            {
                return clearCoatTypeSpecifiedColorsCommand ?? (clearCoatTypeSpecifiedColorsCommand = new ClearCoatTypeSpecifiedColorsCommand(this));
            }
        }

        public ICommand ClearCoatTypeSpotColorCommand
        {
            get
            {
                // The getter for the field spelled cearCoatTypeSpotColorCommand; it follows the
                // same create-on-first-read pattern.
                return cearCoatTypeSpotColorCommand ?? (cearCoatTypeSpotColorCommand = new ClearCoatTypeSpotColorCommand(this));
            }
        }

        public ICommand ColorReplaceCommand
        {
            get
            {
                return _colorReplaceCommand ?? (_colorReplaceCommand = new ColorReplaceCommand(this));
            }
        }

        public ICommand CmsProfileCommand
        {
            get
            {
                return _cmsProfileCommand ?? (_cmsProfileCommand = new CmsProfileCommand(this));
            }
        }


        private BothColorPrintSimulationsSpotColorCommand bothColorPrintSimulationSpotColorCommand;

        public BothColorPrintSimulationsSpotColorCommand BothColorPrintSimulationSpotColorCommand
        {
            get
            {
                // Unlike the ICommand getters, this getter and the four plate getters expose
                // concrete command types.
                return bothColorPrintSimulationSpotColorCommand ?? (bothColorPrintSimulationSpotColorCommand = new BothColorPrintSimulationsSpotColorCommand(this));
            }
        }

        private TwoColorPrintSimulationCommand twoColorPrintSimulationCommandC;
        private TwoColorPrintSimulationCommand twoColorPrintSimulationCommandM;
        private TwoColorPrintSimulationCommand twoColorPrintSimulationCommandY;
        private TwoColorPrintSimulationCommand twoColorPrintSimulationCommandK;

        public TwoColorPrintSimulationCommand TwoColorPrintSimulationCommandC
        {
            get
            {
                // The constructor assigns this field, and likewise the M, Y and K fields, so reads
                // after construction return the command it built for that plate.
                return twoColorPrintSimulationCommandC ?? (twoColorPrintSimulationCommandC = new TwoColorPrintSimulationCommand());
            }
        }

        public TwoColorPrintSimulationCommand TwoColorPrintSimulationCommandM
        {
            get
            {
                return twoColorPrintSimulationCommandM ?? (twoColorPrintSimulationCommandM = new TwoColorPrintSimulationCommand());
            }
        }

        public TwoColorPrintSimulationCommand TwoColorPrintSimulationCommandY
        {
            get
            {
                return twoColorPrintSimulationCommandY ?? (twoColorPrintSimulationCommandY = new TwoColorPrintSimulationCommand());
            }
        }

        public TwoColorPrintSimulationCommand TwoColorPrintSimulationCommandK
        {
            get
            {
                return twoColorPrintSimulationCommandK ?? (twoColorPrintSimulationCommandK = new TwoColorPrintSimulationCommand());
            }
        }

        #region PaperTray Edit Command
        private ICommand paperTrayCommand;

        /// <summary>
        /// 「給紙方法」コマンド
        /// </summary>
        public ICommand PaperTrayCommand
        {
            get
            {
                // Created on first read with this view model, like the other edit commands.
                return paperTrayCommand ?? (paperTrayCommand = new PaperTrayCommand(this));
            }
        }
        #endregion

        #region Trapping Edit Command
        private ICommand trappingSettingCommand;
        #endregion

        #region Pagination Command
        private ICommand paginationSettingCommand;
        private ICommand impositionSettingsFileCommand;
        private ICommand impositionSettingsCommand;
        private ICommand impositionSettingsFileEditCommand;
        #endregion

        #region Memo File Command
        private ICommand optionMemoCommand;
        private ICommand customMemoCommand;
        private ICommand colorPatchCommand;
        #endregion

        #region Form Command
        private ICommand _formCommand;
        private ICommand _watermarkCommand;
        private ICommand _layoutformCommand;
        private ICommand _layoutpaginationSettingCommand;
        private ICommand _layoutwatermarkCommand;
        #endregion

        #region DeviceLink
        private ICommand editCmykProfileCommand;
        private ICommand editDeviceLinkCommand;
        private ICommand _editBackSideDeviceLinkCommand;
        #endregion
        #region Rgb Image Setting
        private ICommand editRgbImageCommand;
        private ICommand editRenderingProfileCommand;
        private ICommand _editBackSideRenderingProfileCommand;

        /// <summary>
        /// The calibration and spot profile commands are held in fields of their concrete types,
        /// not ICommand.
        /// </summary>
        PhotoCalibSelectCommand _photoCalibSelectCommand;

        TextCalibSelectCommand _textCalibSelectCommand;

        SpotSelectProfileCommand _spotSelectProfileCommand;
        #endregion
        #endregion
        #region ToolTips

        /// <summary>
        /// Each tooltip field belongs to this instance and starts as null.
        /// </summary>
        private ToolTip _stockNameToolTip;

        private PaperSizeItemModel _lastItem;

        private ToolTip _blankPapersFrontStockNameToolTip;

        private ToolTip _blankPapersBackStockNameToolTip;

        private ToolTip _separatorsStockNameToolTip;

        private ToolTip _cmykDeviceLinkProfileToolTip;

        private ToolTip _backSideCmykDeviceLinkProfile;

        private ToolTip _cmykImageProfileNameToolTip;

        private ToolTip _rgbImageCcModeCustomNameToolTip;

        private ToolTip _renderingProfileNameToolTip;

        private ToolTip _backSideRenderingProfileNameToolTip;

        private ToolTip _imageUserAdjustNameToolTip;

        private ToolTip _imageTonerCurveNameToolTip;

        private ToolTip _textUserAdjustNameToolTip;

        private ToolTip _textTonerCurveNameToolTip;

        private ToolTip _replaceColorSettingsNameToolTip;

        private ToolTip _spotColorCorrectionProfileNameToolTip;

        private ToolTip _imageCalibrationToolTip;

        private ToolTip _textCalibrationToolTip;

        private ToolTip _trappingProcessFileToolTip;

        private ToolTip _formNameUIToolTip;

        private ToolTip _paginationTemplateToolTip;

        private ToolTip _waterMarkNameToolTip;

        private ToolTip _optionMemoFileToolTip;

        private ToolTip _customMemoFileToolTip;

        private ToolTip _colorPatchFileToolTip;

        private ToolTip _impositionTemplateToolTip;

        private ToolTip _impositionFormNameUIToolTip;

        private ToolTip _impositionPaginationTemplateToolTip;

        private ToolTip _impositionWaterMarkNameToolTip;

        private ToolTip _imposition1stStockNameToolTip;
        #endregion

        #region Summary
        //add 挿入用給紙方法サマリー表記
        private InsertsCommandImpl _insertsCmd = null;
        /// <summary>
        /// The summary editing commands all start as null, so any code that uses them has to create
        /// them first or check for null.
        /// </summary>
        private ExceptionsCommandImpl _exceptionsCmd = null;
        private AddFrontCoverCommandImpl _addFrontCoverCmd = null;
        private AddBackCoverCommandImpl _addBackCoverCmd = null;
        private EditCommandImpl _editCmd = null;
        private DeleteAllCommandImpl _deleteAllCmd = null;
        /// <summary>
        /// The delete command, and the generic _summaryEditCommand below that is typed to this view
        /// model, also start as null.
        /// </summary>
        private DeleteCommandImpl _deleteCmd = null;
        #endregion

        #region 色直しのインスタンス生成
        /// <summary>
        /// 色直指定の色の置き換えのダイアログ起動用コマンド
        /// </summary>
        private ActiveCommandBase<JobPropsViewModel> _summaryEditCommand;
        #endregion
    }
}
