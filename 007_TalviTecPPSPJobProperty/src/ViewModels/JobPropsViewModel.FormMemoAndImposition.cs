/*
 * Exposes the job's print settings to a WPF view by forwarding each bindable property to the
 * shared Model, so the view model keeps no copy of its own. Computed properties derive enablement,
 * visibility, image keys and range text from those settings. Each enablement check first tests a
 * per-unit Is...UnitEnabled flag and only then the related checkbox or parsed mode code.
 * Visibility branches on Model.OptionKind or on the imposition type code, and positions and
 * margins pass through InternationalPreference.Current on every get and set. File-name fields get
 * lazily created tooltips bound one-way to the same property, and DependentProperty attributes
 * name the inputs of the computed properties.
 */
using System;
using System.Windows.Data;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Media;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Job;
using TalviTec.PPSP.Framework.Platform.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation.Resources.Messages;
using JobPropertyResustStr = TalviTec.PPSP.Foundation.Resources.Messages.JobProperty.JobPropertyStrings;

namespace TalviTec.PPSP.JobProperty.ViewModels
{
    /// <summary>
    /// 印刷オプション画面 Viewmodel
    /// </summary>
    public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
        /// <summary>
        /// エッジ強調 CEP要求値
        /// </summary>
        public bool EdgeEnhancement
        {
            get
            {
                // Every CEP pass-through in this class reads and writes Model directly, with no
                // backing field, so a value changed on the model is returned by the next get
                // without anything here to refresh.
                return Model.EdgeEnhancement;
            }
            set
            {
                Model.EdgeEnhancement = value;
            }
        }

        /// <summary>
        /// RGB黒→K(K100%) CEP要求値
        /// </summary>
        public bool RgbBlackConvertedToK
        {
            get
            {
                return Model.RgbBlackConvertedToK;
            }
            set
            {
                Model.RgbBlackConvertedToK = value;
            }
        }

        /// <summary>
        /// グレー単色代替 CEP要求値
        /// </summary>
        public bool GraySubstitution
        {
            get
            {
                return Model.GraySubstitution;
            }
            set
            {
                Model.GraySubstitution = value;
            }
        }

        /// <summary>
        /// 分版 CEP要求値
        /// </summary>
        public string SeparetionsProcess
        {
            get
            {
                // The code stays a string; nothing is parsed or checked here, so whatever text the
                // view sends reaches the model unchanged.
                return Model.SeparetionsProcess;
            }
            set
            {
                Model.SeparetionsProcess = value;
            }
        }

        /// <summary>
        /// 特色かぶり量設定 CEP要求値
        /// </summary>
        public string SpotColorPermeability
        {
            get
            {
                return Model.SpotColorPermeability;
            }
            set
            {
                Model.SpotColorPermeability = value;
            }
        }

        /// <summary>
        /// トラッピング設定ファイル CEP要求値
        /// </summary>
        public string TrappingProcessFile
        {
            get
            {
                return Model.TrappingProcessFile;
            }
            set
            {
                Model.TrappingProcessFile = value;
            }
        }

        /// <summary>
        /// トラッピング設定ファイル ツールチップ
        /// </summary>
        public ToolTip TrappingProcessFileToolTip
        {
            get
            {
                // The tooltip is created on first read and then cached, so the view always gets
                // the same ToolTip instance and its binding is set up only once.
                if (_trappingProcessFileToolTip == null)
                {
                    _trappingProcessFileToolTip = new ToolTip();
                    // The binding has no Source, so the path resolves against the tooltip's
                    // DataContext. OneWay lets the tooltip show the file name but never write it
                    // back. The path is a literal string, so renaming TrappingProcessFile without
                    // changing it leaves the tooltip empty.
                    var binding = new Binding("TrappingProcessFile");
                    binding.Mode = BindingMode.OneWay;
                    _trappingProcessFileToolTip.SetBinding(ContentControl.ContentProperty, binding);
                }

                return _trappingProcessFileToolTip;
            }
        }

        /// <summary>
        /// トラッピング CEP要求値
        /// </summary>
        public string TrappingProcessMode
        {
            get
            {
                return Model.TrappingProcessMode;
            }
            set
            {
                Model.TrappingProcessMode = value;
            }
        }

