/*
 * Exposes one job-settings model to WPF bindings. Nearly every property reads and writes straight
 * through to this.Model, so the model holds all setting state and this class holds only lazily
 * created command objects. Derived members combine model values with the Is...UnitEnabled flags,
 * the option kind and the configured pointing device to give enabled flags, visibilities, sizes,
 * icons and brushes. DependentProperty attributes on those members name the properties whose
 * values they are computed from. Icons and colours are looked up in application resources by error
 * level.
 */
using System;
using System.Globalization;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.ViewModels.Commands;
using TalviTec.PPSP.Portability;
using BitmapImage = System.Windows.Media.Imaging.BitmapImage;
using static TalviTec.PPSP.Services.CommonInfoEnum;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using System.Windows.Input;

namespace TalviTec.PPSP.JobProperty.ViewModels
{
    public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
        /// <summary>
        /// Each command is created on the first read by the ?? assignment and kept in its backing
        /// field, so every later read and every binding gets the same instance. The command is
        /// handed this view model, which gives it a path to the model. All the command properties
        /// below follow this pattern.
        /// </summary>
        public ICommand TrappingSettingCommand
        {
            get { return this.trappingSettingCommand ?? (this.trappingSettingCommand = new TrappingSettingCommand(this)); }
        }

        public ICommand PaginationSettingCommand
        {
            get { return this.paginationSettingCommand ?? (this.paginationSettingCommand = new PaginationSettingCommand(this)); }
        }

        public ICommand ImpositionSettingsFileCommand
        {
            get { return this.impositionSettingsFileCommand ?? (this.impositionSettingsFileCommand = new ImpositionSettingsFileCommand(this)); }
        }

        public ICommand ImpositionSettingsCommand
        {
            get { return this.impositionSettingsCommand ?? (this.impositionSettingsCommand = new ImpositionSettingsCommand(this)); }
        }

        public ICommand ImpositionSettingsFileEditCommand
        {
            get { return this.impositionSettingsFileEditCommand ?? (this.impositionSettingsFileEditCommand = new ImpositionSettingsFileEditCommand(this)); }
        }

        public ICommand OptionMemoCommand
        {
            get { return this.optionMemoCommand ?? (this.optionMemoCommand = new OptionMemoCommand(this)); }
        }

        public ICommand CustomMemoCommand
        {
            get { return this.customMemoCommand ?? (this.customMemoCommand = new CustomMemoCommand(this)); }
        }

        public ICommand ColorPatchCommand
        {
            get { return this.colorPatchCommand ?? (this.colorPatchCommand = new ColorPatchCommand(this)); }
        }




        /// <summary>
        /// フォーム指定コマンド
        /// </summary>
        public ICommand FormCommand
        {
            // The underscore-prefixed fields used here and below follow the same create-once
            // caching as the fields without a prefix.
            get { return this._formCommand ?? (this._formCommand = new FormCommand(this)); }
        }

        /// <summary>
        /// 透かし指定コマンド
        /// </summary>
        public ICommand WatermarkCommand
        {
            get { return this._watermarkCommand ?? (this._watermarkCommand = new WatermarkCommand(this)); }
        }

        /// <summary>
        /// 罫線指定コマンド
        /// </summary>
        public ICommand LayoutFormCommand
        {
            get { return this._layoutformCommand ?? (this._layoutformCommand = new LayoutFormCommand(this)); }
        }

        /// <summary>
        /// ページ団指定コマンド
        /// </summary>
        public ICommand LayoutPaginationSettingCommand
        {
            get { return this._layoutpaginationSettingCommand ?? (this._layoutpaginationSettingCommand = new LayoutPaginationSettingCommand(this)); }
        }

        /// <summary>
        /// 透かし指定コマンド
        /// </summary>
        public ICommand LayoutWatermarkCommand
        {
            // This is a separate command class and field from WatermarkCommand, despite the
            // matching summary. Binding to one does not share state with the other.
            get { return this._layoutwatermarkCommand ?? (this._layoutwatermarkCommand = new LayoutWatermarkCommand(this)); }
        }
        
