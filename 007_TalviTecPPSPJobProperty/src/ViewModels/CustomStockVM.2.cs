/*
 * Exposes a paper stock settings model to a dialog view. It covers paper size selection and custom
 * width and length, paper type and its options, weight, color, gloss, coating and envelope
 * sequence. Most properties pass straight through to the model, and the constructor's handler
 * re-raises every model PropertyChanged under the same name so bindings refresh. The enable and
 * visibility flags come from the paper type tag string (two integers joined by '_'), from the
 * color tag, or from the first device info item. Size limits are fixed numbers in the model's
 * units, converted to UI text in the current unit.
 */
using System;
using System.ComponentModel;
using System.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.JobProperty.Models;
using COMM_MEDIA_SIZE = TalviTec.PPSP.Services.CommonInfoEnum.COMM_MEDIA_SIZE;
using Messages = TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.JobProperty.ViewModels
{
	/// <summary>
	/// 用紙重量・用紙色・用紙タイプ・用紙サイズ・定形外サイズを
	/// ユーザーが設定可能にする画面のVMです。
	/// </summary>
	public class CustomStockVM : PropsDialogViewModel<CustomStockModel>
	{
		#region フィールド
		/// <summary>
		/// Custom size limits in the units the model stores, turned into display text through
		/// ConvertCepToUi: width 55559 to 187200, length 83905 to 374400, with PAPERSIZE_MAXIMUM_EX
		/// replacing the length maximum when SystemConfiguration.Current.PaperSizeLimitBreak is
		/// set.
		/// </summary>
		const Int32 PAPERSIZE_WIDTH_MAXIMUM = 187200;
        readonly int PAPERSIZE_LENGTH_MAXIMUM = 374400;
        readonly int PAPERSIZE_MAXIMUM_EX = 680315;
		const Int32 PAPERSIZE_WIDTH_MINIMUM = 55559;
        readonly int PAPERSIZE_LENGTH_MINIMUM = 83905;
		#endregion

        #region 初期化処理
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="model"></param>
		public CustomStockVM(CustomStockModel model)
			: base(model)
		{
			//  VMとモデルとのバインディングを行う
			DependentPropertyAttribute.Initialize(this, model).PropertyChanged += this.VM_PropertyChanged;
		}
        #endregion

		#region イベントハンドラ
		/// <summary>
		/// Raises the model's property name unchanged on this VM, so only VM properties named like
		/// the model property they wrap are refreshed by this path.
		/// </summary>
		private void VM_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{////    ModelのPropertyChangedが発行されたときの処理。
		 ////
		 ////  e.PropertyName   : 変更された(setter 内で呼んだ）プロパティ名

			////  e.PropertyName で変更を通知する。バインディングしているVMのプロパティ名だけ指定する
            OnPropertyChanged(e.PropertyName);
		}
		#endregion
		#region UI表示制御
		/// <summary>
		///	用紙厚さ範囲情報有無によるUI制御用
		/// </summary>
		public Visibility IsMediaWeightRangeSupported
		{
			get
			{
				// Only the first device info item is consulted; the weight range controls show
				// when it reports range support, and the property below shows the other controls
				// in the opposite case.
				return (DeviceInfo.Items[0].IsMediaWeightRangeSupported) ? Visibility.Visible : Visibility.Collapsed;
			}
		}
		/// <summary>
		///	用紙厚さ範囲情報無しによるUI制御用
		/// </summary>
		public Visibility IsMediaWeightRangeNotSupported
		{
			get
			{
				return !(DeviceInfo.Items[0].IsMediaWeightRangeSupported) ? Visibility.Visible : Visibility.Collapsed;
			}
		}
		/// <summary>
		/// 用紙サイズのリスト
		/// </summary>
		public PaperSizeListModel PaperSizeCollection
		{
			get
			{
				return Model.PaperSizeCollection;
			}
		}
        /// <summary>
		/// 用紙サイズの選択中のアイテム
		/// </summary>
		[DependentPropertyAttribute("StockPaperSizeName")]
		public PaperSizeItemModel SelectedPaperSizeItem
		{
			get
			{
                return Model.SelectedPaperSizeItem;
            }
			set
			{
                // A null value is ignored, so the model keeps its last selection.
                if (value != null)
                {
                    Model.SelectedPaperSizeItem = value;
                }
            }
		}
		/// <summary>
		/// 用紙サイズ選択時、定形外サイズ入力の操作可/否制御
		/// </summary>
		[DependentPropertyAttribute("StockPaperSizeName")]
		public Boolean IsCustomPaperSizeEnabled
		{
			get
			{
				// Enabled only when the selected item's PaperSizeName equals the string form of
				// COMM_MEDIA_SIZE_CUSTOM; with no selection the custom width and length inputs
				// stay disabled.
				if(SelectedPaperSizeItem != null)
				{
					String name = SelectedPaperSizeItem.PaperSizeName;

					return name == EnumUtility.GetString<COMM_MEDIA_SIZE>(COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_CUSTOM);
				}
				else
				{
					return false;
				}
			}
		}
		/// <summary>
		/// 定形外サイズ入力文字 ラベルテキスト 長さ
		/// </summary>
		public String CustomSizeLengthTitle
		{
			// Inserts the current display unit into the localized label template, so the label
			// follows the user's unit setting.
			get { return String.Format(Messages.JobProperty.JobPropertyStrings.CustomSizeLength_Title, InternationalPreference.Current.CurrentUnit); }
		}
		/// <summary>
		/// 定形外サイズ入力文字 ラベルテキスト 幅
		/// </summary>
		public String CustomSizeWidthTitle
		{
			get { return String.Format(Messages.JobProperty.JobPropertyStrings.CustomSizeWidth_Title, InternationalPreference.Current.CurrentUnit); }
		}
		/// <summary>
		/// 定形外サイズ入力文字 ユーザー入力値/TextBoxのText 幅
		/// </summary>
		public String StockPaperSizeWidth
		{
			// The model holds the width in its own units; the getter converts it to UI text in the
			// current unit and the setter converts typed text back, so every edit passes through
			// the unit conversion.
			get { return InternationalPreference.Current.ConvertCepToUi(Model.StockPaperSizeWidth, 2); }
			set { Model.StockPaperSizeWidth = InternationalPreference.Current.ConvertUiToCep(value); }
		}
		/// <summary>
		/// 定形外サイズ入力文字 ユーザー入力値/TextBoxのText 長さ
		/// </summary>
		public String StockPaperSizeLength
		{
			get { return InternationalPreference.Current.ConvertCepToUi(Model.StockPaperSizeLength, 2); }
			set { Model.StockPaperSizeLength = InternationalPreference.Current.ConvertUiToCep(value); }
		}
        /// <summary>
        /// 定形外サイズ入力文字 Text MAX値 幅(文言)
        /// </summary>
        [DependentPropertyAttribute("SelectedPaperSizeItem")]
        public String StockPaperSizeWidthMaxRange
        {
            get {
                // For a CUSTOM size whose nPaperSizeType is Define the width limit is
                // PAPERSIZE_WIDTH_MAXIMUM; for any other selection the length maximum text is
                // returned, so width and length share one ceiling. Needs a selected item to read.
                if (SelectedPaperSizeItem.PaperSizeValue == COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_CUSTOM
                    && SelectedPaperSizeItem.nPaperSizeType == (uint)PaperSizeItemModel.PaperSizeTypeEnum.Define)
                {
                    return InternationalPreference.Current.ConvertCepToUi(PAPERSIZE_WIDTH_MAXIMUM, 2);
                }
                return StockPaperSizeLengthMaxRange;
            }
        }
        /// <summary>
        /// 定形外サイズ入力文字 Text MAX値 長さ(文言)
        /// </summary>
        public String StockPaperSizeLengthMaxRange
        {
			get {
                // With PaperSizeLimitBreak set the ceiling is PAPERSIZE_MAXIMUM_EX (680315),
                // otherwise PAPERSIZE_LENGTH_MAXIMUM (374400).
                if (SystemConfiguration.Current.PaperSizeLimitBreak)
                {
                    return InternationalPreference.Current.ConvertCepToUi(PAPERSIZE_MAXIMUM_EX, 2);
                }
                return InternationalPreference.Current.ConvertCepToUi(PAPERSIZE_LENGTH_MAXIMUM, 2);
            }
		}
        /// <summary>
        /// 定形外サイズ入力文字 Text MIN値 幅(文言)
        /// </summary>
        public String StockPaperSizeWidthMinRange
        {
			get { return InternationalPreference.Current.ConvertCepToUi(PAPERSIZE_WIDTH_MINIMUM, 2); }
		}
        /// <summary>
        /// 定形外サイズ入力文字 Text MIN値 長さ(文言)
        /// </summary>
		[DependentPropertyAttribute("SelectedPaperSizeItem")]
        public String StockPaperSizeLengthMinRange
        {
			get {
                // Mirrors the width maximum: a Define-type CUSTOM size uses the larger length
                // minimum (83905), while any other selection falls back to the width minimum, so
                // both dimensions start at 55559.
                if (SelectedPaperSizeItem.PaperSizeValue == COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_CUSTOM
                    && SelectedPaperSizeItem.nPaperSizeType == (uint)PaperSizeItemModel.PaperSizeTypeEnum.Define)
                {
                    return InternationalPreference.Current.ConvertCepToUi(PAPERSIZE_LENGTH_MINIMUM, 2);
                }
                return StockPaperSizeWidthMinRange;
			}
		}
        /// <summary>
		/// 定形外サイズ入力文字 範囲文言 幅
		/// </summary>
		public String StockPaperSizeWidthRange
		{
			// Fills the localized range template with the converted width minimum and maximum, in
			// that order.
			get { return String.Format(Messages.JobProperty.JobPropertyStrings.common_range_form, InternationalPreference.Current.ConvertCepToUi(PAPERSIZE_WIDTH_MINIMUM, 2), InternationalPreference.Current.ConvertCepToUi(PAPERSIZE_WIDTH_MAXIMUM, 2)); }
		}
		/// <summary>
		/// 定形外サイズ入力文字 範囲文言 長さ
		/// </summary>
		public String StockPaperSizeLengthRange
		{
			// Same as the width range, but the upper bound follows PaperSizeLimitBreak exactly as
			// StockPaperSizeLengthMaxRange does.
			get { return String.Format(Messages.JobProperty.JobPropertyStrings.common_range_form, InternationalPreference.Current.ConvertCepToUi(PAPERSIZE_LENGTH_MINIMUM, 2), InternationalPreference.Current.ConvertCepToUi(SystemConfiguration.Current.PaperSizeLimitBreak ? PAPERSIZE_MAXIMUM_EX : PAPERSIZE_LENGTH_MAXIMUM, 2)); }
		}
        /// <summary>
        /// 用紙タイプ選択中のアイテム TypeがInt32/Tag
        /// </summary>
        public String StockPaperTypeUI
        {
            get
            {
                return Model.StockPaperTypeUI; 
            }
            set 
            {
                Model.StockPaperTypeUI = value;
            }
        }
        /// <summary>
        /// 用紙タイプ（ユーザーカスタム）選択 
        /// </summary>
        public String StockCustomPaperType
        {
            get { return Model.StockCustomPaperType; }
            set { Model.StockCustomPaperType = value; }
        }
        public Int32 StockCustomPaperNumber
        {
            get { return Model.StockCustomPaperNumber; }
            set { Model.StockCustomPaperNumber = value; }
        }
        /// <summary>
        /// 用紙タイプ（ユーザーカスタム）操作可/否
        /// </summary>
        [DependentPropertyAttribute("StockPaperTypeUI")]
        public Boolean IsStockCustomPaperTypeEnabled
        {
            get
            {
                // The tag is split at '_' and both parts are parsed; a tag without '_' or with a
                // non-numeric part makes the index or Int32.Parse throw. Only type 9 enables the
                // custom type entry, e.g. "9_0" gives true and "1_0" false.
                string[] paperTypes = StockPaperTypeUI.Split('_');
                int paperType = Int32.Parse(paperTypes[0]);
                Int32.Parse(paperTypes[1]);
                if (paperType == 9)
                {
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// プレプリント有り無し
        /// チェック有り＝１　チェック無し＝０
        /// </summary>
        public Boolean StockPreprinted
        {
            get
            {
                // The model stores the flag as the string "1" or "0"; only "1" reads as checked,
                // and the setter writes back the same two strings.
                return (Int32.Parse(Model.StockPreprinted) == 1) ? true : false;
            }
            set {
                Model.StockPreprinted = (value == true) ? 1.ToString() : 0.ToString();
            }
        }
        /// <summary>
        /// プレプリント有り無し操作可/否 
        /// </summary>
        [DependentPropertyAttribute("StockPaperTypeUI")]
        public Boolean IsPreprintedEnabled
        {
            get
            {
                string[] paperTypes = StockPaperTypeUI.Split('_');
                int paperType = Int32.Parse(paperTypes[0]);
                int envelope = Int32.Parse(paperTypes[1]);
                // Enabled only when the second tag part is 0 and the type is 0, 1 or 5; e.g. "5_0"
                // gives true, while "5_1" and "9_0" give false.
                if (envelope == 0 &&
                    (paperType == 0 || paperType == 5 || paperType == 1))
                {
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// 穿孔有り無し
        /// </summary>
        public String StockDrilled
        {
            get { return Model.StockDrilled; }
            set { Model.StockDrilled = value; }
        }
        /// <summary>
        /// 穿孔有り無し操作可/否 
        /// </summary>
        [DependentPropertyAttribute("StockPaperTypeUI")]
        public Boolean IsDrilledEnabled
        {
            get
            {
                string[] paperTypes = StockPaperTypeUI.Split('_');
                int paperType = Int32.Parse(paperTypes[0]);
                int envelope = Int32.Parse(paperTypes[1]);
                // Drilling allows more types than preprinting: second part 0 and type 0, 1, 3, 4,
                // 5, 8 or 9, so "4_0" gives true and "2_0" false.
                if (envelope == 0 &&
                    (paperType == 0 || paperType == 5 || paperType == 1 ||
                     paperType == 3 || paperType == 4 || paperType == 8 ||
                     paperType == 9))
                {
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// 用紙重量（直接選択値）
        /// </summary>
        public String StockWeight
        {
            get { return Model.StockWeight; }
            set { Model.StockWeight = value; }
        }
        /// <summary>
        /// 用紙重量（リスト選択値）
        /// </summary>
        public Int32 StockWeightValue
        {
            get { return Model.StockWeightValue; }
            set {
                Model.StockWeightValue = value;
            }
        }
        /// <summary> Year 2012-03-30
        /// 用紙重量どちらかのみ選択可能とする
        /// </summary>
        [DependentPropertyAttribute("StockPaperTypeUI")]
        public Boolean IsStockWeightValueEnabled
        {
            get
            {
                // Only the first tag part matters here: every type except 2 and 4 enables the list
                // weight value, so "4_1" gives false and "7_3" true.
                string[] paperTypes = StockPaperTypeUI.Split('_');
                int paperType = Int32.Parse(paperTypes[0]);
                if ((paperType != 2 &&
                    paperType != 4))
                {
                    return true;
                }
                return false;
            }
        }
        /// <summary> Year 2012-03-31
        /// 用紙色Int32/Tag
        /// </summary>
        public String StockPaperColor
        {
            get { return Model.StockPaperColor; }
            set { Model.StockPaperColor = value; }
        }
        /// <summary> Year 2012-05-14
        /// 用紙色（ユーザーカスタム）選択 
        /// </summary>
        public String StockCustomPaperColor
        {
            get { return Model.StockCustomPaperColor; }
            set { Model.StockCustomPaperColor = value; }
        }
        /// <summary> Year 2012-05-14
        /// 用紙色（ユーザーカスタム）操作可/否
        /// </summary>
        [DependentPropertyAttribute("StockPaperColor")]
        public Boolean IsStockCustomPaperColorEnabled
        {
            get
            {
                // The color tag must parse as an integer; the value 18 alone enables the custom
                // color entry.
                if (Int32.Parse(StockPaperColor) == 18)
                {
                    return true;
                }
                return false;
            }
        }
        /// <summary> Year 2012-05-14
        /// 光沢
        /// </summary>
        public String StockGlossFine
        {
            get { return Model.StockGlossFine; }
            set { Model.StockGlossFine = value; }
        }
        /// <summary> Year 2012-05-14
        /// 光沢（有り/無し有り）操作可/否
        /// </summary>
        [DependentPropertyAttribute("StockPaperTypeUI")]
        public Boolean IsGlossFineEnabled
        {
            get
            {
                string[] paperTypes = StockPaperTypeUI.Split('_');
                int paperType = Int32.Parse(paperTypes[0]);
                int envelope = Int32.Parse(paperTypes[1]);
                // Gloss is offered only for types 0 and 9 with second part 0.
                if (envelope == 0 &&
                     (paperType == 0   ||
                      paperType == 9))
                {
                    return true;
                }
                return false;
            }
        }
        /// <summary> Year 2012-05-14
        /// コート紙
        /// </summary>
        public String StockCoatingMaterial
        {
            get { return Model.StockCoatingMaterial; }
            set { Model.StockCoatingMaterial = value; }
        }
        /// <summary> Year 2012-05-14
        /// コート紙（有り/無し有り）操作可/否
        /// </summary>
        [DependentPropertyAttribute("StockPaperTypeUI")]
        public Boolean IsCoatingEnabled
        {
            get
            {
                string[] paperTypes = StockPaperTypeUI.Split('_');
                int paperType = Int32.Parse(paperTypes[0]);
                int envelope = Int32.Parse(paperTypes[1]);
                // Coating uses the drilling list with 7 in place of 4: second part 0 and type 0,
                // 1, 3, 5, 7, 8 or 9, so "4_0" gives false here but true for drilling.
                if (envelope == 0 &&
                    (paperType == 0 || paperType == 5 || paperType == 1 ||
                     paperType == 3 || paperType == 7 || paperType == 8 ||
                     paperType == 9))
                {
                    return true;
                }
                return false;
            }
        }
        /// <summary> 封筒面付け方式
        /// Int32/Tag
        /// </summary>
        public Int32 StockSequence
        {
            get { return Model.StockSequence; }
            set { Model.StockSequence = value; }
        }
        /// <summary> Year 2012-05-14
        /// 封筒面付け方式操作可/否
        /// </summary>
        [DependentPropertyAttribute("StockPaperTypeUI")]
        public Boolean IsSequenceEnabled
        {
            get
            {
                string[] paperTypes = StockPaperTypeUI.Split('_');
                // Only the second part is read: the sequence choice is enabled when it is 1 or 3,
                // whatever the type, e.g. "0_3" gives true and "0_2" false.
                int envelope = Int32.Parse(paperTypes[1]);
                if (envelope == 1 ||
                    envelope == 3)
                {
                    return true;
                }
                return false;
            }
        }
        #endregion
	}
}