        /// <summary>
        /// トラッピングコンボ＋ファイル名 活性化制御
        /// </summary>
        [DependentProperty("IsTrappingUnitEnabled")]
        [DependentProperty("TrappingProcessMode")]
        [DependentProperty("ColorMode")]
        [DependentProperty("BackSideColorMode")]
        public bool IsTrappingEnabled
        {
            // Both conditions must hold: the target unit must support trapping, and the parsed
            // mode must equal the ON member. Every other mode code gives false.
            get
            {
                //対象Unitが対応していない場合は、非活性
                if (false == IsTrappingUnitEnabled)
                {
                    return false;
                }

                // Int32.Parse throws on a null or non-numeric TrappingProcessMode, so the model
                // must hold an integer string before this getter runs. For example, "1" parses to
                // 1 and enables the controls only if 1 equals (int)COMM_AUTO_TRAP_ON_SELECTION.
                int processMode = Int32.Parse(Model.TrappingProcessMode);
                //トラッピングONの場合有効
                if ((processMode == (int)CommonInfoEnum.COMM_AUTO_TRAP_SELECTION.COMM_AUTO_TRAP_ON_SELECTION))
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// 欠色無時加刷
        /// </summary>
        [DependentProperty("IgnoreTrap")]
        public string UseJobTrap
        {
            get
            {
                // The string is the inverse of IgnoreTrap: IgnoreTrap true reads as "0" and false
                // reads as "1".
                if (Model.IgnoreTrap)
                {
                    return "0";
                }
                else
                {
                    return "1";
                }
            }
            set
            {
                // Only the exact string "0" sets IgnoreTrap. "1", any other text and null all
                // clear it, so setting "2" reads back as "1".
                Model.IgnoreTrap = (value == "0") ? true : false;
            }
        }

        /// <summary>
        /// 画質 CEP要求値
        /// </summary>
        public string ImageQuality
        {
            get
            {
                return Model.ImageQuality;
            }
            set
            {
                Model.ImageQuality = value;
            }
        }

        /// <summary>
        /// 線強調 CEP要求値
        /// </summary>
        public string StrokeAdjust
        {
            get
            {
                return Model.StrokeAdjust;
            }
            set
            {
                Model.StrokeAdjust = value;
            }
        }

        /// <summary>
        /// eps高速
        /// </summary>
        public bool HighSpeedEps
        {
            get
            {
                return Model.HighSpeedEps;
            }
            set
            {
                Model.HighSpeedEps = value;
            }
        }

        /// <summary>
        /// Job資源情報リスト
        /// </summary>
        public ObservableCollection<ResourceInfo> Items
        {
            get
            {
                // Whatever collection ResourceInfo.Items returns is handed to the view as is;
                // IsJboRscSetNameVisibled reads its Count.
                return ResourceInfo.Items;
            }
        }

        /// <summary>
        /// ジョブ資源セット名 CEP要求値
        /// </summary>
        public string JobRscSetName
        {
            get
            {
                return Model.JobRscSetName;
            }
            set
            {
                Model.JobRscSetName = value;
            }
        }

        /// <summary>
        /// ジョブ資源セット名 表示制御
        /// </summary>
        public Visibility IsJboRscSetNameVisibled
        {
            get
            {
                // The field is hidden only when exactly one resource entry exists. An empty list
                // and lists of two or more both show it. Count is read on every get, so a list
                // with one entry collapses the field and a list with two shows it.
                if (Items.Count == 1)
                {
                    return Visibility.Collapsed;
                }

                return Visibility.Visible;
            }
        }

        /// <summary>
        /// 可変紙指定 CEP要求値
        /// </summary>
        public bool VariablePrintMode
        {
            get
            {
                return Model.VariablePrintMode;
            }
            set
            {
                Model.VariablePrintMode = value;
            }
        }

        /// <summary>
        /// 可変印刷の白バック消去の使用可否
        /// </summary>
        [DependentProperty("IsFormPrintUnitEnabled")]
        [DependentProperty("VariablePrintMode")]
        public bool IsVariablePrintModeEnable
        {
            // The unit check comes first, so an unsupported unit disables the erase option even
            // when VariablePrintMode is on. When the unit is supported, enablement simply mirrors
            // the checkbox.
            get
            {
                //対象Unitが対応していない場合は、非活性
                if (false == IsFormPrintUnitEnabled)
                {
                    return false;
                }

                //可変紙印刷が非使用状態の場合は、非活性
                return Model.VariablePrintMode;
            }
        }

        /// <summary>
        /// 白バック消去 CEP要求値
        /// </summary>
        public bool EraseWhiteBackground
        {
            get
            {
                return Model.EraseWhiteBackground;
            }
            set
            {
                Model.EraseWhiteBackground = value;
            }
        }

        /// <summary>
        /// 帳票ファイル名 UI要求値
        /// </summary>
        public string FormNameUI
        {
            get
            {
                return Model.FormNameUI;
            }
            set
            {
                Model.FormNameUI = value;
            }
        }

        /// <summary>
        /// 帳票ファイル名 ツールチップ
        /// </summary>
        public ToolTip FormNameUIToolTip
        {
            get
            {
                // Same cached pattern as the trapping tooltip. The ToolTip is built once with a
                // one-way binding on the FormNameUI path, so it tracks the file name without code
                // here pushing updates.
                if (_formNameUIToolTip == null)
                {
                    _formNameUIToolTip = new ToolTip();
                    var binding = new Binding("FormNameUI");
                    binding.Mode = BindingMode.OneWay;
                    _formNameUIToolTip.SetBinding(ContentControl.ContentProperty, binding);
                }
                return _formNameUIToolTip;
            }
        }

        /// <summary>
        /// 印刷順 CEP要求値
        /// </summary>
        public string FormOrder
        {
            get
            {
                return Model.FormOrder;
            }
            set
            {
                Model.FormOrder = value;
            }
        }

        /// <summary>
        /// 回転度 CEP要求値
        /// </summary>
        public string FormAngle
        {
            get
            {
                return Model.FormAngle;
            }
            set
            {
                Model.FormAngle = value;
            }
        }

        /// <summary>
        /// 印刷位置横調整 UI要求値
        /// </summary>
        public string FormPositionWidth
        {
            get
            {
                // The stored model value is converted for display on every read. Switching
                // InternationalPreference.Current.CurrentUnit therefore changes the shown text
                // without touching the stored value.
                return InternationalPreference.Current.ConvertCepToUi(Model.FormPositionWidth, 2u);
            }
            set
            {
                // The reverse conversion turns the typed display text back into stored form, so
                // the model receives only converted values from this setter, never the raw text.
                Model.FormPositionWidth = InternationalPreference.Current.ConvertUiToCep(value);
            }
        }

        /// <summary>
        /// 印刷位置縦調整 UI要求値
        /// </summary>
        public string FormPositionLength
        {
            get
            {                
                // Same two-way conversion as FormPositionWidth, for the vertical offset. Both axes
                // share the limits defined below.
                return InternationalPreference.Current.ConvertCepToUi(Model.FormPositionLength, 2u);
            }
            set
            {
                Model.FormPositionLength = InternationalPreference.Current.ConvertUiToCep(value);
            }
        }

        /// <summary>
        /// フィット印刷 CEP要求値
        /// </summary>
        public bool FormFitting
        {
            get
            {
                return Model.FormFitting;
            }
            set
            {
                Model.FormFitting = value;
            }
        }

        /// <summary>
        /// 印刷位置の最大値を返します。
        /// </summary>
        public double FormPositionMaxRange
        {
            // Picks the limit constant for the active unit by comparing CurrentUnit with the mm,
            // inch and pt combo strings. A unit string that matches none of them falls back to the
            // mm limit.
            get
            {
                if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_mm)
                {
                    return FORMPOSITION_MAX_MM;
                }
                else if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_inch)
                {
                    return FORMPOSITION_MAX_INCH;
                }
                else if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_pt)
                {
                    return FORMPOSITION_MAX_PT;
                }
                return FORMPOSITION_MAX_MM;
            }
        }

        /// <summary>
        /// 印刷位置の最小値を返します。
        /// </summary>
        public double FormPositionMinRange
        {
            // Mirrors FormPositionMaxRange with each limit negated, so the allowed offset range is
            // symmetric around zero in every unit, including the mm fallback.
            get
            {
                if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_mm)
                {
                    return -FORMPOSITION_MAX_MM;
                }
                else if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_inch)
                {
                    return -FORMPOSITION_MAX_INCH;
                }
                else if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_pt)
                {
                    return -FORMPOSITION_MAX_PT;
                }
                return -FORMPOSITION_MAX_MM;
            }
        }

        /// <summary>
        /// 印刷位置横調整 タイトル
        /// </summary>
        public string FormPositionWidthTitle
        {
            get
            {
                // The title is rebuilt on every read, so it reflects UnitLabelText as it stands
                // when the view asks.
                return String.Format(JobPropertyResustStr.FormPositionWidth_Title, UnitLabelText);
            }
        }

        /// <summary>
        /// 印刷位置縦調整 タイトル
        /// </summary>
        public string FormPositionLengthTitle
        {
            get
            {
                return String.Format(JobPropertyResustStr.FormPositionLength_Title, UnitLabelText);                
            }
        }

        /// <summary>
        /// 印刷位置横調整 入力範囲
        /// </summary>
        public string FormPositionWidthRange
        {
            get
            {
                // This builds the format string "N2": two decimal places with the current
                // culture's group and decimal separators. For example, a limit of 12.5 prints as
                // 12.50 and its negation as -12.50 under en-US.
                string format = String.Format("N{0}", 2);
                return String.Format(JobPropertyResustStr.common_range_form, FormPositionMinRange.ToString(format), FormPositionMaxRange.ToString(format));
            }
        }
        /// <summary>
        /// 印刷位置縦調整 入力範囲
        /// </summary>
        public string FormPositionLengthRange 
        {
            get
            {
                string format = String.Format("N{0}", 2);
                // The text is identical to FormPositionWidthRange because both axes share one
                // minimum and one maximum.
                return String.Format(JobPropertyResustStr.common_range_form, FormPositionMinRange.ToString(format), FormPositionMaxRange.ToString(format));
            }
        }

        /// <summary>
        /// ページ カウント モード
        /// </summary>
        public string PaginationMode
        {
            get
            {
                return Model.PaginationMode;
            }
            set
            {
                Model.PaginationMode = value;
            }
        }

        /// <summary>
        /// ページ カウント モード(カスタムコンボボックス)
        /// </summary>
        public Visibility PaginationModeComboWithCustom
        {
            get
            {
                // Visible by default. Only the four listed option kinds collapse the custom combo,
                // so kinds such as BuildJob and MemberJob keep it.
                Visibility visible = Visibility.Visible;
                switch (Model.OptionKind)
                {
                    case PrintOptionKind.Template:
                    case PrintOptionKind.MultiSelection:
                    case PrintOptionKind.Driver:
                    case PrintOptionKind.DropUtility:
                        visible = Visibility.Collapsed;
                        break;
                }
                return visible;
            }
        }

        /// <summary>
        /// ページ カウント モード(コンボボックス)
        /// </summary>
        public Visibility PaginationModeCombo
        {
            get
            {
                // The exact complement of PaginationModeComboWithCustom: collapsed by default and
                // visible for the same four kinds. For any OptionKind, exactly one of the two
                // combos is shown.
                Visibility visible = Visibility.Collapsed;
                switch (Model.OptionKind)
                {
                    case PrintOptionKind.Template:
                    case PrintOptionKind.MultiSelection:
                    case PrintOptionKind.Driver:
                    case PrintOptionKind.DropUtility:
                        visible = Visibility.Visible;
                        break;
                }
                return visible;
            }
        }

        /// <summary>
        /// ページ カウント ファイル名
        /// </summary>
        public string PaginationTemplate
        {
            get
            {
                return Model.PaginationTemplate;
            }
            set
            {
                Model.PaginationTemplate = value;
            }
        }

        /// <summary>
        /// ページ カウント ファイル名 ツールチップ
        /// </summary>
        public ToolTip PaginationTemplateToolTip
        {
            get
            {
                // Built once and reused, with a one-way binding on the PaginationTemplate path.
                // The path is a literal, so it must match the property name above.
                if (_paginationTemplateToolTip == null)
                {
                    _paginationTemplateToolTip = new ToolTip();
                    var binding = new Binding("PaginationTemplate");
                    binding.Mode = BindingMode.OneWay;
                    _paginationTemplateToolTip.SetBinding(ContentControl.ContentProperty, binding);
                }

                return _paginationTemplateToolTip;
            }
        }

        /// <summary>
        /// ページカウントコンボ＋ファイル名 活性化制御
        /// </summary>
        [DependentProperty("IsPaginationUnitEnabled")]
        [DependentProperty("PaginationMode")]
        public bool IsPaginationEnabled
        {
            // PaginationMode returns the model value, and Int32.Parse throws if it is null or not
            // numeric. Only the custom-setting code enables the combo and file name; any other
            // code, or an unsupported unit, disables them.
            get
            {
                // 対象Unitが対応していない場合は、非活性
                if (false == IsPaginationUnitEnabled)
                {
                    return false;
                }

                //ページカウントカスタムの場合有効
                int processMode = Int32.Parse(PaginationMode);
                if (processMode == (int)CommonInfoEnum.COMM_PAGINATION_MODE.CMON_PAGINATION_CUSTOM_SETTING)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// ウォーターマーク CEP要求値
        /// </summary>
        public bool WaterMark
        {
            get
            {
                return Model.WaterMark;
            }
            set
            {
                Model.WaterMark = value;
            }
        }

        /// <summary>
        /// ウォーターマーク使用の使用可否
        /// </summary>
        [DependentProperty("IsWatermarkUnitEnabled")]
        [DependentProperty("WaterMark")]
        public bool IsWaterMarkEnable
        {
            // An unsupported watermark unit forces false before WaterMark is read. Otherwise the
            // name, order and position controls follow the WaterMark checkbox, so clearing it
            // disables them all.
            get
            {
                //対象Unitが対応していない場合は、非活性
                if (false == IsWatermarkUnitEnabled)
                {
                    return false;
                }

                //ウォーターマーク使用が非使用状態の場合は、非活性
                return Model.WaterMark;
            }
        }

        /// <summary>
        /// ウォータマーク名 CEP要求値
        /// </summary>
        public string WaterMarkName
        {
            get
            {
                return Model.WaterMarkName;
            }
            set
            {
                Model.WaterMarkName = value;
            }
        }

        /// <summary>
        /// ウォータマーク名 ツールチップ
        /// </summary>
        public ToolTip WaterMarkNameToolTip
        {
            get
            {
                // Cached like the other file-name tooltips, so repeated reads return one ToolTip
                // whose content follows WaterMarkName one-way.
                if (_waterMarkNameToolTip == null)
                {
                    _waterMarkNameToolTip = new ToolTip();
                    var binding = new Binding("WaterMarkName");
                    binding.Mode = BindingMode.OneWay;
                    _waterMarkNameToolTip.SetBinding(ContentControl.ContentProperty, binding);
                }

                return _waterMarkNameToolTip;
            }
        }

        /// <summary>
        /// 印刷順 CEP要求値
        /// </summary>
        public string WaterMarkOrder
        {
            get
            {
                // This order is a separate model field from FormOrder, even though the two share a
                // label, so changing one never alters the other.
                return Model.WaterMarkOrder;
            }
            set
            {
                Model.WaterMarkOrder = value;
            }
        }

        /// <summary>
        /// ウォータマーク位置 CEP要求値
        /// </summary>
        public string WaterMarkPosition
        {
            get
            {
                return Model.WaterMarkPosition;
            }
            set
            {
                Model.WaterMarkPosition = value;
            }
        }

        /// <summary>
        /// 印刷メモ フォント名リスト
        /// </summary>
        public ObservableCollection<FontItemModel> MemoFontCollection
        {
            get
            {
                // There is no setter, so the view can change only the contents of the model's
                // collection, never replace the collection itself.
                return Model.MemoFontCollection;
            }
        }

        /// <summary>
        /// グローバル登録 CEP要求値
        /// </summary>
        public bool OptionMemo
        {
            get
            {
                return Model.OptionMemo;
            }
            set
            {
                Model.OptionMemo = value;
            }
        }

        /// <summary>
        /// グローバル登録メモ使用の使用可否
        /// </summary>
        [DependentProperty("IsJobPropMemoUnitEnabled")]
        [DependentProperty("OptionMemo")]
        public bool IsOptionMemoEnable
        {
            // The memo unit flag gates first. With the unit supported, the global memo file
            // controls are enabled exactly when OptionMemo is checked.
            get
            {
                //対象Unitが対応していない場合は、非活性
                if (false == IsJobPropMemoUnitEnabled)
                {
                    return false;
                }

                //グローバル登録が非使用状態の場合は、非活性
                return Model.OptionMemo;
            }
        }

        /// <summary>
        /// グローバル登録ファイル名 CEP要求値
        /// </summary>
        public string OptionMemoFile
        {
            get
            {
                return Model.OptionMemoFile;
            }
            set
            {
                Model.OptionMemoFile = value;
            }
        }

        /// <summary>
        /// グローバル登録ファイル名 ツールチップ
        /// </summary>
        public ToolTip OptionMemoFileToolTip
        {
            get
            {
                // Same one-way, lazily created tooltip, bound by the literal path OptionMemoFile.
                if (_optionMemoFileToolTip == null)
                {
                    _optionMemoFileToolTip = new ToolTip();
                    var binding = new Binding("OptionMemoFile");
                    binding.Mode = BindingMode.OneWay;
                    _optionMemoFileToolTip.SetBinding(ContentControl.ContentProperty, binding);
                }
                return _optionMemoFileToolTip;
            }
        }

        /// <summary>
        /// ユーザー定義メモ CEP要求値
        /// </summary>
        public bool CustomMemo
        {
            get
            {
                return Model.CustomMemo;
            }
            set
            {
                Model.CustomMemo = value;
            }
        }

        /// <summary>
        /// ユーザー定義メモ使用の使用可否
        /// </summary>
        [DependentProperty("IsCustomMemoUnitEnabled")]
        [DependentProperty("CustomMemo")]
        public bool IsCustomMemoEnable
        {
            // Returns false for an unsupported custom memo unit. Otherwise it returns the
            // CustomMemo checkbox value, so the file field is enabled only while that checkbox is
            // on.
            get
            {
                //対象Unitが対応していない場合は、非活性
                if (false == IsCustomMemoUnitEnabled)
                {
                    return false;
                }

                //ユーザー定義が非使用状態の場合は、非活性
                return Model.CustomMemo;
            }
        }

        /// <summary>
        /// ユーザー定義ファイル名 CEP要求値
        /// </summary> 
        public string CustomMemoFile
        {
            get
            {
                return Model.CustomMemoFile;
            }
            set
            {
                Model.CustomMemoFile = value;
            }
        }

        /// <summary>
        /// ユーザー定義ファイル名 ツールチップ
        /// </summary>
        public ToolTip CustomMemoFileToolTip
        {
            get
            {
                // Created once and reused, so every read returns the tooltip already bound to
                // CustomMemoFile.
                if (_customMemoFileToolTip == null)
                {
                    _customMemoFileToolTip = new ToolTip();
                    var binding = new Binding("CustomMemoFile");
                    binding.Mode = BindingMode.OneWay;
                    _customMemoFileToolTip.SetBinding(ContentControl.ContentProperty, binding);
                }
                return _customMemoFileToolTip;
            }
        }

        /// <summary>
        /// カラーパッチ CEP要求値
        /// </summary>
        public bool ColorPatch
        {
            get
            {
                return Model.ColorPatch;
            }
            set
            {
                Model.ColorPatch = value;
            }
        }

        /// <summary>
        /// カラーパッチ使用の使用可否
        /// </summary>
        [DependentProperty("IsColorPatchUnitEnabled")]
        [DependentProperty("ColorPatch")]
        public bool IsColorPatchEnable
        {
            // The colour patch unit flag gates first, then the ColorPatch checkbox decides. Both
            // must be true for the file controls to be enabled.
            get
            {
                //対象Unitが対応していない場合は、非活性
                if (false == IsColorPatchUnitEnabled)
                {
                    return false;
                }

                //カラーパッチが非使用状態の場合は、非活性
                return Model.ColorPatch;
            }
        }

        /// <summary>
        /// カラーパッチファイル名 CEP要求値
        /// </summary>
        public string ColorPatchFile
        {
            get
            {
                return Model.ColorPatchFile;
            }
            set
            {
                Model.ColorPatchFile = value;
            }
        }

        /// <summary>
        /// カラーパッチファイル名 ツールチップ
        /// </summary>
        public ToolTip ColorPatchFileToolTip
        {
            get
            {

                // Same cached tooltip pattern, with content bound one-way to ColorPatchFile.
                if (_colorPatchFileToolTip == null)
                {
                    _colorPatchFileToolTip = new ToolTip();
                    var binding = new Binding("ColorPatchFile");
                    binding.Mode = BindingMode.OneWay;
                    _colorPatchFileToolTip.SetBinding(ContentControl.ContentProperty, binding);
                }
                return _colorPatchFileToolTip;
            }
        }

        /// <summary>
        /// コメント CEP要求値
        /// </summary>
        public bool MemoComment
        {
            get
            {
                return Model.MemoComment;
            }
            set
            {
                Model.MemoComment = value;
            }
        }

        /// <summary>
        /// コメント使用の使用可否
        /// </summary>
        [DependentProperty("IsCommentUnitEnabled")]
        [DependentProperty("MemoComment")]
        public bool IsMemoCommentEnable
        {
            // The comment unit flag gates first, then MemoComment. The comment content is enabled
            // only when the unit supports it and the checkbox is on.
            get
            {
                //対象Unitが対応していない場合は、非活性
                if (false == IsCommentUnitEnabled)
                {
                    return false;
                }

                //コメントが非使用状態の場合は、非活性
                return Model.MemoComment;
            }
        }

        /// <summary>
        /// 印刷メモ フォント名 CEP要求値
        /// </summary>
        public string MemoFontName
        {
            get
            {
                return Model.MemoFontName;
            }
            set
            {
                Model.MemoFontName = value;
            }
        }


        /// <summary>
        /// 印刷メモ フォントサイズ CEP要求値
        /// </summary>
        public int MemoFontSize
        {
            get
            {
                // The only numeric memo setting. No range check happens here, so the int reaches
                // the model as given, including zero or negative values.
                return Model.MemoFontSize;
            }
            set
            {
                Model.MemoFontSize = value;
            }
        }


        /// <summary>
        /// 印刷メモ 位置 CEP要求値
        /// </summary>
        public string MemoPosition
        {
            get
            {
                return Model.MemoPosition;
            }
            set
            {
                Model.MemoPosition = value;
            }
        }

        /// <summary>
        /// コメント内容 CEP要求値
        /// </summary>
        public string MemoCommentContent
        {
            get
            {
                return Model.MemoCommentContent;
            }
            set
            {
                Model.MemoCommentContent = value;
            }
        }

        /// <summary>
        /// 印刷メモ 色 CEP要求値
        /// </summary>
        public string MemoColor
        {
            get
            {
                return Model.MemoColor;
            }
            set
            {
                Model.MemoColor = value;
            }
        }

        /// <summary>
        /// 面付け タイプ UI要求値
        /// </summary>
        public string ImpositionTypeUI
        {
            get
            {
                return Model.ImpositionTypeUI;
            }
            set
            {
                // A null is dropped and the model keeps its previous type, so the four panel
                // visibility properties never see a null from this setter. Any non-null string,
                // even one outside "1" to "4", is stored.
                if (value != null)
                {
                    Model.ImpositionTypeUI = value;
                }
            }
        }

        /// <summary>
        /// 面付け設定ファイル(カスタムコンボボックス)
        /// </summary>
        public Visibility ImpositionSettingsFileComboWithCustom
        {
            get
            {
                // Uses the same OptionKind split as the pagination combos: visible by default and
                // collapsed for the four listed kinds.
                Visibility visible = Visibility.Visible;
                switch (Model.OptionKind)
                {
                    case PrintOptionKind.Template:
                    case PrintOptionKind.MultiSelection:
                    case PrintOptionKind.Driver:
                    case PrintOptionKind.DropUtility:
                        visible = Visibility.Collapsed;
                        break;
                }
                return visible;
            }
        }

        /// <summary>
        /// 面付け設定ファイル(コンボボックス)
        /// </summary>
        public Visibility ImpositionSettingsFileCombo
        {
            get
            {
                // Complement of the custom combo: only the four listed kinds show this plain
                // combo, so exactly one of the pair is visible.
                Visibility visible = Visibility.Collapsed;
                switch (Model.OptionKind)
                {
                    case PrintOptionKind.Template:
                    case PrintOptionKind.MultiSelection:
                    case PrintOptionKind.Driver:
                    case PrintOptionKind.DropUtility:
                        visible = Visibility.Visible;
                        break;
                }
                return visible;
            }
        }

        /// <summary>
        /// 面付け 設定ファイル Panel 表示制御
        /// </summary>
        [DependentProperty("ImpositionTypeUI")]
        public Visibility IsImpositionTemplateVisible
        {
            get
            {
                // Each imposition panel is keyed to one type code: "1" for template, "2" for
                // custom, "3" for N-up and "4" for booklet. Each getter tests a different literal,
                // so at most one panel is visible, and any other code, such as "0", collapses all
                // four.
                if (ImpositionTypeUI == "1")
                {
                    return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// 面付け N-up Panel 表示制御
        /// </summary>
        [DependentProperty("ImpositionTypeUI")]
        public Visibility IsImpositionNupVisible
        {
            get
            {
                // The N-up panel shows only for "3", which is also the only case in which the
                // NupImage keys below are displayed in a visible panel.
                if (ImpositionTypeUI == "3")
                {
                    return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// 面付け 小部数子丁 Panel 表示制御
        /// </summary>
        [DependentProperty("ImpositionTypeUI")]
        public Visibility IsImpositionBookletVisible
        {
            get
            {
                if (ImpositionTypeUI == "4")
                {
                    return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// 面付け カスタム Panel 表示制御
        /// </summary>
        [DependentProperty("ImpositionTypeUI")]
        public Visibility IsImpositionCustomVisible
        {
            get
            {
                // The custom panel uses "2", so the type codes do not follow the order of these
                // getters.
                if (ImpositionTypeUI == "2")
                {
                    return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// 面付けテンプレートファイル名 CEP要求値
        /// </summary>
        public string ImpositionTemplate
        {
            get
            {
                return Model.ImpositionTemplate;
            }
            set
            {
                Model.ImpositionTemplate = value;
            }
        }

        /// <summary>
        /// 面付けテンプレートファイル名 ツールチップ
        /// </summary>
        public ToolTip ImpositionTemplateToolTip
        {
            get
            {
                // Lazily created and cached, with content bound one-way to ImpositionTemplate by
                // its literal name.
                if (_impositionTemplateToolTip == null)
                {
                    _impositionTemplateToolTip = new ToolTip();
                    var binding = new Binding("ImpositionTemplate");
                    binding.Mode = BindingMode.OneWay;
                    _impositionTemplateToolTip.SetBinding(ContentControl.ContentProperty, binding);
                }
                
                return _impositionTemplateToolTip;
            }
        }

        /// <summary>
        /// 面付けテンプレートファイルの活性制御
        /// </summary>
        [DependentProperty("IsImpositionSettingsFileUnitEnabled")]
        [DependentProperty("ImpositionTypeUI")]
        public bool IsImpositionTemplateEnabled
        {
            // Requires both the unit flag and type "1". The template panel's visibility uses the
            // same "1" test, so a visible template panel is enabled unless the unit lacks support.
            get
            {
                //対象Unitが対応していない場合は、非活性
                if (false == IsImpositionSettingsFileUnitEnabled)
                {
                    return false;
                }
                return ImpositionTypeUI == "1";
            }
        }

        /// <summary>
        /// 面付けテンプレートに編集する UI表示制御
        /// </summary>
        public Visibility IsEditAsTemplateVisible
        {
            get
            {
                // Collapsed for the four listed kinds and Visible for BuildJob and MemberJob. The
                // final return makes any other kind Visible too, so only those four hide the
                // control.
                switch (Model.OptionKind)
                {
                    case PrintOptionKind.Template:
                    case PrintOptionKind.MultiSelection:
                    case PrintOptionKind.Driver:
                    case PrintOptionKind.DropUtility:
                        return Visibility.Collapsed;
                    case PrintOptionKind.BuildJob:
                    case PrintOptionKind.MemberJob:
                        return Visibility.Visible;
                }
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// 面付けテンプレートファイル テキスト色
        /// </summary>
        [DependentProperty("ImpositionTypeUI")]
        [DependentProperty("IsImpositionSettingsFileUnitEnabled")]
        public Brush ExplanationText
        {
            get
            {
                // Follows IsImpositionTemplateEnabled, so the explanation turns gray under exactly
                // the conditions that disable the template file: an unsupported unit or a type
                // other than "1".
                if (IsImpositionTemplateEnabled)
                {
                    return _blackText;
                }
                else
                {
                    return _grayText;
                }
            }
        }

        /// <summary>
        /// 割付タイプ UI要求値
        /// </summary>
        public string NupTypeUI
        {
            get
            {
                return Model.NupTypeUI;
            }
            set
            {
                Model.NupTypeUI = value;
            }
        }

        /// <summary>
        /// n-up 枚方向-段方向数 CEP要求値
        /// </summary>
        public string NupLayout
        {
            get
            {
                // The enum is exposed as its integer in string form. A member whose value is 3
                // reads as "3", and NupImage appends this text to its key.
                return ((int)Model.NupLayout).ToString();
            }
            set
            {
                // Int32.Parse throws on null or non-numeric text. The enum cast accepts any
                // integer, so a number with no named COMM_N_UP_LAYOUT member is still stored.
                Model.NupLayout = (CommonInfoEnum.COMM_N_UP_LAYOUT)Int32.Parse(value);
            }
        }

        /// <summary>
        /// 仕上り面 方向UI要求値
        /// 0: 縦 1: 横
        /// </summary>
        public string FinishSheetDirectionUI
        {
            get
            {
                // Read-only here. The view can show the direction but not change it, and the three
                // n-up image keys embed it.
                return Model.FinishSheetDirectionUI;
            }
        }

        /// <summary>
        /// 割付タイプ, 文書方向, ステープル位置から 割付タイプ_方向 を返します。
        /// </summary>
        [DependentProperty("NupTypeUI")]
        [DependentProperty("DocumentOrientation")]
        public string NupImageBase
        {
            get
            {
                // Joins the type and finish direction with an underscore. For example, NupTypeUI
                // "2" with direction "1" gives "2_1".
                return NupTypeUI + "_" + FinishSheetDirectionUI;
            }
        }

        /// <summary>
        /// 割付タイプ, 文書方向, ステープル位置から 面付け画像_文書方向.ステープル位置 を返します。
        /// </summary>
        [DependentProperty("NupLayout")]
        [DependentProperty("NupTypeUI")]
        [DependentProperty("DocumentOrientation")]
        public string NupImage
        {
            get
            {
                // Extends the base key with the layout integer. Type "2", direction "1" and layout
                // "3" give "2_1_3".
                return NupTypeUI + "_" + FinishSheetDirectionUI + "_" + NupLayout;
            }
        }
        /// <summary>
        /// nup印刷イメージ用白黒カラー画像取得
        /// </summary>
        [DependentProperty("ColorMode")]
        [DependentProperty("NupTypeUI")]
        [DependentProperty("DocumentOrientation")]
        public string NupImageColor
        {
            get
            {
                // Same prefix as NupImageBase, followed by ColorMode's string form instead of the
                // layout. A colour change alters this key but not NupImage.
                return NupTypeUI + "_" + FinishSheetDirectionUI + "_" + ColorMode;
            }
        }

        /// <summary>
        /// 製本 UI要求値
        /// </summary>
        public string BindingUI
        {
            get
            {
                return Model.BindingUI;
            }
            set
            {
                // Ignores null and any value equal to the current one, so re-selecting the same
                // binding type never reaches the model setter.
                if (value != null && value != BindingUI)
                {
                    Model.BindingUI = value;
                }
            }
        }

        /// <summary>
        /// コーナーステープル CEP要求値
        /// </summary>
        public string FascicleMode
        {
            get
            {
                // Same enum-to-integer-string exposure as NupLayout; each FascicleMode member
                // reads back as its numeric value.
                return ((int)Model.FascicleMode).ToString();
            }
            set
            {
                // Int32.Parse throws on null or non-numeric input, and the cast stores any
                // integer, named member or not.
                Model.FascicleMode = (CommonInfoEnum.COMM_FASICLE_MODE)Int32.Parse(value);
            }
        }

        /// <summary>
        /// 部数 UI要求値
        /// </summary>
        [DependentProperty("FascicleMode")]
        public bool IsNumberOfFascicleEnabled
        {
            get
            {
                // Compares the model's enum directly instead of parsing the string property. Only
                // the ON member enables the count; every other value disables it.
                return (Model.FascicleMode == CommonInfoEnum.COMM_FASICLE_MODE.COMM_FASICLE_MODE_ON);
            }
        }

        /// <summary>
        /// 部数 UI要求値
        /// </summary>
        public int NumberOfFascicle
        {
            get
            {
                return Model.NumberOfFascicle;
            }
            set
            {
                Model.NumberOfFascicle = value;
            }
        }

        /// <summary>
        /// Binging Margin設定値 UI要求値
        /// </summary>
        public string MarginUI
        {
            get
            {
                // Converted for display on read and back to stored form on write, the same way as
                // the form position offsets.
                return InternationalPreference.Current.ConvertCepToUi(Model.MarginUI, 2u);
            }
            set
            {
                Model.MarginUI = InternationalPreference.Current.ConvertUiToCep(value);
            }
        }

        /// <summary>
        /// Binging Margin設定値 上限値
        /// </summary>
        public string MarginUIMaxRange
        {
            get
            {
                // The upper limit is a constant in stored units, converted through the same call
                // as MarginUI, so the limit text follows the current unit. The form position
                // limits instead pick a ready-made constant for each unit.
                return InternationalPreference.Current.ConvertCepToUi(MARGINUI_SIZE_MAX, 2u);
            }
        }

        /// <summary>
        /// Binging Margin設定値 下限値
        /// </summary>
        public string MarginUIMinRange
        {
            get
            {
                // Converted the same way as the upper limit, so both ends of MarginUIRange are
                // already display strings.
                return InternationalPreference.Current.ConvertCepToUi(MARGINUI_SIZE_MIN, 2u);
            }
        }

        /// <summary>
        /// Binging Margin設定値 タイトル
        /// </summary>
        public string MarginUITitle
        {
            get
            {
                return String.Format(JobPropertyResustStr.BindingMargin_Title, UnitLabelText);
            }
        }

        /// <summary>
        /// Binging Margin設定値範囲
        /// </summary>
        public string MarginUIRange
        {
            get
            {
                // Inserts the converted strings as they are, without the N2 formatting that the
                // form position range text applies to its doubles.
                return String.Format(JobPropertyResustStr.common_range_form, MarginUIMinRange, MarginUIMaxRange);
            }
        }

        /// <summary>
        /// 製本印刷イメージ用カラー画像取得
        /// </summary>
        [DependentProperty("BindingUI")]
        [DependentProperty("ColorMode")]
        public string BookletImageColor
        {
            get
            {
                // Key built from the binding type and ColorMode's string form. A BindingUI of "1"
                // gives "1_" followed by that text.
                return BindingUI + "_" + ColorMode;
            }
        }

        /// <summary>
        /// 製本印刷イメージ用ステープル取得
        /// </summary>
        [DependentProperty("StapleMode")]
        [DependentProperty("BindingUI")]
        public string BookletImageStaple
        {
            get
            {
                // Same binding-type prefix, joined this time with StapleMode's string form, so a
                // staple change alters only this key.
                return BindingUI + "_" + StapleMode;
            }
        }

        #region imposition

        /// <summary>
        /// 製本 ページ間自動集合 CEP要求値
        /// </summary>
        public bool ImpositionAutoDuplex
        {
            get
            {
                return Model.ImpositionAutoDuplex;
            }
            set
            {
                Model.ImpositionAutoDuplex = value;
            }
        }

        /// <summary>
        /// 可変紙 指定 CEP要求値
        /// </summary>
        public bool ImpositionVariablePrintMode
        {
            get
            {
                return Model.ImpositionVariablePrintMode;
            }
            set
            {
                Model.ImpositionVariablePrintMode = value;
            }
        }

        /// <summary>
        /// 可変印刷の白パック消去の使用可否
        /// </summary>
        [DependentProperty("ImpositionTypeUI")]
        [DependentProperty("ImpositionVariablePrintMode")]
        [DependentProperty("IsLayoutFormPrintUnitEnabled")]
        public bool IsImpositionVariablePrintModeEnable
        {
            // Gated by the layout form-print unit flag rather than IsFormPrintUnitEnabled, so the
            // imposition and regular variable-print options are enabled independently. With the
            // unit supported, the result mirrors ImpositionVariablePrintMode.
            get
            {
                //対象Unitが対応していない場合は、非活性
                if (false == IsLayoutFormPrintUnitEnabled)
                {
                    return false;
                }

                //可変印刷が非使用状態の場合は、非活性
                return Model.ImpositionVariablePrintMode;
            }
        }

        /// <summary>
        /// 白バック消去 CEP要求値
        /// </summary>
        public bool ImpositionEraseWhiteBackground
        {
            get
            {
                return Model.ImpositionEraseWhiteBackground;
            }
            set
            {
                Model.ImpositionEraseWhiteBackground = value;
            }
        }

        /// <summary>
        /// 帳票ファイル名 UI要求値
        /// </summary>
        public string ImpositionFormNameUI
        {
            get
            {
                // This form file name is its own model field, separate from FormNameUI, and has
                // its own tooltip below.
                return Model.ImpositionFormNameUI;
            }
            set
            {
                Model.ImpositionFormNameUI = value;
            }
        }

        /// <summary>
        /// 帳票ファイル名 ツールチップ
        /// </summary>
        public ToolTip ImpositionFormNameUIToolTip
        {
            get
            {
                // Cached like the other tooltips; its content follows ImpositionFormNameUI
                // one-way.
                if (_impositionFormNameUIToolTip == null)
                {
                    _impositionFormNameUIToolTip = new ToolTip();
                    var binding = new Binding("ImpositionFormNameUI");
                    binding.Mode = BindingMode.OneWay;
                    _impositionFormNameUIToolTip.SetBinding(ContentControl.ContentProperty, binding);
                }
                return _impositionFormNameUIToolTip;
            }
        }

        /// <summary>
        /// 帳票順 CEP要求値
        /// </summary>
        public string ImpositionFormOrder
        {
            get
            {
                return Model.ImpositionFormOrder;
            }
            set
            {
                Model.ImpositionFormOrder = value;
            }
        }

        /// <summary>
        /// 回転度 CEP要求値
        /// </summary>
        public string ImpositionFormAngle
        {
            get
            {
                return Model.ImpositionFormAngle;
            }
            set
            {
                Model.ImpositionFormAngle = value;
            }
        }

        /// <summary>
        /// 印刷位置横調整
        /// </summary>
        public string ImpositionFormPositionWidth
        {
            get
            {
                // Converted like FormPositionWidth but read from the imposition field, so the two
                // horizontal offsets never overwrite each other.
                return InternationalPreference.Current.ConvertCepToUi(Model.ImpositionFormPositionWidth, 2u);
            }
            set
            {
                // Typed display text is converted back to stored form before it reaches the
                // imposition model field.
                Model.ImpositionFormPositionWidth = InternationalPreference.Current.ConvertUiToCep(value);
            }
        }
        #endregion
    }
}
