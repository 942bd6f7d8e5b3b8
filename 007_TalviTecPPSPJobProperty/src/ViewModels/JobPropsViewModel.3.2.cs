/*
 * Exposes the job property dialog's per-tab settings to WPF bindings. Most properties pass values
 * straight through to `Model`. The rest work out enabled and visible states from model values
 * together with `...UnitEnabled` flags defined in other parts of this partial class, and each
 * `DependentProperty` attribute names the properties a computed value is read from. Several
 * settings are held in the model as decimal code strings, which are parsed with `Int32.Parse` or
 * compared with an enum value's `ToString()`. Times are stored in the model and converted to local
 * time for display, and two tooltips are built lazily and bound by property name to the texts they
 * show.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Collections.ObjectModel;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Job;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Tray;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Job.Models;
using TalviTec.PPSP.Framework.Tray.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.Foundation.Resources.Strings;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.Services;
using Printing;

namespace TalviTec.PPSP.JobProperty.ViewModels
{
    /// <summary>
    /// プロパティ画面　ビューモデル。
    /// </summary>
    public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
        #region プロパティ

        #region 一般タブ

        /// <summary>
        /// 受信のみ の表示状態を示す値を取得します
        /// </summary>
        /// <value>受信のみ の表示状態を示す値</value>
        public Visibility IsDestinationTypeReceiveOnlyVisibled
        {
            get
            {
                // Template, driver and drop-utility kinds always show the receive-only choice.
                // Every other kind shows it only for a job with a nonzero `HistoryId`, so a
                // `MultiSelection` dialog with `HistoryId` 0 returns `Collapsed`.
                switch (this.Model.OptionKind)
                {
                    case PrintOptionKind.Template:
                    case PrintOptionKind.Driver:
                    case PrintOptionKind.DropUtility:
                        return Visibility.Visible;
                    default:
                        if (this.Model.HistoryId == 0) {
                            return Visibility.Collapsed; 
                        }
                        return Visibility.Visible;
                }
            }
        }

        [DependentProperty("IsDestinationTypeUnitEnabled")]
        public bool IsDestinationTypeRegistRadioEnabled
        {
            get
            {
                // The register radio button is disabled for multi-selection and whenever the
                // destination-type unit is disabled; only when both checks pass is it enabled.
                if (Model.OptionKind == PrintOptionKind.MultiSelection) return false;
                if (!IsDestinationTypeUnitEnabled) return false;

                return true;
            }
        }

        [DependentProperty("DestinationType")]
        [DependentProperty("IsDestinationTypeUnitEnabled")]
        public bool IsDestinationTypeRegistEnabled
        {
            get
            {
                if (Model.OptionKind == PrintOptionKind.MultiSelection) return false;
                if (!IsDestinationTypeUnitEnabled) return false;

                // `DestinationType` is held as a decimal string, so an empty or non-numeric value
                // makes `Int32.Parse` throw while the binding reads it. Otherwise the result is
                // true only when the parsed code equals the `Regist` member's value.
                return Int32.Parse(Model.DestinationType) == (uint) DestinationTypeBase.Regist;
            }
        }


        #region URFにて使用するプロパティ

        /// <summary>
        /// 登録タイプ
        /// </summary>
        public string RscRegistType
        {
            get { return Model.RscRegistType; }
            set { Model.RscRegistType = value; }
        }

        /// <summary>
        /// 登録名
        /// </summary>
        public string RscRegistName
        {
            get { return Model.RscRegistName; }
            set { Model.RscRegistName = value; }
        }

        /// <summary>
        /// 上書き保存
        /// </summary>
        public bool ForceOverwriteRsc
        {
            get { return Model.ForceOverwriteRsc; }
            set { Model.ForceOverwriteRsc = value; }
        }

        public bool SpoolOption
        {
            get { return Model.SpoolOption; }
            set { Model.SpoolOption = value; }
        }

        /// <summary>
        /// The spool option detail is enabled only when the save-RIP-data unit is enabled and the
        /// `SpoolOption` checkbox is set.
        /// </summary>
        [DependentProperty("SpoolOption")]
        [DependentProperty("IsSaveRipDataUnitEnabled")]
        public bool IsSpoolOptionEnabled
        {
            get
            {
                if (!IsSaveRipDataUnitEnabled) return false;

                return SpoolOption;
            }
        }

        public bool RasterType
        {
            get { return Model.RasterType; }
            set { Model.RasterType = value; }
        } 

        public bool PrintAfterRip
        {
            get { return Model.PrintAfterRip; }
            set { Model.PrintAfterRip = value; }
        }

        /// <summary>
        /// 印刷後RIP 開始のビジュアルを取得します
        /// </summary>
        /// <value>印刷後RIP開始 のビジュアル</value>
        /// <remarks>韓国以外の場合は非表示</remarks>
        public Visibility IsPrintAfterRipVisible
        {
            get
            {
                
                // The region is read from the global `SystemConfiguration` on every get, so the
                // "print after RIP" control appears only in the Korea market region and is
                // collapsed in all others.
                if (SystemConfiguration.Current.MarketRegion != MarketRegionType.Korea)
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }


        public bool SaveRipData
        {
            get { return Model.SaveRipData; }
            set { Model.SaveRipData = value; }
        }

        public bool ReceiveConscious
        {
            get { return Model.ReceiveConscious; }
            set { Model.ReceiveConscious = value; }
        }

        public bool AllowDeleteJob
        {
            get { return Model.AllowDeleteJob; }
            set { Model.AllowDeleteJob = value; }
        }
        #endregion

        #endregion

        #region オプションタブ

        /// <summary>
        /// メール情報印刷のプロパティを取得、設定します。
        /// </summary>
        public bool PrintMailInfo
        {
            get { return Model.PrintMailInfo; }
            set { Model.PrintMailInfo = value; }

        }

        public bool UsePdlValue
        {
            get { return Model.UsePdlValue; }
            set { Model.UsePdlValue = value; }
        }
        #endregion

        #region ジョブ実行タブ
        /// <summary>
        /// 自動ジョブのスケジューリング有効 のプロパティを取得、設定します。
        /// </summary>
        
        public bool AutoJobStart
        {
            get { return Model.AutoJobStart; }
            set { Model.AutoJobStart = value; }
        }

        /// <summary>
        /// Scheduling detail controls are usable only when the auto-job-start unit is enabled and
        /// the `AutoJobStart` checkbox in the model is on.
        /// </summary>
        [DependentProperty("AutoJobStart")]
        [DependentProperty("IsAutoJobStartUnitEnabled")]
        public bool IsAutoJobStartEnable
        {
            get
            {
                if (!IsAutoJobStartUnitEnabled) return false;

                return Model.AutoJobStart;
            }
       }

        public string AutoJobStartType
        {
            get { return Model.AutoJobStartType; }
            set { Model.AutoJobStartType = value; }
        }

        [DependentProperty("AutoJobStartSpecifiedDayAndTime")]
        public DateTime AutoJobSpecifiedDay
        {
            get
            {
                // The day picker and the time picker (below) both read the single stored
                // `AutoJobStartSpecifiedDayAndTime`, which is why each lists it as its dependency.
                return Model.AutoJobStartSpecifiedDayAndTime.ToLocalTime();
            }
            set
            {
                // Combines the calendar day from the picked value with the hour and minute already
                // stored, so picking a day does not reset the time of day; seconds of the stored
                // time are not carried over.
                var time = Model.AutoJobStartSpecifiedDayAndTime.ToLocalTime();
                var date = value.ToLocalTime();

                // The shift comes from `InternationalPreference`'s configured local-to-UTC
                // difference. For example, with a difference of 9 h 0 min, a converted value of
                // 09:00 becomes 00:00 of that day, and adding a stored local time of 14:30 gives
                // 14:30 on the picked day.
                date = date.AddHours(-InternationalPreference.Current.DiffHourBetweenLocalAndUtc);
                date = date.AddMinutes(-InternationalPreference.Current.DiffMinBetweenLocalAndUtc);
                date = date.AddHours(time.Hour);
                date = date.AddMinutes(time.Minute);
                Model.AutoJobStartSpecifiedDayAndTime = date;
            }
        }

        [DependentProperty("AutoJobStartSpecifiedDayAndTime")]
        public DateTime AutoJobSpecifiedTime
        {
            get
            {
                return Model.AutoJobStartSpecifiedDayAndTime.ToLocalTime();
            }
            set
            {
                // Unlike the day setter, this replaces the whole stored value, date part included,
                // with the picker value converted to local time.
                Model.AutoJobStartSpecifiedDayAndTime = value.ToLocalTime();
            }
        }

        public bool AutoJobStartSunday
        {
            get { return Model.AutoJobStartSunday; }
            set { Model.AutoJobStartSunday = value; }
        }
        public bool AutoJobStartMonday
        {
            get { return Model.AutoJobStartMonday; }
            set { Model.AutoJobStartMonday = value; }
        }
        public bool AutoJobStartTuesday
        {
            get { return Model.AutoJobStartTuesday; }
            set { Model.AutoJobStartTuesday = value; }
        }
        public bool AutoJobStartWednesday
        {
            get { return Model.AutoJobStartWednesday; }
            set { Model.AutoJobStartWednesday = value; }
        }
        public bool AutoJobStartThursday
        {
            get { return Model.AutoJobStartThursday; }
            set { Model.AutoJobStartThursday = value; }
        }
        public bool AutoJobStartFriday
        {
            get { return Model.AutoJobStartFriday; }
            set { Model.AutoJobStartFriday = value; }
        }
        public bool AutoJobStartSaturday
        {
            get { return Model.AutoJobStartSaturday; }
            set { Model.AutoJobStartSaturday = value; }
        }

        /// <summary>
        /// The hour, minute and elapsed-time fields are plain pass-throughs with no range check
        /// here; any `int` is handed to the model.
        /// </summary>
        public int AutoJobStartSpecifiedHour
        {
            get { return Model.AutoJobStartSpecifiedHour; }
            set { Model.AutoJobStartSpecifiedHour = value; }
        }
        public int AutoJobStartSpecifiedMinute
        {
            get { return Model.AutoJobStartSpecifiedMinute; }
            set { Model.AutoJobStartSpecifiedMinute = value; }
        }

        public int AutoJobStartElapsedDays
        {
            get { return Model.AutoJobStartElapsedDays; }
            set { Model.AutoJobStartElapsedDays = value; }
        }
        public int AutoJobStartElapsedHours
        {
            get { return Model.AutoJobStartElapsedHours; }
            set { Model.AutoJobStartElapsedHours = value; }
        }
        public int AutoJobStartElapsedMinutes
        {
            get { return Model.AutoJobStartElapsedMinutes; }
            set { Model.AutoJobStartElapsedMinutes = value; }
        }

        /// <summary>
        /// 指定日時のときに　日・週 のプロパティを取得します。
        /// </summary>
        [DependentProperty("AutoJobStartType")]
        public Visibility AutoJobDateTimeVisibility
        {
            get
            {
                // The type is held as a decimal string and compared with the enum's `uint` value
                // rendered by `ToString()`. A padded form such as "01" or a value with spaces
                // never matches, so the panel stays collapsed.
                if (Model.AutoJobStartType != ((uint) JobStartTypeEnum.SpecifiedDateTime).ToString())
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// 毎週のときに　日・週 のプロパティを取得します。
        /// </summary>
        [DependentProperty("AutoJobStartType")]
        public Visibility AutoJobWeekVisibility
        {
            get
            {
                // Together with the two sibling properties, at most one scheduling panel is
                // visible at a time; an unknown type code collapses all three.
                if (Model.AutoJobStartType != ((uint)JobStartTypeEnum.SpecifiedWeekAndTime).ToString())
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// 一定時間後.のときに　日・週 のプロパティを取得します。
        /// </summary>
        [DependentProperty("AutoJobStartType")]
        public Visibility AutoJobElapsedTimeVisibility
        {
            get
            {
                // Shows the elapsed days, hours and minutes fields only for the elapsed-time start
                // type.
                if (Model.AutoJobStartType != ((uint)JobStartTypeEnum.ElapsedTime).ToString())
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible; 
            }
        }

        /// <summary>
        /// セキュリティプリントを実行する のプロパティを取得、設定します。
        /// </summary>
        //セキュリティプリント
        public bool SecurityPrint
        {
            get { return Model.SecurityPrint; }
            set { Model.SecurityPrint = value; }

        }

        /// <summary>
        /// セキュリティプリントパスワード の有効状態を示す値を取得します
        /// </summary>
        /// <value>システム管理上サポートされるか</value>
        [DependentProperty("SecurityPrint")]
        [DependentProperty("IsSecurePrintUnitEnabled")]
        public bool IsSecurityPrintEnabled
        {
            get
            {
                // The password box is enabled only when the secure-print unit is enabled and the
                // `SecurityPrint` checkbox is set.
                if (!IsSecurePrintUnitEnabled) return false;

                return Model.SecurityPrint;
            }
        }
        public string SecurityPrintPasswordUI
        {
            get { return Model.SecurityPrintPasswordUI; }
            set { Model.SecurityPrintPasswordUI = value; }
        }

        /// <summary>
        /// レセプションパスワード のプロパティを取得、設定します。
        /// </summary>
        public string RscPasswordUI
        {
            get { return Model.RscPasswordUI; }
            set { Model.RscPasswordUI = value; }
        }

        /// <summary>
        /// ジョブ完了を電子メールで通知する のプロパティを取得、設定します。
        /// </summary>

        public bool MailNotifyJobEnd
        {
            get { return Model.MailNotifyJobEnd; }
            set { Model.MailNotifyJobEnd = value; }

        }

        [DependentProperty("IsNotifyJobCompletionByEmailUnitEnabled")]
        [DependentProperty("MailNotifyJobEnd")]
        public bool IsMailNotifyJobEndEnable
        {
            get
            {
                // The address field follows the completion-mail checkbox, but only while the
                // notify-by-email unit is enabled.
                if (!IsNotifyJobCompletionByEmailUnitEnabled) return false;
                return Model.MailNotifyJobEnd;
            }
        }
        /// <summary>
        /// メールアドレス のプロパティを取得、設定します。
        /// </summary>
        public string MailAddress
        {
            get { return Model.MailAddress; }
            set { Model.MailAddress = value; }
        }

        public bool AuthJob
        {
            get { return Model.AuthJob; }
            set { Model.AuthJob = value; }
        }

        [DependentProperty("AuthJob")]
        [DependentProperty("IsRequireAuthenticationUnitEnabled")]
        public bool IsAuthJobEnable
        {
            get
            {
                // Authentication detail fields need both the require-authentication unit and the
                // `AuthJob` checkbox.
                if (!IsRequireAuthenticationUnitEnabled) return false;
                return Model.AuthJob;
            }
        }

        public string AuthJobUserIdType
        {
            get { return Model.AuthJobUserIdType; }
            set { Model.AuthJobUserIdType = value; }
        }

        [DependentProperty("AuthJobUserIdType")]
        [DependentProperty("IsRequireAuthenticationUnitEnabled")]
        [DependentProperty("AuthJob")]
        public bool IsAuthJobUserIdEnable
        {
            get
            {
                if (!IsRequireAuthenticationUnitEnabled) return false;
                // The user ID box is enabled only when authentication is on and the user ID type
                // string is exactly "0". Any other type string, including an empty one, disables
                // it.
                return Model.AuthJob && (Model.AuthJobUserIdType == "0");
            }
        }


        public string AuthJobUserIdUI
        {
            get { return Model.AuthJobUserIdUI; }
            set { Model.AuthJobUserIdUI = value; }
        }

        public string AuthJobPasswordUI
        {
            get { return Model.AuthJobPasswordUI; }
            set { Model.AuthJobPasswordUI = value; }
        }

        public string AuthJobAccountUI
        {
            get { return Model.AuthJobAccountUI; }
            set { Model.AuthJobAccountUI = value; }
        }

        // RGB撮像
        public bool RgbImageWarning
        {
            get { return Model.RgbImageWarning; }
            set { Model.RgbImageWarning = value; }
        }

        // スポットカラー
        public bool SpotColorWarning
        {
            get { return Model.SpotColorWarning; }
            set { Model.SpotColorWarning = value; }
        }
        // インク量
        public bool InkWarning
        {
            get { return Model.InkWarning; }
            set { Model.InkWarning = value; }
        }

        [DependentProperty("InkWarning")]
        [DependentProperty("IsInkQuantityWarningUnitEnabled")]
        public bool IsInkWarningEnable
        {
            get
            {
                // The ink amount field follows the `InkWarning` checkbox while the
                // ink-quantity-warning unit is enabled.
                if (!IsInkQuantityWarningUnitEnabled) return false;
                return Model.InkWarning; 
            }
        }

        /// <summary>
        /// No bounds are checked on the ink amount; the value is stored as entered by the binding.
        /// </summary>
        public int InkWarningAmount
        {
            get { return Model.InkWarningAmount; }
            set { Model.InkWarningAmount = value; }
        }

        // 細線
        public string HairLineWarning
        {
            get { return Model.HairLineWarning; }
            set {
                Model.HairLineWarning = value;
            }
        }

        /// <summary>
        /// 細線のポイントの入力欄は、細線警告が設定されている場合にのみ入力許可する
        /// </summary>
        [DependentProperty("IsHairlineWarningUnitEnabled")]
        [DependentProperty("HairLineWarning")]
        [DependentProperty("RipMode")]
        public bool IsHairLineWarningPointEnabled 
        { 
            get
            {
                // Hairline warning is held as a code string, and any value other than the
                // `No_Warning` code (an empty string included) enables the point field.
                if (!IsHairlineWarningUnitEnabled) return false;
                
                return HairLineWarning != ((uint)HairLineWarningEnum.No_Warning).ToString();
            }
        }

        public string HairLineWarningPoint
        {
            // The model stores the point size in thousandths as an `int` and shows it with three
            // decimals in the current culture's format. For example, 1250 is shown as "1.250"
            // under a culture that uses "." as the decimal mark.
            get { return (((double)Model.HairLineWarningPoint) / 1000).ToString("N3"); }
            set
            {
                // Parsing accepts group separators, so the text the getter produces can be read
                // back. The value is multiplied by 1000 and floored: "0.1255" gives 125, and
                // "-0.0005" gives -1. Non-numeric text throws a `FormatException`, and a result
                // outside the `int` range throws an `OverflowException` in the explicit
                // decimal-to-int conversion.
                Model.HairLineWarningPoint =
                    (int)Math.Floor(Decimal.Parse(value, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands) * 1000);
            }
        }

        //　オーバープリント
        public string OverPrintWarning
        {
            get { return Model.OverPrintWarning; }
            set { Model.OverPrintWarning = value; }
        }

        // 二次元コード検知
        public bool QrWarning
        {
            get { return Model.QrWarning; }
            set { Model.QrWarning = value; }
        } 

        public Visibility IsDetectQRCodeVisible
        {
            get
            {
                // Reads only the first device entry, so `DeviceInfo.Items` must hold at least one
                // item. The check is hidden only when that device has a TPS engine and a
                // `DiaNumDevice` of 0; the non-short-circuit `&` evaluates both sides every time.
                if ((DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_TPS) &
                    (DeviceInfo.Items[0].DiaNumDevice == 0))
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible; 
            }
        }

        /// <summary>
        /// 二次元コードしきい値の有効状態を示す値を取得します
        /// </summary>
        /// <value>入力状態により、有効/無効を切り替える</value>
        [DependentProperty("IsDetectQRCodeUnitEnabled")]
        [DependentProperty("QrWarning")]
        public bool IsQrWarningEnable
        {
            get
            {
                // The threshold field follows the `QrWarning` checkbox while the detect-QR-code
                // unit is enabled.
                if (!IsDetectQRCodeUnitEnabled) return false;
                return Model.QrWarning;
            }
        }

        public int QrThreshold
        {
            get { return Model.QrThreshold; }
            set { Model.QrThreshold = value; }

        }
        #endregion


        #region 登録タブ

        /// <summary>
        /// 登録リソース取得メソッド用インスタンス取得
        /// </summary>
        /// <value>登録リソースの情報を取得する</value>
        public ObservableCollection<ResourceInfo> Items
        {
            get
            {
                // Returns the collection from the static `ResourceInfo.Items` member; this view
                // model keeps no list of its own.
                return ResourceInfo.Items;
            }
        }

        /// <summary>
        /// 登録リソースセット名
        /// </summary>
        /// <value>登録リソースセット名の値</value>
        public string JobRscSetName
        {
            get { return Model.JobRscSetName; }
            set { Model.JobRscSetName = value; }
        } 

        /// <summary>
        /// 登録リソースセットのツールチップ
        /// </summary>
        public ToolTip JobRscSetNameToolTip
        {
            get
            {
                // The tooltip is created on the first get and cached in `_jobRscSetNameToolTip`,
                // so later reads return the same object. Its binding has no explicit source, so
                // the `JobRscSetName` path resolves through the tooltip's DataContext, and
                // `OneWay` keeps the tooltip from writing back.
                if (_jobRscSetNameToolTip == null)
                {
                    _jobRscSetNameToolTip = new ToolTip();
                    var binding = new Binding("JobRscSetName")
                    {
                        Mode = BindingMode.OneWay
                    };
                    _jobRscSetNameToolTip.SetBinding(ContentControl.ContentProperty, binding);
                }
                return _jobRscSetNameToolTip;
            }
        }

        /// <summary>
        /// 登録リソースセットを非表示とする
        /// </summary>
        /// <value>登録リソースセットを非表示とする制御フラグの戻り値</value>
        public Visibility IsJboRscSetNameVisibled
        {
            get
            {
                // The resource set selector is hidden only when exactly one registered resource
                // exists; an empty list and two or more entries both leave it visible.
                if (Items.Count == 1)
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }

        public ObservableCollection<JobTagListItemModel> TagList
        {
            get { return Model.TagList;}
        }

        public ObservableCollection<string> SelectedTags
        {
       
            get { return Model.SelectedTags; }
            set { Model.SelectedTags = value; }
       
        }

        public Visibility ClearIconVisible
        {
            get {
                // `SelectedTags` must be non-null here. The clear icon shows once any tag is
                // selected, and no `DependentProperty` is declared, so the value is worked out
                // whenever it is read.
                if (SelectedTags.Count == 0) {
                    return Visibility.Collapsed; 
                }
                return Visibility.Visible; 
            }
        }
        
        public string Tags
        {
            get { return Model.Tags; }
            set { Model.Tags = value; }

        }

        #endregion

        #region 文書プレビュータブ

        /// <summary>
        /// カバーページ印刷 のプロパティを取得、設定します。
        /// </summary>
        public bool CoverPagePrint
        {
            get { return Model.CoverPagePrint; }
            set { Model.CoverPagePrint = value; }
        }

        [DependentProperty("IsPrintCoverPageUnitEnabled")]
        [DependentProperty("CoverPagePrint")]
        public bool IsCoverPagePrintEnabled
        {
            get
            {
                if (!IsPrintCoverPageUnitEnabled) return false;
                return Model.CoverPagePrint;
            }
        }

        /// <summary>
        /// カバーページのコメント のプロパティを取得、設定します。
        /// </summary>
        public string CoverPageComment
        {
            get { return Model.CoverPageComment; }
            set { Model.CoverPageComment = value; }
        }

        #endregion

        #region 追加情報タブ

        /// <summary>
        /// ユーザー名関連のプロパティを取得、設定します。
        /// </summary>
        public string UserName
        {
            get { return Model.UserName; }
            set { Model.UserName = value; }
        }

        /// <summary>
        /// アカウント関連のプロパティを取得、設定します。
        /// </summary>
        public string Account
        {
            get { return Model.Account; }
            set { Model.Account = value; }
        }

        /// <summary>
        /// コメント関連のプロパティを取得、設定します。
        /// </summary>
        public string UserComment
        {
            get { return Model.UserComment; }
            set { Model.UserComment = value; }
        }

        /// <summary>
        /// ファイル名関連 のプロパティを取得します。
        /// </summary>
        public string FileName
        {
            get { return Model.FileName; }
        }

        /// <summary>
        /// データ種別関連 のプロパティを取得します。
        /// </summary>
        public string DataType
        {
            get
            {
                // `EnumUtility.GetString` turns the data type value into its display text.
                return EnumUtility.GetString(Model.DataType);
            }
        }

        /// <summary>
        /// 受信開始時刻関連 のプロパティを取得します。
        /// </summary>
        public string ReaderStartTime
        {
            get
            {
                var startTime = Model.ReaderStartTime;
                // Converts the stored receive time to local time and formats it with the current
                // culture's default `DateTime` format.
                return startTime.ToLocalTime().ToString();
            }
        }

        /// <summary>
        /// ジョブ実行開始予定 のプロパティを取得します。
        /// </summary>
        public string AutoJobStartScheduledTime
        {
            get
            {
                // A scheduled job shows its start time in `InternationalPreference`'s short
                // date-time format; an unscheduled one shows the localized "not scheduled" text.
                if (Model.IsScheduled)
                {
                    return InternationalPreference.Current.ConvertShortDateTimeString(Model.AutoJobStartScheduledTime.ToLocalTime());
                }
                return JobPropertyStrings.MoreInfo_No_Scheduled;
            }
        }

        /// <summary>
        /// 出力予定時刻 のプロパティを取得します。
        /// </summary>
        public string OutputEndTime
        {
            get
            {
                var outputEndTime = Model.OutputEndTime;
                // `OUTPUT_TIME_MINIMUM` is parsed with `DateTime.Parse` on every read. Any end
                // time that is earlier in local time is shown as the localized "no output" text
                // instead of a timestamp.
                if (outputEndTime.ToLocalTime() < DateTime.Parse(OUTPUT_TIME_MINIMUM))
                {
                    return JobPropertyStrings.MoreInfo_No_OutPut;
                }
                outputEndTime = Model.OutputEndTime;
                return outputEndTime.ToLocalTime().ToString();
            }
        }

        /// <summary>
        /// 指定アプリケーション のプロパティを取得します。
        /// </summary>
        public string PsAppName
        {
            get
            {
                // Only the empty string falls back to the "unknown" text; a null name is returned
                // as is. `AppliedTemplateName` below handles null and empty alike.
                if (Model.PsAppName != "")
                {
                    return Model.PsAppName;
                }
                return JobPropertyStrings.MoreInfo_Unknown;
            }
        }

        /// <summary>
        /// 論理プリンター名 のプロパティを取得します。
        /// </summary>
        public string LogicalPrinterName
        {
            get
            {
                return Model.LogicalPrinterName;
            }
        }

        /// <summary>
        /// 使用テンプレート名 のプロパティを取得します。
        /// </summary>
        public string AppliedTemplateName
        {
            get
            {
                var temp = Model.AppliedTemplateName;
                if (String.IsNullOrEmpty(temp))
                {
                    return JobPropertyStrings.MoreInfo_Unknown;
                }
                return temp;
            }
        }

        /// <summary>
        /// 処理状態 のプロパティを取得します。
        /// </summary>
        public string Status
        {
            get
            {
                return Model.Status.ToString();
            }
        }

        /// <summary>
        /// データ量関連のプロパティを取得します。
        /// </summary>
        public string DataSize
        {
            get
            {
                // Formats the data size as a localized number with zero decimal places.
                return InternationalPreference.Current.ConvertNumFormat(Model.DataSize, 0);
            }
        }

        public Visibility IsJdfJob
        {
            get
            {
                // The JDF-specific section is visible only when the model's protocol code equals
                // the JDF value.
                return Model.ProtocolType == (int) ProtocolType.JDF ? Visibility.Visible : Visibility.Collapsed;
            }
           
        }

        [DependentProperty("MixSizePrint")]
        [DependentProperty("IsPaperTrayUnitEnabled")]
        [DependentProperty("TrayUI")]
        public bool IsPaperTrayEnable
        {
            get
            {
                // The tray control is enabled only when the paper-tray unit is enabled and the
                // tray is `COMM_TRAY_DF`; every other tray value disables it.
                if (!IsPaperTrayUnitEnabled) return false;
                var trayUI = TrayUI;
                switch(trayUI)
                {
                    case CommonInfoEnum.COMM_TRAY.COMM_TRAY_DF:
                        return true;
                    default:
                        return false;
                }
            }
        }

        public CommonInfoEnum.COMM_TRAY TrayUI
        {
            // The model keeps the tray as an `int`. Casting to the enum does not validate it, so
            // an undefined number still round-trips and simply falls to the `default` branch
            // above.
            get { return (CommonInfoEnum.COMM_TRAY)Model.TrayUI; }
            set { Model.TrayUI = (int) value; }
        }
        
        public string StockName
        {
            get { return Model.StockName; }
            set { Model.StockName = value; }
        }

        public ToolTip StockNameToolTip
        {
            get
            {
                // Same lazy, cached `OneWay` tooltip pattern as `JobRscSetNameToolTip`, here bound
                // to `StockName`.
                if (_stockNameToolTip == null)
                {
                    _stockNameToolTip = new ToolTip();
                    var binding = new Binding("StockName")
                    {
                        Mode = BindingMode.OneWay
                    };
                    _stockNameToolTip.SetBinding(ContentControl.ContentProperty, binding);
                }
                return _stockNameToolTip;
            }
        }

        public bool PageSizeControl
        {
            get { return Model.PageSizeControl; }
            set { Model.PageSizeControl = value; }
        }

        public string PhysicalPageRangeMode 
        {
            get { return Model.PhysicalPageRangeMode; }
            set { Model.PhysicalPageRangeMode = value; }
        }
        
        public string PhysicalPageRange 
        {
            get { return Model.PhysicalPageRange; }
            set { Model.PhysicalPageRange = value; }
        }

        [DependentProperty("IsPhysicalPrintPageRangeUnitEnabled")]
        [DependentProperty("PhysicalPageRangeMode")]
        public bool IsPhysicalPageRangeEnabled
        {
            get 
            {                
                if (!IsPhysicalPrintPageRangeUnitEnabled) return false;

                // Only the explicit page-range mode enables the range text box. All, odd, even and
                // any unrecognized code disable it, and a non-numeric mode string makes
                // `Int32.Parse` throw.
                switch (Int32.Parse(PhysicalPageRangeMode))
                {
                    case (int)PageRangeModeBase.PageRange:
                        return true;
                    case (int)PageRangeModeBase.AllPages:
                    case (int)PageRangeModeBase.OddPages:
                    case (int)PageRangeModeBase.EvenPages:
                    default:
                        return false;
                }
            }
        }

        public string RecordDiv
        {
            get { return Model.RecordDiv; }
            set { Model.RecordDiv = value; }
        }

        public int RecordDivNumOfPages 
        {
            get { return Model.RecordDivNumOfPages; }
            set { Model.RecordDivNumOfPages = value; }
        }

        /// <summary>
        /// 枚数指定　ページが非活性な状態
        /// </summary>
        [DependentProperty("RecordDiv")]
        [DependentProperty("IsDivideByRecordsUnitEnabled")]
        public bool IsRecordDivNumOfPagesEnabled
        {
            get {
                if (!IsDivideByRecordsUnitEnabled) return false;

                // `ByNumberOfPage` and `Stapple` disable the page-count box, while `ByDocument`
                // and any other numeric code enable it.
                switch (Int32.Parse(RecordDiv))
                {
                    case (int)RecordModeBase.ByNumberOfPage:
                        return false;
                    case (int)RecordModeBase.Stapple:
                        return false;
                    case (int)RecordModeBase.ByDocument:
                    default:
                        return true;
                }
            }
        }

        [DependentProperty("IsDivideByRecordsUnitEnabled")]
        [DependentProperty("RecordDiv")]
        public bool IsRecordSpecEnabled
        {
            get {
                if (!IsDivideByRecordsUnitEnabled) return false;

                var recordDiv = Int32.Parse(RecordDiv);
                switch (recordDiv)
                {
                    // Only `ByNumberOfPage` disables the record spec option; `Stapple`,
                    // `ByDocument` and other codes leave it enabled.
                    case (int)RecordModeBase.ByNumberOfPage:
                        return false;
                }
                return true;
            }
        }

        [DependentProperty("RecordSpec")]
        [DependentProperty("IsDivideByRecordsUnitEnabled")]
        [DependentProperty("RecordDiv")]
        public bool IsRecordSpecNumberEnable
        {
            get {
                // レコード分割が使用できない場合には、有効にならない。
                if (!IsDivideByRecordsUnitEnabled) return false;

                // The number box needs the unit enabled, a record division other than
                // `ByNumberOfPage`, and the `RecordSpec` checkbox set. `IsRecordSpecEnabled`
                // repeats the unit check, so the early return gives the same result.
                return IsRecordSpecEnabled && RecordSpec;
            }
        }

        public bool RecordSpec 
        {
            get { return Model.RecordSpec; }
            set { Model.RecordSpec = value; }
        }

        public string RecordSpecNumber 
        {
            get { return Model.RecordSpecNumber; }
            set { Model.RecordSpecNumber = value; }
        }

        #endregion 
       
        #endregion

    }
}