        /// <summary>
        /// 入力プロファイル(CMYK画像)編集
        /// </summary>
        public ICommand EditCmykProfileCommand
        {
            get { return this.editCmykProfileCommand ?? (this.editCmykProfileCommand = new EditCmykProfileCommand(this)); }
        }

        /// <summary>
        /// デバイスリンクプロファイル編集
        /// </summary>
        public ICommand EditDeviceLinkCommand
        {
            get { return this.editDeviceLinkCommand ?? (this.editDeviceLinkCommand = new EditDeviceLinkCommand(this)); }
        }
        
        /// <summary>
        /// デバイスリンクプロファイル(裏面)編集
        /// </summary>
        public ICommand EditBackSideDeviceLinkCommand
        {
            get { return this._editBackSideDeviceLinkCommand ?? (this._editBackSideDeviceLinkCommand = new EditBackSideDeviceLinkCommand(this)); }
        }

        /// <summary>
        /// 入力プロファイル(RGB画像)編集
        /// </summary>
        public ICommand EditRgbImageCommand
        {
            get { return this.editRgbImageCommand ?? (this.editRgbImageCommand = new EditRgbImageCommand(this)); }
        }

        /// <summary>
        /// レンダリングプロファイル編集
        /// </summary>
        public ICommand EditRenderingProfileCommand
        {
            get { return this.editRenderingProfileCommand ?? (this.editRenderingProfileCommand = new EditRenderingProfileCommand(this)); }
        }

        /// <summary>
        /// レンダリングプロファイル(裏面)編集
        /// </summary>
        public ICommand EditBackSideRenderingProfileCommand
        {
            get { return this._editBackSideRenderingProfileCommand ?? (this._editBackSideRenderingProfileCommand = new EditBackSideRenderingProfileCommand(this)); }
        }

        /// <summary>
        /// 写真系画像PSファイルを用いてALC測色する
        /// </summary>
        public TalviTec.PPSP.JobProperty.ViewModels.Commands.PhotoCalibSelectCommand PhotoCalibSelectCommand
        {
            // Unlike the ICommand properties above, this property and the next two expose the
            // concrete command type. Callers can therefore reach members of that class beyond
            // ICommand.
            get { return this._photoCalibSelectCommand ?? (this._photoCalibSelectCommand = new PhotoCalibSelectCommand(this)); }
        }

        /// <summary>
        /// 文字系画像PSファイルを用いてALC測色する
        /// </summary>
        public TalviTec.PPSP.JobProperty.ViewModels.Commands.TextCalibSelectCommand TextCalibSelectCommand
        {
            get { return this._textCalibSelectCommand ?? (this._textCalibSelectCommand = new TextCalibSelectCommand(this)); }
        }

        /// <summary>
        /// プロセスインク（最外郭）から求めた色を用いてスポットカラーを再現する
        /// </summary>
        public TalviTec.PPSP.JobProperty.ViewModels.Commands.SpotSelectProfileCommand SpotSelectProfileCommand
        {
            get { return this._spotSelectProfileCommand ?? (this._spotSelectProfileCommand = new SpotSelectProfileCommand(this)); }
        }

        /// <summary>
        /// Builds a new ClearCoatType over the same model on every call and caches nothing. Callers
        /// each get their own instance, but all of them act on this dialog's model.
        /// </summary>
        public ClearCoatType CreateClearCoatTypeViewModel()
        {
            return new ClearCoatType(this.Model);
        }

        /// <summary>
        /// ヘッダ情報
        /// </summary>
        public string HeaderInformation
        {
            get { return this.Model.HeaderInformation; }
            set { this.Model.HeaderInformation = value; }
        }

        /// <summary>
        /// ヘッダ情報の可視状態
        /// </summary>
        [DependentProperty("HeaderInformation")]
        public Visibility HeaderInformationVisivility
        {
            // Read-only here. The value comes from the model and is tagged as depending on
            // HeaderInformation.
            get { return this.Model.HeaderInformationVisivility; }
        }

