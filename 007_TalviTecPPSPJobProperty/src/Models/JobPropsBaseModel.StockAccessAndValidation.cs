/*
 * The members of the job-properties model that its callers use and that no part of it declared:
 * whether some of the settings' units and preset icons are enabled, the ICustomStockModel access
 * for the stock dialog, writing a dialog's result dictionary into the
 * modified settings, a merged copy of the settings, the paper size list, the conversion of the
 * layout settings as they are loaded and before they are saved, the validation of the typed
 * settings against the limits declared in JobPropsBaseModel.cs, and the first tab that the dialog
 * opens on.
 */
using System;
using System.Runtime.CompilerServices;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.JobProperty.Models
{
    public abstract partial class JobPropsBaseModel
    {
        /// <summary>
        /// 次回ダイアログを開いた時に最初に表示するタブ
        /// </summary>
        public static string FirstTab { get; private set; }

        /// <summary>
        /// プロパティ名をキーとして値を取得します(キー省略時は呼出元のプロパティ名)。
        /// </summary>
        protected new T Get<T>([CallerMemberName] string key = null)
        {
            return base.Get<T>(key);
        }

        #region Unit and preset icon enabled

        /// <summary>
        /// Is Enable Unit Of BypassTray.
        /// </summary>
        public bool IsBypassTrayUnitEnabled { get { return this.UnitEnabledGet("BypassTray"); } }

        /// <summary>
        /// Is Enable Unit Of Fold.
        /// </summary>
        public bool IsFoldUnitEnabled { get { return this.UnitEnabledGet("Fold"); } }

        /// <summary>
        /// Is Enable Unit Of ImageShiftScale.
        /// </summary>
        public bool IsImageShiftScaleUnitEnabled { get { return this.UnitEnabledGet("ImageShiftScale"); } }

        /// <summary>
        /// Is Enable Unit Of MainPaperTray.
        /// </summary>
        public bool IsMainPaperTrayUnitEnabled { get { return this.UnitEnabledGet("MainPaperTray"); } }

        /// <summary>
        /// Is Enable Unit Of Punch.
        /// </summary>
        public bool IsPunchUnitEnabled { get { return this.UnitEnabledGet("Punch"); } }

        /// <summary>
        /// Is Enable Unit Of SquareFoldStrength.
        /// </summary>
        public bool IsSquareFoldStrengthUnitEnabled { get { return this.UnitEnabledGet("SquareFoldStrength"); } }

        /// <summary>
        /// Is Enable Unit Of Staple.
        /// </summary>
        public bool IsStapleUnitEnabled { get { return this.UnitEnabledGet("Staple"); } }

        /// <summary>
        /// Is Enable Unit Of TrimTrimSize.
        /// </summary>
        public bool IsTrimTrimSizeUnitEnabled { get { return this.UnitEnabledGet("TrimTrimSize"); } }

        /// <summary>
        /// Is Enable PreIcon Of ColorReplacement.
        /// </summary>
        public bool IsColorReplacementPreIconEnabled { get { return this.PreIconEnabledGet("ColorReplacement"); } }

        /// <summary>
        /// Is Enable PreIcon Of CombineColorSeparations.
        /// </summary>
        public bool IsCombineColorSeparationsPreIconEnabled { get { return this.PreIconEnabledGet("CombineColorSeparations"); } }

        /// <summary>
        /// Is Enable PreIcon Of CompositeOverprint.
        /// </summary>
        public bool IsCompositeOverprintPreIconEnabled { get { return this.PreIconEnabledGet("CompositeOverprint"); } }

        /// <summary>
        /// Is Enable PreIcon Of HighSpeedEps.
        /// </summary>
        public bool IsHighSpeedEpsPreIconEnabled { get { return this.PreIconEnabledGet("HighSpeedEps"); } }

        /// <summary>
        /// Is Enable PreIcon Of ImageOrientation.
        /// </summary>
        public bool IsImageOrientationPreIconEnabled { get { return this.PreIconEnabledGet("ImageOrientation"); } }

        /// <summary>
        /// Is Enable PreIcon Of KOverprint.
        /// </summary>
        public bool IsKOverprintPreIconEnabled { get { return this.PreIconEnabledGet("KOverprint"); } }

        /// <summary>
        /// Is Enable PreIcon Of Trapping.
        /// </summary>
        public bool IsTrappingPreIconEnabled { get { return this.PreIconEnabledGet("Trapping"); } }

        #endregion

        #region ICustomStockModel

        /// <summary>
        /// Any exception from Get is logged with the key and the default of T is returned instead.
        /// </summary>
        public T GetParameter<T>(string key)
        {
            try
            {
                return this.Get<T>(key);
            }
            catch (Exception ex)
            {
                TalviTec.PPSP.Foundation.Logger.Debug(ex.StackTrace + "Key is :  " + key);
            }
            return default(T);
        }

        public void SetParameter<T>(string key, T val)
        {
            this.Set<T>(key, val);
        }

        public PaperSizeListModel GetPaperSizeListModel()
        {
            return this._paperSizeCollection;
        }

        #endregion

        /// <summary>
        /// ダイアログから返された設定値を変更値として反映します。
        /// </summary>
        /// <param name="props">設定値</param>
        /// <param name="notify">true: 変更した各キーの変更を通知する</param>
        public void SetModifiedDict(PropDict props, bool notify = false)
        {
            if (props == null || props.item == null)
            {
                return;
            }
            foreach (PropKeyValue pair in props.item)
            {
                this._modifiedDict.Set(pair.key, pair.val);
                if (notify)
                {
                    this.OnPropertyChanged(pair.key);
                }
            }
        }

        /// <summary>
        /// 元の設定値に変更値を上書きした設定値を新しく作成します。
        /// </summary>
        public PropDict CreateMergedProperty()
        {
            var merged = new PropDict();
            merged.Merge(this._originalDict);
            merged.Merge(this._modifiedDict);
            return merged;
        }

        /// <summary>
        /// Creates and loads the paper size list, then selects the item of the current paper size
        /// (ChgPrintPaperSizeName/Type) as the stock dialog does for its list.
        /// </summary>
        protected void InitializePaperSizeCollection(Action<bool> completed)
        {
            _paperSizeCollection = new PaperSizeListModel(1, false, false, true, true, false, false);
            _paperSizeCollection.Load(result =>
            {
                _selectedPaperSizeItem = CustomStockModel.FindPaperSizeItem(_paperSizeCollection, this.ChgPrintPaperSizeName, this.ChgPrintPaperSizeType);
                completed(result);
            });
        }

        /// <summary>
        /// サービスから取得した設定値を画面用に変換します。面付けの種類が未設定の場合は製本の種類から戻します
        /// （SetNupProperties / SetBookletProperties の逆。どちらでもなければ面付けなし）。
        /// </summary>
        protected void ConvertPropertyFromServiceGetter(Action<bool> completed)
        {
            if (!this.Contains("ImpositionTypeUI") || string.IsNullOrEmpty(this.Get<string>("ImpositionTypeUI")))
            {
                var type = this.BookBind == "4" ? ImpositionType.Nup : this.BookBind == "1" ? ImpositionType.Booklet : ImpositionType.None;
                this.SetDefault<string>("ImpositionTypeUI", ((int)type).ToString());
                if (type == ImpositionType.Nup)
                {
                    // 割付数は横と縦の繰り返し数の積です（2×2 は 4）。
                    this.SetDefault<string>("NupTypeUI", (this.LayoutRepeatX * this.LayoutRepeatY).ToString());
                }
                else if (type == ImpositionType.Booklet)
                {
                    // とじ方向はそのまま、余白はクリープ量の符号を戻した値です。
                    this.SetDefault<string>("BindingUI", this.BindOrientation);
                    this.SetDefault<int>("MarginUI", -this.CreepTotalOffset);
                }
            }
            // パンチは画面では "<Punch>_<PunchHoles>"（オフは "0"）で扱います。サービスの値からの組み立ては推定です。
            if (!this.Contains("PunchUI"))
            {
                this.SetDefault<string>("PunchUI", this.Punch == "0" ? "0" : this.Punch + "_" + this.PunchHoles);
            }
            completed(true);
        }

        /// <summary>
        /// 画面で選んだ割付・ブックレットの設定をサービスに設定する絶対値に変換します。
        /// </summary>
        protected void ConvertPropertyForServiceSetter(Action<bool> completed)
        {
            // 画面のパンチ値をサービスの Punch / PunchHoles に戻します（"0" はオフ）。
            var punch = this.PunchUI.Split('_');
            this.Punch = punch[0];
            if (punch.Length > 1) this.PunchHoles = punch[1];
            int type;
            int.TryParse(this.ImpositionTypeUI, out type);
            if (type == (int)ImpositionType.Nup)
            {
                this.SetNupProperties(completed);
            }
            else if (type == (int)ImpositionType.Booklet)
            {
                this.SetBookletProperties(completed);
            }
            else if (type == (int)ImpositionType.None)
            {
                // 面付けなし: 割付・ブックレットの基準値のうちレイアウトファイルなし、製本 "0"、繰り返し 1×1 を書き戻します。
                this._modifiedDict.Set<string>("LayoutBaseFile", "");
                this._modifiedDict.Set<string>("BookBind", "0");
                this._modifiedDict.Set<int>("LayoutRepeatX", 1);
                this._modifiedDict.Set<int>("LayoutRepeatY", 1);
                completed(true);
            }
            else
            {
                completed(true);
            }
        }

        /// <summary>
        /// 入力された設定値を検証し、誤りがあればまとめて表示します。
        /// </summary>
        /// <returns>誤りがなければ true</returns>
        protected bool ValidateProperty()
        {
            return this.CreatePropertyValidator().ShowResult() == ValidationResult.OK;
        }

        /// <summary>
        /// 入力された設定値を表示せずに検証します。
        /// </summary>
        /// <returns>誤りがなければ true</returns>
        protected bool ValidJobProperty()
        {
            return this.CreatePropertyValidator().Count == 0;
        }

        /// <summary>
        /// ジョブ名（ジョブを編集する場合のみ。ドライバとドロップユーティリティはジョブ名を持たない）、
        /// ページ範囲とレコード指定の値を検証します。
        /// </summary>
        private PropertyValidator CreatePropertyValidator()
        {
            var validator = new PropertyValidator();
            if (this.OptionKind != PrintOptionKind.Driver && this.OptionKind != PrintOptionKind.DropUtility
                && validator.ValidateMandatory(this.Name, "JobProps_Name_no_msg"))
            {
                validator.ValidateProhibitCharacters(this.Name, DISABLETEXT, "JobProps_Name_invalidate");
            }
            if (this.LogicalPageRangeMode == ((int)CommonInfoEnum.COMM_PAGE_RANGE.APPOINT).ToString())
            {
                ValidatePageRange(validator, this.LogicalPageRange, MAX_PAGERANGE, "LogicalPageRange_no_range_msg", "LogicalPageRange_range_err_msg", "LogicalPageRange_max_range_err_msg");
            }
            if (this.PhysicalPageRangeMode == ((int)CommonInfoEnum.COMM_PAGE_RANGE.APPOINT).ToString())
            {
                ValidatePageRange(validator, this.PhysicalPageRange, MAX_PAGERANGE, "PhygicalPageRange_no_range_msg", "PhygicalPageRange_range_err_msg", "PhysicalPageRange_max_range_err_msg");
            }
            if (this.RecordSpec)
            {
                ValidatePageRange(validator, this.RecordSpecNumber, int.Parse(RECORDSPEC_MAXVALUE), "RecordSpecNumber_no_range_msg", "RecordSpecNumber_range_err_msg", "RecordSpecNumber_max_range_err_msg");
            }
            return validator;
        }

        /// <summary>
        /// 空でないこと、ページ範囲の書式、上限の順に検証し、最初の誤りだけを記録します。
        /// </summary>
        private static void ValidatePageRange(PropertyValidator validator, string range, int max, string noRangeMsg, string rangeErrMsg, string maxRangeErrMsg)
        {
            if (validator.ValidateMandatory(range, noRangeMsg) && validator.ValidatePageRangeFormat(range, rangeErrMsg))
            {
                validator.ValidatePageRange(range, max, maxRangeErrMsg);
            }
        }

        /// <summary>
        /// 次回ダイアログを開いた時に最初に表示するタブを変更します。
        /// </summary>
        public static void ChangeFirstTab(string firstTab)
        {
            FirstTab = firstTab;
        }

        /// <summary>
        /// 前回の表示状態を初期化し、最初に表示するタブを設定のタブに戻します。
        /// </summary>
        public static void InitializeJobPropPreState()
        {
            FirstTab = AppSettings.Current.JobPropFirstTab;
        }
    }
}
