/*
 * Partial view model for the job-properties dialog. It holds size and layout limits, lazily
 * created command objects and tooltip fields, and a set of Visibility and flag properties that the
 * view binds to. The constructor registers dependent-property change forwarding, prepares the
 * model's summary items in a fixed order, and builds the C/M/Y/K two-color simulation commands.
 * Most visibility properties are recomputed on every read from Model.OptionKind, the pointing
 * device, the standalone flag or the first DeviceInfo entry, so they hold no state of their own.
 * Most command properties create their object on first read and keep it.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.Controls;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.MySettings.ViewModels.Commands;
using TalviTec.PPSP.JobProperty.ViewModels.Commands;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.JobProperty.ViewModels
{
    public partial class JobPropsViewModel
        : PropsDialogViewModel<JobPropsBaseModel>
    {
        /// <summary>
        /// Trapping choices are held as the strings "0" and "1" rather than numbers, so any
        /// comparison against them has to be a string comparison.
        /// </summary>
        private const string TRAPPING_USEFILE = "0";
        private const string TRAPPING_PREFER_APP = "1";
        /// <summary>
        /// Text fragments kept as constants; LINE_BREAK_STR is a bare line feed with no carriage
        /// return.
        /// </summary>
        private const string COLON_STR = ": ";
        private const string LINE_BREAK_STR = "\n";
        /// <summary>
        /// Each group of three maxima gives one length in three units: 244 mm ÷ 25.4 × 72 ≈ 691.65
        /// pt, while the inch value is 244 ÷ 25.4 ≈ 9.606 cut down to 9.6. A value at the inch
        /// limit is therefore slightly shorter than the mm and pt limits.
        /// </summary>
        private readonly double PRINTPOSITION_MAX_MM = 244;
        private readonly double PRINTPOSITION_MAX_INCH = 9.6;
        private readonly double PRINTPOSITION_MAX_PT = 691.65;
        /// <summary>
        /// The form-position limits repeat the print-position limits value for value, but they are
        /// separate fields, so changing one set leaves the other alone.
        /// </summary>
        private readonly double FORMPOSITION_MAX_MM = 244;
        private readonly double FORMPOSITION_MAX_INCH = 9.6;
        private readonly double FORMPOSITION_MAX_PT = 691.65;

        /// <summary>
        /// Trimmer bounds are plain integers with no unit stated here. Each minimum is below its
        /// matching maximum, and the cut-size maximum has a larger variant, TRIMMER_CUT_SIZE_MAX_EX
        /// (14174 against 11339).
        /// </summary>
        private readonly int TRIMMER_FINISHED_SIZE_MAX = 137197;
        private readonly int TRIMMER_FINISHED_SIZE_MIN = 61512;
        private readonly int TRIMMER_CUT_SIZE_MAX = 11339;
        private readonly int TRIMMER_CUT_SIZE_MAX_EX = 14174;
        private readonly int TRIMMER_CUT_SIZE_MIN = 1134;

        /// <summary>
        /// In both pairs the touch value is 10 larger than the mouse value: 86 versus 76 for the
        /// message area and 68 versus 58 for the header minimum.
        /// </summary>
        private readonly int MESSAGE_AREA_HEIGHT_MOUSE = 76;
        private readonly int MESSAGE_AREA_HEIGHT_TOUCH = 86;
        private readonly int HEADER_MINHEIGHT_MOUSE = 58;
        private readonly int HEADER_MINHEIGHT_TOUCH = 68;
        /// <summary>
        /// Public field rather than property. Assigning it raises no change notification, so
        /// bindings on ViewContents do not refresh on their own when it flips.
        /// </summary>
        public bool IsReadOnlyMode;
        /// <summary>
        /// Has no initializer, so it stays 0 unless a constructor assigns it; readonly means
        /// nothing can change it after construction.
        /// </summary>
        private readonly int HEADER_MINHEIGHT_CLIENT;
        /// <summary>
        /// The "other" resource-set width has equal minimum and maximum (600), which fixes that
        /// layout at 600 wide. The normal layout has only a 220 maximum.
        /// </summary>
        private readonly int RSCSET_MINWIDTH_OTHER = 600;
        private readonly int RSCSET_MAXWIDTH_NORMAL = 220;
        private readonly int RSCSET_MAXWIDTH_OTHER = 600;

        /// <summary>用紙サイズ(キャンバスサイズ)最大値[横] ＞ 187200(650.23mm)</summary>
        private readonly int PAPERSIZE_WIDTH_MAXIMUM = 187200;
        /// <summary>用紙サイズ(キャンバスサイズ)最大値[縦] ＞ 374400(1300.46mm)</summary>
        private readonly int PAPERSIZE_LENGTH_MAXIMUM = 374400;
        /// <summary>用紙サイズ(75200~187200, 135532.7mm(※1.5))Microsoft標準サイズ A0長辺の1.5倍のケースで利用 ＞ 680315(2362mm(※4:3))</summary>
        private readonly int PAPERSIZE_MAXIMUM_EX = 680315;

        /// <summary>用紙サイズ(キャンバスサイズ)最小値[横] ＞ 55559(192.9mm)</summary>
        private readonly int PAPERSIZE_WIDTH_MINIMUM = 55559;
        /// <summary>用紙サイズ(キャンバスサイズ)最小値[縦] ＞ 83905(291.3mm)</summary>
        private readonly int PAPERSIZE_LENGTH_MINIMUM = 83905;

        /// <summary>
        /// The bound is stored as text, so it must be parsed into a date value before it can be
        /// compared with a time.
        /// </summary>
        public readonly string OUTPUT_TIME_MINIMUM = "2000/1/1";

        #region メンバ変数

        /// <summary>ステープルコレクション</summary>
        private StapleCollection _stapleCollection = new StapleCollection(FinishingComboType.Normal);
        /// <summary>パンチコレクション</summary>
        private PunchCollection _punchCollection = new PunchCollection();
        /// <summary>折り加工コレクション</summary>
        private FoldCollection _foldCollection = new FoldCollection(FinishingComboType.Normal);
        /// <summary>印刷モードコレクション</summary>
        private PrinterModeCollection _printerModeCollection = new PrinterModeCollection();

        /// <summary>ジョブプロパティ画面のコマンド</summary>
        private ICommand _addControlToMySettingsCommand;
        /// <summary>
        /// These command fields stay null until their property getters are first read; see the lazy
        /// getters below.
        /// </summary>
        private ICommand _resourceSetCommand;
        private ICommand _moreInfoCommand;
        private ICommand _autoSelectTrayEditCommand;

        /// <summary>
        /// Stored and exposed as the concrete AddSpecialPageCommandImpl type rather than ICommand,
        /// so callers can reach its members directly.
        /// </summary>
        private AddSpecialPageCommandImpl _addSpecialPageCommand;

        /// <summary>画質調整(画像用)コマンド</summary>
        private ICommand userAdjustmentCommand;
        /// <summary>画質調整(文字用)コマンド</summary>
        private ICommand userAdjustmentFontCommand;
        /// <summary>画質調整(画像用)編集画面選択コマンド</summary>
        private ICommand _userAdjustEditCommand;
        /// <summary>画質調整(文字用)編集画面選択コマンド</summary>
        private ICommand _userAdjustFontEditCommand;
        /// <summary>濃度調整(画像用)コマンド</summary>
        private ICommand densityAdjustmentCommand;
        /// <summary>濃度調整(文字用)コマンド</summary>
        private ICommand densityAdjustmentFontCommand;
        /// <summary>濃度調整(画像用)編集画面選択コマンド</summary>
        private ICommand _densityAdjustEditCommand;
        /// <summary>濃度調整(文字用)編集画面選択コマンド</summary>
        private ICommand _densityAdjustFontEditCommand;
        /// <summary>スポットプロセスカラーの全ての指定を解除するコマンド</summary>
        private ICommand clearCoatTypeSpecifiedColorsCommand;
        /// <summary>スポットプロセス- スポットカラー選択コマンド</summary>
        private ICommand cearCoatTypeSpotColorCommand;
        /// <summary>カラー置換コマンド</summary>
        private ICommand _colorReplaceCommand;
        /// <summary>カラー置換編集画面選択コマンド</summary>
        private ICommand _colorReplaceEditCommand;
        /// <summary>カラープロファイルコマンド</summary>
        private ICommand _cmsProfileCommand;
        /// <summary>刷版出力カラー指定コマンド</summary>
        private BothColorPrintSimulationsSpotColorCommand bothColorPrintSimulationSpotColorCommand = null;
        /// <summary>
        /// One simulation command for each of the C, M, Y and K plates. Unlike the lazily created
        /// commands, these are all built eagerly in the constructor.
        /// </summary>
        private TwoColorPrintSimulationCommand twoColorPrintSimulationCommandC = null;
        private TwoColorPrintSimulationCommand twoColorPrintSimulationCommandM = null;
        private TwoColorPrintSimulationCommand twoColorPrintSimulationCommandY = null;
        private TwoColorPrintSimulationCommand twoColorPrintSimulationCommandK = null;

        /// <summary>画像用</summary>
        public PhotoTextEnum ForPhoto { get { return PhotoTextEnum.Photo; } }
        /// <summary>文字用</summary>
        public PhotoTextEnum ForText { get { return PhotoTextEnum.Text; } }

        #region 給紙/排紙

        /// <summary>給紙トレイ編集コマンド</summary>
        private ICommand paperTrayCommand;

        /// <summary>通常トレイ</summary>
        public PaperTrayEnum ForNormal { get { return PaperTrayEnum.Normal; } }
        /// <summary>インサート前トレイ</summary>
        public PaperTrayEnum ForInsertBefore { get { return PaperTrayEnum.InsertBefore; } }
        /// <summary>インサート後トレイ</summary>
        public PaperTrayEnum ForInsertAfter { get { return PaperTrayEnum.InsertAfter; } }
        /// <summary>区切り紙トレイ</summary>
        public PaperTrayEnum ForSeparators { get { return PaperTrayEnum.Separators; } }
        /// <summary>表紙トレイ</summary>
        public PaperTrayEnum ForFrontCover { get { return PaperTrayEnum.FrontCover; } }
        /// <summary>裏表紙トレイ</summary>
        public PaperTrayEnum ForBackCover { get { return PaperTrayEnum.BackCover; } }
        /// <summary>合紙トレイ</summary>
        public PaperTrayEnum ForSlipSheet { get { return PaperTrayEnum.SlipSheet; } }
        /// <summary>例外ページトレイ/指定ページ</summary>
        public PaperTrayEnum ForExceptionPage { get { return PaperTrayEnum.ExceptionPage; } }
        /// <summary>先頭ページ用トレイ</summary>
        public PaperTrayEnum ForFirstTray { get { return PaperTrayEnum.FirstTray; } }

        #endregion

        #region トラッピング

        /// <summary>トラッピング設定コマンド</summary>
        private ICommand trappingSettingCommand;

        #endregion

        #region ページ付け

        /// <summary>ページ付け設定コマンド</summary>
        private ICommand paginationSettingCommand;

        #endregion

        #region 面付け

        /// <summary>面付けテンプレート(ファイル)選択コマンド</summary>
        private ICommand impositionSettingsFileCommand;
        /// <summary>面付け設定</summary>
        private ICommand impositionSettingsCommand;
        /// <summary>面付け設定編集コマンド</summary>
        private ICommand impositionSettingsFileEditCommand;

        #endregion

        #region オプションメモ

        /// <summary>オプションメモ選択コマンド</summary>
        private ICommand optionMemoCommand;
        /// <summary>カスタムメモ選択コマンド</summary>
        private ICommand customMemoCommand;

        #endregion

        #region フォーム

        /// <summary>カラーパッチ選択コマンド</summary>
        private ICommand colorPatchCommand;
        /// <summary>フォーム選択コマンド</summary>
        private ICommand _formCommand;
        /// <summary>ウォーターマーク選択コマンド</summary>
        private ICommand _watermarkCommand;

        #endregion

        #region レイアウト(ポストスクリプト設定)

        /// <summary>フォーム選択コマンド</summary>
        private ICommand _layoutformCommand;
        /// <summary>ページ付け選択コマンド</summary>
        private ICommand _layoutpaginationSettingCommand;
        /// <summary>ウォーターマーク選択コマンド</summary>
        private ICommand _layoutwatermarkCommand;

        #endregion

        #region カラーマネジメント

        /// <summary>CMYKプロファイル編集コマンド</summary>
        private ICommand editCmykProfileCommand;
        /// <summary>CMYKプロファイル編集コマンド(デバイス環境依存)</summary>
        private ICommand _cmykProfileEnvCommand;
        /// <summary>CMYKデバイスリンクプロファイル編集コマンド</summary>
        private ICommand editDeviceLinkCommand;
        /// <summary>CMYKデバイスリンクプロファイル編集コマンド(裏面)</summary>
        private ICommand _editBackSideDeviceLinkCommand;
        /// <summary>画像用RGBプロファイル編集コマンド</summary>
        private ICommand editRgbImageCommand;
        /// <summary>CMYKレンダリングプロファイル編集コマンド</summary>
        private ICommand editRenderingProfileCommand;
        /// <summary>CMYKレンダリングプロファイル編集コマンド(裏面)</summary>
        private ICommand _editBackSideRenderingProfileCommand;
        /// <summary>画像補正選択コマンド</summary>
        private PhotoCalibSelectCommand _photoCalibSelectCommand;
        /// <summary>文字補正選択コマンド</summary>
        private TextCalibSelectCommand _textCalibSelectCommand;
        /// <summary>スポットカラー補正プロファイル(modeL)コマンド</summary>
        private SpotSelectProfileCommand _spotSelectProfileCommand;

        #endregion

        #region 裁ち落とし・折り目

        /// <summary>裁ち落とし・折り目設定コマンド</summary>
        private ICommand _creaseTopTailTrimEditCommand;

        #endregion


        /// <summary>リソースセット名のツールチップ</summary>
        private ToolTip _jobRscSetNameToolTip;
        /// <summary>記録紙のツールチップ</summary>
        private ToolTip _stockNameToolTip;
        /// <summary>白紙部分_表面_記録紙のツールチップ</summary>
        private ToolTip _blankPapersFrontStockNameToolTip;
        /// <summary>白紙部分_裏面_記録紙のツールチップ</summary>
        private ToolTip _blankPapersBackStockNameToolTip;
        /// <summary>区切り紙の名称のツールチップ</summary>
        private ToolTip _separatorsStockNameToolTip;

        private DfaSettingCollection _dfaSettingsCollection;

        private CreaseTopTailTrimVM _creaseTopTailTrimVM;

        private EventHandler hb;

        /// <summary>
        /// ToolTip objects are WPF controls, so they must be created and used on the UI thread that
        /// owns them.
        /// </summary>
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

        /// <summary>
        /// The edit and delete command fields are typed to their concrete implementations. The
        /// summary edit command is held through its generic base
        /// ActiveCommandBase&lt;JobPropsViewModel&gt;.
        /// </summary>
        private EditCommandImpl _editCmd;
        private DeleteAllCommandImpl _deleteAllCmd;
        private DeleteCommandImpl _deleteCmd;
        private ActiveCommandBase<JobPropsViewModel> _summaryEditCommand;

        #endregion

        /// <summary>
        /// Picks the read-only or the editable element collection each time it is read, based on
        /// IsReadOnlyMode. Switching the mode reaches the view only if a PropertyChanged for
        /// ViewContents is raised afterwards.
        /// </summary>
        public ObservableCollection<FrameworkElement> ViewContents
        {
            get { return IsReadOnlyMode ? JobPropsBaseModel.ViewContentsReadOnly : JobPropsBaseModel.ViewContents; }
        }

        /// <summary>
        /// Construction order matters. Forwarding is wired first so later model changes reach the
        /// view. The summary is then initialized before its item list is read, the flags are set,
        /// and RefreshAllSummaryItem runs last. The simulation commands are created at the end and
        /// asked to re-query CanExecute.
        /// </summary>
        public JobPropsViewModel(JobPropsBaseModel model)
            : base(model)
        {
            // Initialize returns an object whose PropertyChanged events are relayed under the same
            // names by JobPropsViewModel_PropertyChanged. That lets the view, which binds to this
            // view model, see changes that originate in the model's dependent properties.
            DependentPropertyAttribute.Initialize(this, model)
                .PropertyChanged +=
             new System.ComponentModel.PropertyChangedEventHandler(JobPropsViewModel_PropertyChanged);

            #region サマリ　表示項目の初期化表示処理

            // Must run before SummaryItemListAll is read, because that list is checked for null
            // immediately after.
            model.InitializeSummary();

            // When the list is null, every later summary step is skipped, including the default,
            // overwrite and refresh passes. The simulation commands below are still created.
            if (model.SummaryItemListAll != null)
            {
                foreach (PropertyItemUnit pu in model.SummaryItemListAll)
                {
                    // Each summary unit binds against this view model. Changed is cleared so that
                    // the unit starts unmodified, after initialization and before the default and
                    // overwrite flags are computed.
                    pu.DataContext = this;
                    pu.Changed = false;
                }

                // Default flags are computed after Changed has been reset on every item and before
                // any overwrite flags or refresh.
                model.InitializeIsDefaultSummary();

                // The overwrite summary applies only to the BuildJob and Template option kinds;
                // for example, a Driver dialog skips it.
                if (model.OptionKind == Models.PrintOptionKind.BuildJob
                    || model.OptionKind == Models.PrintOptionKind.Template)
                {
                    model.InitializeOverwriteSummary();
                }

                // Refreshes every summary item once all of its flags are set, so the first display
                // reflects the complete state.
                model.RefreshAllSummaryItem();
            }
            #endregion

            // Each plate command is given its localized plate label and this view model. C, M, Y
            // and K differ only in the label passed.
            twoColorPrintSimulationCommandC = new TwoColorPrintSimulationCommand(
                TalviTec.PPSP.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.WithSpecifiedPlates_C,
                this);
            twoColorPrintSimulationCommandM = new TwoColorPrintSimulationCommand(
                TalviTec.PPSP.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.WithSpecifiedPlates_M,
                this);
            twoColorPrintSimulationCommandY = new TwoColorPrintSimulationCommand(
                TalviTec.PPSP.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.WithSpecifiedPlates_Y,
                this);
            twoColorPrintSimulationCommandK = new TwoColorPrintSimulationCommand(
                TalviTec.PPSP.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.WithSpecifiedPlates_K,
                this);
            bothColorPrintSimulationSpotColorCommand = new BothColorPrintSimulationsSpotColorCommand(this);

            // CanExecute is re-queried now that the commands exist and the model is initialized,
            // so controls bound to them show the right enabled state from the start.
            twoColorPrintSimulationCommandC.RaiseCanExecuteChanged();
            twoColorPrintSimulationCommandM.RaiseCanExecuteChanged();
            twoColorPrintSimulationCommandY.RaiseCanExecuteChanged();
            twoColorPrintSimulationCommandK.RaiseCanExecuteChanged();
            bothColorPrintSimulationSpotColorCommand.RaiseCanExecuteChanged();

        }

        /// <summary>
        /// Relays the model-side notification unchanged. A null or empty PropertyName is passed
        /// through as it is, which WPF treats as every property having changed.
        /// </summary>
        private void JobPropsViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            OnPropertyChanged(e.PropertyName);
        }

        #region 固有　手動生成プロパティ ===========================================

        /// <summary>
        /// 値表示の単位、(mm or inch)
        /// </summary>
        public string UnitLabelText
        {
            get
            {
                // Read from the current international preference on every access. Nothing in this
                // getter raises a notification when that preference changes.
                return InternationalPreference.Current.CurrentUnit;
            }
        }

        /// <summary>
        /// 追加紙/例外ページの表示/非表示切替え
        /// </summary>
        public Visibility IsSpecialPagesViewVisibled
        {
            get
            {
                // Hidden for the Driver and DropUtility option kinds and shown for every other
                // kind, including Template and BuildJob.
                switch (Model.OptionKind)
                {
                    case PrintOptionKind.Driver:
                    case PrintOptionKind.DropUtility:
                        return Visibility.Collapsed;

                    default:
                        return Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// プロパティタブの表示(キュー、テンプレート)
        /// </summary>
        public Visibility QueuePropVisible
        {
            get
            {
                // Visible only when OptionKind is Template; QueuePropInvisible below returns the
                // exact opposite in every case.
                Visibility isVisible = Visibility.Visible;
                if (Model.OptionKind != PrintOptionKind.Template)
                {
                    isVisible = Visibility.Collapsed;
                }

                return isVisible;
            }
        }

        /// <summary>
        /// プロパティタブの非表示(キュー、テンプレート)
        /// </summary>
        public Visibility QueuePropInvisible
        {
            get
            {
                // Complement of QueuePropVisible: Collapsed for Template, Visible otherwise.
                Visibility isInvisible = Visibility.Visible;
                if (Model.OptionKind == PrintOptionKind.Template)
                {
                    isInvisible = Visibility.Collapsed;
                }

                return isInvisible;
            }
        }

        /// <summary>
        /// プロパティタブの表示(キュー、ドロップユーティリティ、ドライバー、テンプレート)
        /// </summary>
        public Visibility QueueDriverDropVisible
        {
            get
            {
                // Visible for Template, Driver and DropUtility and Collapsed for any other kind.
                // For example, BuildJob gives Collapsed here and Visible from
                // QueueDriverDropInvisible.
                Visibility isVisible = Visibility.Visible;
                switch (Model.OptionKind)
                {
                    case PrintOptionKind.Template:
                    case PrintOptionKind.Driver:
                    case PrintOptionKind.DropUtility:
                        break;
                    default:
                        isVisible = Visibility.Collapsed;
                        break;
                }

                return isVisible;
            }
        }

        /// <summary>
        /// プロパティタブの非表示(キュー、ドロップユーティリティ、ドライバー、テンプレート)
        /// </summary>
        public Visibility QueueDriverDropInvisible
        {
            get
            {
                // Exact complement of QueueDriverDropVisible. The switch has no default branch
                // because every other kind keeps the initial Visible.
                Visibility isInvisible = Visibility.Visible;
                switch (Model.OptionKind)
                {
                    case PrintOptionKind.Template:
                    case PrintOptionKind.Driver:
                    case PrintOptionKind.DropUtility:
                        isInvisible = Visibility.Collapsed;
                        break;
                }

                return isInvisible;
            }
        }

        /// <summary>
        /// プロパティタブの表示(ドライバー)
        /// </summary>
        public Visibility DriverVisible
        {
            get
            {
                Visibility isVisible = Visibility.Visible;
                // Visible only for Driver; DriverInvisible returns the opposite.
                if (Model.OptionKind != PrintOptionKind.Driver)
                {
                    isVisible = Visibility.Collapsed;
                }
                return isVisible;
            }
        }

        /// <summary>
        /// プロパティタブの非表示(ドライバー)
        /// </summary>
        public Visibility DriverInvisible
        {
            get
            {
                Visibility isInvisible = Visibility.Visible;
                // Complement of DriverVisible: Collapsed for Driver only.
                if (Model.OptionKind == PrintOptionKind.Driver)
                {
                    isInvisible = Visibility.Collapsed;
                }
                return isInvisible;
            }
        }

        /// <summary>
        /// プロパティタブの表示(ドライバー、ドロップユーティリティ)
        /// </summary>
        public Visibility DriverDropVisible
        {
            get
            {
                // Visible for Driver and DropUtility and Collapsed for every other kind. This
                // matches the kinds that IsSpecialPagesViewVisibled hides.
                Visibility isVisible = Visibility.Visible;
                switch (Model.OptionKind)
                {
                    case PrintOptionKind.Driver:
                    case PrintOptionKind.DropUtility:
                        break;
                    default:
                        isVisible = Visibility.Collapsed;
                        break;
                }

                return isVisible;
            }
        }

        /// <summary>
        /// プロパティタブの非表示(ドライバー、ドロップユーティリティ)
        /// </summary>
        public Visibility DriverDropInvisible
        {
            get
            {
                // Complement of DriverDropVisible; kinds other than Driver and DropUtility keep
                // the initial Visible.
                Visibility isInvisible = Visibility.Visible;
                switch (Model.OptionKind)
                {
                    case PrintOptionKind.Driver:
                    case PrintOptionKind.DropUtility:
                        isInvisible = Visibility.Collapsed;
                        break;
                }

                return isInvisible;
            }
        }

        /// <summary>
        /// プロパティタブの表示(ドロップユーティリティ)
        /// </summary>
        public Visibility DropUtilityVisible
        {
            get
            {
                Visibility isVisible = Visibility.Visible;
                // Visible only for DropUtility.
                if (Model.OptionKind != PrintOptionKind.DropUtility)
                {
                    isVisible = Visibility.Collapsed;
                }
                return isVisible;
            }
        }

        /// <summary>
        /// プロパティタブの非表示(ドロップユーティリティ)
        /// </summary>
        public Visibility DropUtilityInvisible
        {
            get
            {
                Visibility isInvisible = Visibility.Visible;
                // Complement of DropUtilityVisible: Collapsed for DropUtility only.
                if (Model.OptionKind == PrintOptionKind.DropUtility)
                {
                    isInvisible = Visibility.Collapsed;
                }
                return isInvisible;
            }
        }


        /// <summary>
        /// リソース設定の枠の表示非表示制御(2ヶ所)
        /// </summary>
        public Visibility RshrInvisible
        {
            get
            {
                // Defaults to Collapsed and turns Visible only when the first device is not
                // continuous-sheet. It reads DeviceInfo.Items[0], so it depends on at least one
                // device entry being present.
                Visibility isInvisible = Visibility.Collapsed;
                if (DeviceInfo.Items[0].IsContinuousSheet == false)
                    isInvisible = Visibility.Visible;

                return isInvisible;
            }
        }

        /// <summary>
        /// リソース設定左側領域のマイセッティング登録コマンド
        /// </summary>
        public ICommand AddControlToMySettingsCommand
        {
            get
            {
                // Created on first read and reused afterwards, so every binding shares one command
                // instance per view model. The same pattern is used by each lazy command property
                // below.
                return _addControlToMySettingsCommand
                    ?? (_addControlToMySettingsCommand = new SelectControlsOfMySettings(this));
            }
        }

        /// <summary>
        /// リソース設定左側領域の共通リソースセットコマンド
        /// </summary>
        public ICommand ResourceSetCommand
        {
            get
            {
                return _resourceSetCommand
                    ?? (_resourceSetCommand = new ResourceSetCommand(this));
            }
        }

        /// <summary>
        /// リソース設定左側領域の複数部数の詳しい設定へコマンド
        /// </summary>
        public ICommand MoreInfoCommand
        {
            get
            {
                return _moreInfoCommand
                    ?? (_moreInfoCommand = new MoreInfoCommand(this));
            }
        }

        /// <summary>
        /// 給紙/排紙/自動選択用トレイリストの編集
        /// </summary>
        public ICommand AutoSelectTrayEditCommand
        {
            get
            {
                return _autoSelectTrayEditCommand
                    ?? (_autoSelectTrayEditCommand = new AutoSelectTrayEditCommand(this));
            }
        }

        /// <summary>給紙/排紙/追加紙/表紙編集</summary>
        public AddSpecialPageCommandImpl AddSpecialPageCommand
        {
            get { return _addSpecialPageCommand ?? (_addSpecialPageCommand = new AddSpecialPageCommandImpl(this)); }
        }

        /// <summary>
        /// 給紙/排紙/自動選択用トレイリスト
        /// </summary>
        public AutoTrayListModel TrayList
        {
            get
            {
                // Returns the first device's tray model itself on each read rather than a copy, so
                // edits through it change the device entry. This getter and the next two all
                // depend on DeviceInfo.Items[0] existing.
                return DeviceInfo.Items[0].AutoTrays;
            }
        }

        /// <summary>
        /// 給紙/排紙/インターカレーションページ
        /// </summary>
        public InsertTrayListModel InsertTrayList
        {
            get
            {
                // Same first-device source as TrayList, returning its insert-tray model.
                return DeviceInfo.Items[0].InsertTrays;
            }
        }

        /// <summary>
        /// 給紙/排紙/一枚目のみ給紙トレイ
        /// </summary>
        public FirstPageTrayListModel FirstPageTrayList
        {
            get
            {
                // Same first-device source as TrayList, returning its first-page tray model.
                return DeviceInfo.Items[0].FirstPageTray;
            }
        }

        /// <summary>
        /// 表紙種類
        /// </summary>
        public SpecialPageTypeEnum FrontCoverType
        {
            get
            {
                // Fixed enum value exposed as a property so that a binding can read it;
                // BackCoverType, InsertsType and ExceptionsType follow the same pattern.
                return SpecialPageTypeEnum.TYPE_FRONTCOVER;
            }
        }

        /// <summary>
        /// 裏表紙種類
        /// </summary>
        public SpecialPageTypeEnum BackCoverType
        {
            get
            {
                return SpecialPageTypeEnum.TYPE_BACKCOVER;
            }
        }

        /// <summary>
        /// インターカレーションページ種類
        /// </summary>
        public SpecialPageTypeEnum InsertsType
        {
            get
            {
                return SpecialPageTypeEnum.TYPE_INSERTS;
            }
        }

        /// <summary>
        /// 例外ページ種類
        /// </summary>
        public SpecialPageTypeEnum ExceptionsType
        {
            get
            {
                return SpecialPageTypeEnum.TYPE_EXCEPTIONS;
            }
        }

        #region 画質調整

        /// <summary>
        /// 画質調整(画像用)コマンド
        /// </summary>
        public ICommand UserAdjustmentCommand
        {
            get
            {
                // Lazy creation. The image-side and text-side adjustment commands are separate
                // types held in separate fields, so each has its own state.
                return userAdjustmentCommand
                    ?? (userAdjustmentCommand = new UserAdjustmentCommand(this));
            }
        }

        /// <summary>
        /// 画質調整(文字用)コマンド
        /// </summary>
        public ICommand UserAdjustmentFontCommand
        {
            get
            {
                return userAdjustmentFontCommand
                    ?? (userAdjustmentFontCommand = new UserAdjustmentFontCommand(this));
            }
        }

        /// <summary>
        /// 画質調整(画像用)編集画面選択コマンド
        /// </summary>
        public ICommand UserAdjustEditCommand
        {
            get
            {
                return _userAdjustEditCommand
                    ?? (_userAdjustEditCommand = new UserAdjustEditCommand(this));
            }
        }

        /// <summary>
        /// 画質調整(文字用)編集画面選択コマンド
        /// </summary>
        public ICommand UserAdjustFontEditCommand
        {
            get
            {
                return _userAdjustFontEditCommand
                    ?? (_userAdjustFontEditCommand = new UserAdjustFontEditCommand(this));
            }
        }
        #endregion

        #region 濃度調整

        /// <summary>
        /// 濃度調整(画像用)コマンド
        /// </summary>
        public ICommand DensityAdjustmentCommand
        {
            get
            {
                // Lazy creation, as with the quality-adjustment commands. The density commands for
                // images and for text are independent instances.
                return densityAdjustmentCommand
                    ?? (densityAdjustmentCommand = new DensityAdjustmentCommand(this));
            }
        }
        /// <summary>
        /// 濃度調整(文字用)コマンド
        /// </summary>
        public ICommand DensityAdjustmentFontCommand
        {
            get
            {
                return densityAdjustmentFontCommand
                    ?? (densityAdjustmentFontCommand = new DensityAdjustmentFontCommand(this));
            }
        }

        /// <summary>
        /// 濃度調整(画像用)編集画面選択コマンド
        /// </summary>
        public ICommand DensityAdjustEditCommand
        {
            get
            {
                return _densityAdjustEditCommand
                    ?? (_densityAdjustEditCommand = new DensityAdjustEditCommand(this));
            }
        }

        /// <summary>
        /// 濃度調整(文字用)編集画面選択コマンド
        /// </summary>
        public ICommand DensityAdjustFontEditCommand
        {
            get
            {
                return _densityAdjustFontEditCommand
                    ?? (_densityAdjustFontEditCommand = new DensityAdjustFontEditCommand(this));
            }
        }
        #endregion

        #region スポットプロセスカラーの全ての指定を解除するコマンド
        /// <summary>
        /// スポットプロセスカラーの全ての指定を解除するコマンド
        /// </summary>
        public ICommand ClearCoatTypeSpecifiedColorsCommand
        {
            get
            {
                // Created on first read and then reused, like the other lazy commands.
                return clearCoatTypeSpecifiedColorsCommand
                    ?? (clearCoatTypeSpecifiedColorsCommand = new ClearCoatTypeSpecifiedColorsCommand(this));
            }
        }
        #endregion

        #region コンテキストヘルプ

        /// <summary>
        /// タッチ操作時に非表示にする項目の表示・非表示制御
        /// </summary>
        public Visibility TouchInvisible
        {
            get
            {
                //タッチ操作でなければ、表示
                if (SystemConfiguration.Current.PointingDevice != PointingDeviceType.Touch)
                {
                    // Any pointing device other than Touch counts as non-touch and leaves the item
                    // shown.
                    return Visibility.Visible;
                }

                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// コンテキストヘルプの表示・非表示制御
        /// </summary>
        public Visibility IsContextHelpVisible
        {
            get
            {
                //タッチ操作であれば、非表示
                if (TouchInvisible != Visibility.Visible ||
                    //ヘルプが有効でなければ、非表示
                    !JobPropsBaseModel.ContextHelpAvailable)
                {
                    return Visibility.Collapsed;
                }

                //タッチ操作でない場合は、表示
                return Visibility.Visible;
            }
        }

        #endregion

        #region ローカルデータ使用時のヘルプリンク表示制御

        /// <summary>
        /// ローカルデータ使用時のヘルプリンクの表示・非表示制御
        /// </summary>
        public Visibility IsClientUIMockInvisible
        {
            get
            {
                //ドライバか、ドロップユーティリティか
                if (Model.OptionKind == PrintOptionKind.Driver ||
                    Model.OptionKind == PrintOptionKind.DropUtility)
                {
                    //スタンドアロンか
                    if (ServiceLocator.Standalone == false ||
                        IsLocalDataMode == true)
                    {
                        //ローカルデータで起動
                        return Visibility.Visible;
                    }

                    //非ローカルデータで起動
                    return Visibility.Collapsed;
                }

                //それ以外
                return Visibility.Visible;
            }
        }

        #endregion

        #region ローカルデータ使用時のヘルプリンク表示制御

        /// <summary>
        /// ローカルデータ使用時のヘルプリンクの表示・非表示制御
        /// </summary>
        public Visibility IsClientUIMockVisible
        {
            // Complement of IsClientUIMockInvisible. It is Visible only for Driver or DropUtility
            // running standalone with local data off, and Collapsed in every other case.
            get
            {
                //ドライバか、ドロップユーティリティか
                if (Model.OptionKind == PrintOptionKind.Driver ||
                    Model.OptionKind == PrintOptionKind.DropUtility)
                {
                    //スタンドアロンか
                    if (ServiceLocator.Standalone == false ||
                        IsLocalDataMode == true)
                    {
                        //ローカルデータで起動
                        return Visibility.Collapsed;
                    }

                    //非ローカルデータで起動
                    return Visibility.Visible;
                }

                //それ以外
                return Visibility.Collapsed;
            }
        }

        #endregion

        #region クライアントモード用サマリコントロールの制御

        /// <summary>
        /// ローカルデータで起動するか
        /// </summary>
        public bool IsLocalDataMode
        {
            get
            {
                // Holds no state of its own; both accessors pass straight through to
                // Model.IsLocalDataMode, so the model is the single source for this flag.
                return Model.IsLocalDataMode;
            }
            set
            {
                Model.IsLocalDataMode = value;
            }
        }

        /// <summary>
        /// ドライバとドロップユーティリティを除く全クライアントモードを、読み取る専用にする
        /// </summary>
        public bool IsSelectResourceTextReadOnly
        {
            // Returns false, meaning editable, in exactly one case: Driver or DropUtility running
            // standalone with local data off. That is the same case in which IsClientUIMockVisible
            // is Visible. Every other combination, including any other option kind, gives
            // read-only.
            get
            {
                //ドライバとドロップユーティリティ
                if (Model.OptionKind == PrintOptionKind.Driver
                    || Model.OptionKind == PrintOptionKind.DropUtility)
                {
                    //スタンドアロンでない場合、またはローカルデータの場合は固定
                    if (ServiceLocator.Standalone == false || IsLocalDataMode == true)
                    {
                        return true;
                    }

                    //スタンドアロンで非ローカルデータの場合は変更可能
                    return false;
                }

                //他は固定
                return true;
            }
        }

        #endregion

        #endregion
    }
}