        /// <summary>
        /// The four visibilities below each test a single MessageSubAreaType value. The model value
        /// can match at most one, so at most one of the Template, MultiEdit, BuildJob and PsError
        /// areas is Visible at a time. Any other type collapses all four.
        /// </summary>
        [DependentProperty("MessageSubAreaType")]
        public Visibility OverwriteIconAreaVisivility
        {
            get
            {
                if (this.Model.MessageSubAreaType == MessageSubAreaType.Template)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }

        [DependentProperty("MessageSubAreaType")]
        public Visibility MultiEditIconAreaVisivility
        {
            get
            {
                if (this.Model.MessageSubAreaType == MessageSubAreaType.MultiEdit)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }

        [DependentProperty("MessageSubAreaType")]
        public Visibility BuildJobIconAreaVisivility
        {
            get
            {
                if (this.Model.MessageSubAreaType == MessageSubAreaType.BuildJob)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }

        [DependentProperty("MessageSubAreaType")]
        public Visibility PsErrorAreaVisivility
        {
            get
            {
                if (this.Model.MessageSubAreaType == MessageSubAreaType.PsError)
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
        /// ヘッダ詳細の開閉状態を保存する
        /// </summary>
        public bool IsInformationExpanded
        {
            // The expander's open or closed state is stored in the model rather than in this
            // class, so it is kept with the job settings.
            get { return this.Model.IsInformationExpanded; }
            set { this.Model.IsInformationExpanded = value; }
        }

        /// <summary>
        /// インフォメーション領域の拡張ボタンのアイコンを取得する
        /// </summary>
        [DependentProperty("ErrorLevel")]
        public BitmapImage InfomationExpanderButtonIcon
        {
            get
            {
                BitmapImage _icon = null;
                // Error and Warning each map to their own ..._32 resource, and every other level
                // falls to Icon_Info_32. The 'as' cast yields null rather than throwing when the
                // resource is not a BitmapImage.
                if (this.Model.ErrorLevel == PrintService.ServerEventLevel.Error)
                {
                    // Portability.Application.Current is cast to the WPF Application only to reach
                    // its Resources dictionary.
                    _icon = ((System.Windows.Application)Portability.Application.Current).Resources["Icon_Error_32"] as BitmapImage;
                }
                else if (this.Model.ErrorLevel == PrintService.ServerEventLevel.Warning)
                {
                    _icon = ((System.Windows.Application)Portability.Application.Current).Resources["Icon_Warning_32"] as BitmapImage;
                }
                else
                {
                    _icon = ((System.Windows.Application)Portability.Application.Current).Resources["Icon_Info_32"] as BitmapImage;
                }

                return _icon;
            }
        }

        /// <summary>
        /// インフォメーション領域のアイコンを取得する
        /// </summary>
        [DependentProperty("ErrorLevel")]
        public BitmapImage InfomationIcon
        {
            get
            {
                BitmapImage _icon = null;
                // Uses the same level-to-icon mapping as InfomationExpanderButtonIcon, but with
                // the ..._16 resources. Keep the two getters in step when a level is added.
                if (this.Model.ErrorLevel == PrintService.ServerEventLevel.Error)
                {
                    _icon = ((System.Windows.Application)Portability.Application.Current).Resources["Icon_Error_16"] as BitmapImage;
                }
                else if (this.Model.ErrorLevel == PrintService.ServerEventLevel.Warning)
                {
                    _icon = ((System.Windows.Application)Portability.Application.Current).Resources["Icon_Warning_16"] as BitmapImage;
                }
                else
                {
                    _icon = ((System.Windows.Application)Portability.Application.Current).Resources["Icon_Info_16"] as BitmapImage;
                }

                return _icon;
            }
        }

        /// <summary>
        /// インフォメーション領域の背景色を取得する
        /// </summary>
        [DependentProperty("ErrorLevel")]
        public SolidColorBrush InfomationBkColor
        {
            get
            {
                // Error and the fallback read Color values from application resources and unbox
                // them with (Color). That unboxing throws if the key is absent or holds another
                // type. Warning uses an ARGB colour fixed in code instead. A new brush is built on
                // every read, so the value is never a shared instance.
                if (this.Model.ErrorLevel == TalviTec.PPSP.PrintService.ServerEventLevel.Error)
                {
                    return new SolidColorBrush((Color)System.Windows.Application.Current.Resources["Red_Light"]);
                }
                else if (this.Model.ErrorLevel == TalviTec.PPSP.PrintService.ServerEventLevel.Warning)
                {
                    return new SolidColorBrush(Color.FromArgb(0xFF, 0xFF, 0xFF, 0xCC));
                }
                else
                {
                    return new SolidColorBrush((Color)System.Windows.Application.Current.Resources["Turquoise_Light"]);
                }
            }
        }

        /// <summary>
        /// メッセージエリアの高さ
        /// </summary>
        public int MessageAreaHeight
        {
            get
            {
                // Only the Touch device type gets the touch height; every other pointing-device
                // value gets the mouse height.
                if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
                    return MESSAGE_AREA_HEIGHT_TOUCH;
                else
                    return MESSAGE_AREA_HEIGHT_MOUSE;
            }
        }

        /// <summary>
        /// メッセージエリアのMargin
        /// </summary>
        public Thickness MessageAreaMargin
        {
            get
            {
                // The result is a Thickness with a top of -7 whichever pointing device is
                // configured.
                if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
                    return new Thickness(0, -7, 0, 0);
                else
                    return new Thickness(0, -7, 0, 0);
            }
        }

        /// <summary>
        /// ヘッダ最小高さ
        /// </summary>
        public int HeaderMinHeight
        {
            get
            {
                // The Driver and DropUtility kinds are checked before the pointing device and take
                // precedence over it. A touch terminal printing with either kind therefore still
                // gets HEADER_MINHEIGHT_CLIENT.
                if (Model.OptionKind == PrintOptionKind.Driver || Model.OptionKind == PrintOptionKind.DropUtility)
                {
                    // クライアント印刷は非表示
                    return HEADER_MINHEIGHT_CLIENT;
                }

                // This point is reached only for option kinds other than Driver and DropUtility.
                if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
                {
                    // タッチ端末
                    return HEADER_MINHEIGHT_TOUCH;
                }
                else
                {
                    // マウスのみ端末
                    return HEADER_MINHEIGHT_MOUSE;
                }
            }
        }

        /// <summary>
        /// paas指定ジョブプロパティID
        /// </summary>
        public uint Id
        {
            get { return this.Model.Id; }
        }

        /// <summary>
        /// 保存時プロパティ名
        /// </summary>
        public string Name
        {
            get { return this.Model.Name; }
            set { this.Model.Name = value; }
        }

        public bool IsNameEnabled
        {
            get
            {
                // Name can be edited only for MultiSelection. Every other option kind yields
                // false.
                if (Model.OptionKind == PrintOptionKind.MultiSelection)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// 保存時所有者
        /// </summary>
        public string Owner
        {
            get { return this.Model.Owner; }
            set { this.Model.Owner = value; }
        }

        /// <summary>
        /// ページ数
        /// </summary>
        public int NumOfPages
        {
            get { return this.Model.NumOfPages; }
        }


        /// <summary>
        /// 用紙情報
        /// </summary>
        public string PaperSizeInformation
        {
            get
            {
                // The model stores the size type as an int, so it is cast to COMM_MEDIA_SIZE to
                // fetch its display string. For SIZE_CUSTOM that string is replaced below by a
                // formatted width and length. Each dimension is converted with ConvertCepToUi and
                // followed by UnitLabelText.
                string paperSizeInformation = EnumUtility.GetString((COMM_MEDIA_SIZE)(this.Model.OrgPaperSizeType), null);
                if (this.Model.OrgPaperSizeType == (int)COMM_MEDIA_SIZE.SIZE_CUSTOM)
                {
                    // インチorミリ
                    paperSizeInformation = string.Format(
                        JobPropertyStrings.PaperSizeInformation_CustomSizeWithoutTitle,
                        InternationalPreference.Current.ConvertCepToUi(this.Model.OrgPaperSizeWidth, 2),
                        InternationalPreference.Current.ConvertCepToUi(this.Model.OrgPaperSizeLength, 2),
                        this.UnitLabelText
                        );
                }
                
                // SIZE_UNKNOWN and SIZE_CUSTOM are different values, so the order of the two
                // checks does not change the result. For an unknown size, the enum string computed
                // above is discarded.
                if (this.Model.OrgPaperSizeType == (int)COMM_MEDIA_SIZE.SIZE_UNKNOWN)
                {
                    return JobPropertyStrings.MoreInfo_Unknown;
                }
                return paperSizeInformation;
            }
        }

        public Visibility HeaderDetailInvisible
        {
            get
            {
                // Starts as Visible and is collapsed for Template, Driver and DropUtility. The
                // pointing-device check then collapses it on touch terminals regardless of kind.
                // The result is Visible only for other kinds on a non-touch device.
                Visibility isVisibility = Visibility.Visible;
                switch (this.Model.OptionKind)
                {
                    case PrintOptionKind.Template:
                    case PrintOptionKind.Driver:
                    case PrintOptionKind.DropUtility:
                        isVisibility = Visibility.Collapsed;
                        break;
                }
                if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
                {
                    isVisibility = Visibility.Collapsed;
                }

                return isVisibility;
            }
        }

        /// <summary>
        /// RIPタイプ
        /// </summary>
        public string RipMode
        {
            get { return this.Model.RipMode; }
            set
            {
                // A null or unchanged value is ignored, so the model setter runs only when the
                // mode actually changes. A null from the binding leaves the current mode in place.
                if (value != null && value != this.Model.RipMode)
                {
                    this.Model.RipMode = value;
                }
            }
        }

        /// <summary>
        /// RIP時装置FONTの使用有無の変更可否。
        /// </summary>
        [DependentProperty("IsRIPTypeUnitEnabled")]
        [DependentProperty("DataType")]
        public bool IsRipModeAppeEnabled
        {
            get
            {
                // The unit flag is checked first and short-circuits. When it is set, the result is
                // true only for PS input; any other COMM_INPUT_FILE value gives false.
                if (!this.IsRIPTypeUnitEnabled)
                {
                    return false;
                }

                return this.Model.DataType == COMM_INPUT_FILE.PS;
            }
        }

        /// <summary>
        /// 出力先タイプ
        /// </summary>
        public string DestinationType
        {
            get { return this.Model.DestinationType; }
            set
            {
                // Uses the same guard as RipMode: null and unchanged values never reach the model.
                if (value != null && value != this.Model.DestinationType)
                {
                    this.Model.DestinationType = value;
                }
            }
        }

        public Visibility IsDestinationTypeReceiveOnlyVisibled
        {
            get
            {
                // Visible for exactly the three kinds that HeaderDetailInvisible collapses
                // (Template, Driver and DropUtility), and collapsed for all others.
                switch (this.Model.OptionKind)
                {
                    case PrintOptionKind.Template:
                    case PrintOptionKind.Driver:
                    case PrintOptionKind.DropUtility:
                        return Visibility.Visible;
                    default:
                        return Visibility.Collapsed;
                }
            }
        }

        [DependentProperty("IsDestinationTypeUnitEnabled")]
        public bool IsDestinationTypeRegistRadioEnabled
        {
            get
            {
                // MultiSelection returns false before the unit flag is consulted. In
                // multi-selection the result stays false even when the unit is enabled.
                if (this.Model.OptionKind == PrintOptionKind.MultiSelection)
                {
                    return false;
                }

                if (!this.IsDestinationTypeUnitEnabled)
                {
                    //使用できない場合は、falseとする。
                    return false;
                }

                return true;
            }
        }

        [DependentProperty("IsDestinationTypeUnitEnabled")]
        [DependentProperty("DestinationType")]
        public bool IsDestinationTypeRegistEnabled
        {
            get
            {
                if (this.Model.OptionKind == PrintOptionKind.MultiSelection)
                {
                    return false;
                }

                if (!this.IsDestinationTypeUnitEnabled)
                {
                    //使用できない場合は、falseとする。
                    return false;
                }

                // DestinationType is held as a numeric string. int.Parse throws
                // ArgumentNullException on null and FormatException on non-numeric text, so the
                // model must hold a parsable value whenever this is read once the earlier checks
                // pass. Only 3 enables it: "3" gives true, "1" gives false.
                return int.Parse(this.Model.DestinationType) == 3;
            }
        }

        /// <summary>
        /// RscRegistType
        /// </summary>
        public string RscRegistType
        {
            get { return this.Model.RscRegistType; }
            set { this.Model.RscRegistType = value; }
        }

        /// <summary>
        /// RscRegistName
        /// </summary>
        public string RscRegistName
        {
            get { return this.Model.RscRegistName; }
            set { this.Model.RscRegistName = value; }
        }

        public bool ForceOverwriteRsc
        {
            get { return this.Model.ForceOverwriteRsc; }
            set { this.Model.ForceOverwriteRsc = value; }
        }

        /// <summary>
        /// RIPデータ保存の有無
        /// </summary>
        public bool SpoolOption
        {
            get { return this.Model.SpoolOption; }
            set { this.Model.SpoolOption = value; }
        }

        [DependentProperty("IsSaveRipDataUnitEnabled")]
        [DependentProperty("SpoolOption")]
        public bool IsSpoolOptionEnabled
        {
            get
            {
                // Shares the shape of the Is...Enable members below: false whenever the unit flag
                // is off, otherwise the current checkbox value. Here the value is read through the
                // SpoolOption property, which passes through to the model.
                if (!this.IsSaveRipDataUnitEnabled)
                {
                    //使用できない場合は、falseとする。
                    return false;
                }

                // For example, with the unit enabled, ticking SpoolOption makes this true, and
                // clearing it makes this false.
                return this.SpoolOption;
            }
        }

        /// <summary>
        /// 高解像度RAS化
        /// </summary>
        public bool RasterType
        {
            get { return this.Model.RasterType; }
            set { this.Model.RasterType = value; }
        }

        /// <summary>
        /// RIP直後に印刷する
        /// </summary>
        public bool PrintAfterRip
        {
            get { return this.Model.PrintAfterRip; }
            set { this.Model.PrintAfterRip = value; }
        }

        /// <summary>
        /// 同一ジョブをRIPしない
        /// </summary>
        public bool SaveRipData
        {
            get { return this.Model.SaveRipData; }
            set { this.Model.SaveRipData = value; }
        }

        /// <summary>
        /// 受信状況優先
        /// </summary>
        public bool ReceiveConscious
        {
            get { return this.Model.ReceiveConscious; }
            set { this.Model.ReceiveConscious = value; }
        }

        /// <summary>
        /// ジョブ印刷前の削除を許可
        /// </summary>
        public bool AllowDeleteJob
        {
            get { return this.Model.AllowDeleteJob; }
            set { this.Model.AllowDeleteJob = value; }
        }

        /// <summary>
        /// 受信通知メール
        /// </summary>
        public bool PrintMailInfo
        {
            get { return this.Model.PrintMailInfo; }
            set { this.Model.PrintMailInfo = value; }
        }

        /// <summary>
        /// PDL記載値を使用して印刷する
        /// </summary>
        public bool UsePdlValue
        {
            get { return this.Model.UsePdlValue; }
            set { this.Model.UsePdlValue = value; }
        }

        /// <summary>
        /// 自動印刷開始を有効にする
        /// </summary>
        public bool AutoJobStart
        {
            get { return this.Model.AutoJobStart; }
            set { this.Model.AutoJobStart = value; }
        }

        /// <summary>
        /// 「自動印刷開始を有効にする」チェックボックスの有効状態
        /// </summary>
        [DependentProperty("IsAutoJobStartUnitEnabled")]
        [DependentProperty("AutoJobStart")]
        public bool IsAutoJobStartEnable
        {
            get
            {
                // True only when the auto-start unit is enabled and AutoJobStart is set in the
                // model.
                if (!IsAutoJobStartUnitEnabled)
                {
                    return false;
                }
                else
                {
                    return Model.AutoJobStart;
                }
            }
        }

        /// <summary>
        /// 自動印刷開始を指定する時刻(時)
        /// </summary>
        public int AutoJobStartSpecifiedHour
        {
            // The hour and minute are stored in the model as given. This class applies no range to
            // either value.
            get { return this.Model.AutoJobStartSpecifiedHour; }
            set { this.Model.AutoJobStartSpecifiedHour = value; }
        }

        /// <summary>
        /// 自動印刷開始を指定する時刻(分)
        /// </summary>
        public int AutoJobStartSpecifiedMinute
        {
            get { return this.Model.AutoJobStartSpecifiedMinute; }
            set { this.Model.AutoJobStartSpecifiedMinute = value; }
        }

        /// <summary>
        /// セキュリティ印刷
        /// </summary>
        public bool SecurityPrint
        {
            get { return this.Model.SecurityPrint; }
            set { this.Model.SecurityPrint = value; }
        }

        [DependentProperty("IsSecurePrintUnitEnabled")]
        [DependentProperty("SecurityPrint")]
        public bool IsSecurityPrintEnabled
        {
            get
            {
                // The result is false while the secure-print unit is off. Otherwise it follows the
                // model's SecurityPrint flag.
                if (!this.IsSecurePrintUnitEnabled)
                {
                    //使用できない場合は、falseとする。
                    return false;
                }

                return this.Model.SecurityPrint;
            }
        }

        /// <summary>
        /// セキュリティ印刷
        /// </summary>
        public string SecurityPrintPasswordUI
        {
            get { return this.Model.SecurityPrintPasswordUI; }
            set { this.Model.SecurityPrintPasswordUI = value; }
        }

        public string RscPasswordUI
        {
            get { return this.Model.RscPasswordUI; }
            set { this.Model.RscPasswordUI = value; }
        }

        public bool MailNotifyJobEnd
        {
            get { return this.Model.MailNotifyJobEnd; }
            set { this.Model.MailNotifyJobEnd = value; }
        }

        [DependentProperty("IsNotifyJobCompletionByEmailUnitEnabled")]
        [DependentProperty("MailNotifyJobEnd")]
        public bool IsMailNotifyJobEndEnable
        {
            get
            {
                // The result is false while the e-mail notice unit is off. Otherwise it follows
                // MailNotifyJobEnd.
                if (!this.IsNotifyJobCompletionByEmailUnitEnabled)
                {
                    //使用できない場合は、falseとする。
                    return false;
                }

                return this.Model.MailNotifyJobEnd;
            }
        }

        /// <summary>
        /// メールアドレス
        /// </summary>
        public string MailAddress
        {
            get { return this.Model.MailAddress; }
            set { this.Model.MailAddress = value; }
        }

        /// <summary>
        /// ジョブ承認認証を必要とする
        /// </summary>
        public bool AuthJob
        {
            get { return this.Model.AuthJob; }
            set { this.Model.AuthJob = value; }
        }

        [DependentProperty("IsRequireAuthenticationUnitEnabled")]
        [DependentProperty("AuthJob")]
        public bool IsAuthJobEnable
        {
            get
            {
                // The result is false while the authentication unit is off. Otherwise it follows
                // AuthJob.
                if (!this.IsRequireAuthenticationUnitEnabled)
                {
                    //使用できない場合は、falseとする。
                    return false;
                }

                return this.Model.AuthJob;
            }
        }

        public string AuthJobUserIdType
        {
            get { return this.Model.AuthJobUserIdType; }
            set { this.Model.AuthJobUserIdType = value; }
        }

        [DependentProperty("IsRequireAuthenticationUnitEnabled")]
        [DependentProperty("AuthJobUserIdType")]
        [DependentProperty("AuthJob")]
        public bool IsAuthJobUserIdEnable
        {
            get
            {
                // The unit flag is checked first. After that, both AuthJob and an
                // AuthJobUserIdType of exactly "0" are required. Any other type string, including
                // null or empty, gives false.
                if (!this.IsRequireAuthenticationUnitEnabled)
                {
                    //使用できない場合は、falseとする。
                    return false;
                }

                return this.Model.AuthJob && this.Model.AuthJobUserIdType == "0";
            }
        }

        /// <summary>
        /// ユーザー名
        /// </summary>
        public string AuthJobUserIdUI
        {
            get { return this.Model.AuthJobUserIdUI; }
            set { this.Model.AuthJobUserIdUI = value; }
        }

        /// <summary>
        /// パスワード
        /// </summary>
        public string AuthJobPasswordUI
        {
            get { return this.Model.AuthJobPasswordUI; }
            set { this.Model.AuthJobPasswordUI = value; }
        }

        /// <summary>
        /// アカウント
        /// </summary>
        public string AuthJobAccountUI
        {
            get { return this.Model.AuthJobAccountUI; }
            set { this.Model.AuthJobAccountUI = value; }
        }

        /// <summary>
        /// RGB画像警告
        /// </summary>
        public bool RgbImageWarning
        {
            get { return this.Model.RgbImageWarning; }
            set { this.Model.RgbImageWarning = value; }
        }

        /// <summary>
        /// スポットカラー警告
        /// </summary>
        public bool SpotColorWarning
        {
            get { return this.Model.SpotColorWarning; }
            set { this.Model.SpotColorWarning = value; }
        }

        /// <summary>
        /// インク量警告
        /// </summary>
        public bool InkWarning
        {
            get { return this.Model.InkWarning; }
            set { this.Model.InkWarning = value; }
        }

        [DependentProperty("InkWarning")]
        [DependentProperty("IsInkQuantityWarningUnitEnabled")]
        public bool IsInkWarningEnable
        {
            get
            {
                // The result is false while the ink-quantity warning unit is off. Otherwise it
                // follows InkWarning.
                if (!this.IsInkQuantityWarningUnitEnabled)
                {
                    //使用できない場合は、falseとする。
                    return false;
                }
                return this.Model.InkWarning;
            }
        }

        /// <summary>
        /// インク量警告の面積
        /// </summary>
        public int InkWarningAmount
        {
            // The amount is stored as an int with no scaling, unlike HairLineWarningPoint below.
            get { return this.Model.InkWarningAmount; }
            set { this.Model.InkWarningAmount = value; }
        }

        /// <summary>
        /// 細線警告
        /// </summary>
        public string HairLineWarning
        {
            get { return this.Model.HairLineWarning; }
            set { this.Model.HairLineWarning = value; }
        }

        [DependentProperty("HairLineWarning")]
        [DependentProperty("RipMode")]
        [DependentProperty("IsHairlineWarningUnitEnabled")]
        public bool IsHairLineWarningPointEnabled
        {
            get
            {
                // Unlike the other enabled flags, this one tests a string rather than a bool. Once
                // the unit is enabled, any HairLineWarning other than "0" counts as on, including
                // null and empty.
                if (!this.IsHairlineWarningUnitEnabled)
                {
                    //使用できない場合は、falseとする。
                    return false;
                }
                return HairLineWarning != "0";
            }
        }

        /// <summary>
        /// 細線警告の線幅．小数点3ケタの値．
        /// </summary>
        public string HairLineWarningPoint
        {
            // The model keeps the width as an integer count of thousandths. The getter divides by
            // 1000.0 and formats with N3 in the current culture. For example, 1250 becomes "1.250"
            // where the decimal separator is a dot, and 1234567 gains a group separator.
            get { return (this.Model.HairLineWarningPoint / 1000.0).ToString("N3"); }
            // Parses with the current culture, multiplies by 1000 and floors, so extra digits are
            // cut rather than rounded. For example, "0.2507" gives 250.7 and stores 250, and
            // "-0.0015" floors to -2. Decimal.Parse throws on null or unparsable text. The style
            // used accepts the group separators that N3 writes, so a value from the getter parses
            // back.
            set { this.Model.HairLineWarningPoint = (int)Math.Floor(Decimal.Parse(value, NumberStyles.Float | NumberStyles.AllowThousands) * 1000); }
        }
    }
}
