/*
 * Exposes a custom paper stock's settings to its dialog. Most properties pass straight through to
 * CustomStockModel. The size properties convert between the model's internal length values and the
 * user's current unit, and the Is*Enabled flags decide which controls may be edited. Those flags
 * are derived on every read from StockPaperTypeUI (or StockPaperColor), which holds a paper type
 * and a stock-settings type as integers joined by an underscore. Notifications from the object
 * returned by DependentPropertyAttribute.Initialize are re-raised as this view model's own
 * PropertyChanged, so bindings on derived properties refresh.
 */
namespace TalviTec.PPSP.JobProperty.ViewModels
{
    using System;
    using System.Windows;
    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.Foundation.Localizability;
    using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Framework.Printer;
    using TalviTec.PPSP.Framework.Printer.Models;
    using TalviTec.PPSP.Framework.ViewModels;
    using TalviTec.PPSP.JobProperty.Models;
    using static TalviTec.PPSP.Services.CommonInfoEnum;
    
    public class CustomStockVM : PropsDialogViewModel<CustomStockModel>
    {
        /// <summary>
        /// Size limits in the model's internal length unit. They are only shown after
        /// ConvertCepToUi. The _EX maximum replaces the normal one while
        /// SystemConfiguration.Current.PaperSizeLimitBreak is set; the minimum has no extended
        /// form.
        /// </summary>
        private readonly int PAPERSIZE_MAXIMUM = 374400;
        private readonly int PAPERSIZE_MAXIMUM_EX = 680315;
        private readonly int PAPERSIZE_MINIMUM = 55559;
        
        public CustomStockVM(CustomStockModel model)
            : base(model)
        {
            // Initialize is given both this view model and the model. Every property name it
            // reports is forwarded unchanged to OnPropertyChanged, so a binding on this class
            // hears about changes made through either object.
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += (s, e) => { this.OnPropertyChanged(e.PropertyName); };
        }

        #region 入力用紙仕様
        /// <summary>
        /// Is MediaWeight RangeSupported
        /// </summary>
        public Visibility IsMediaWeightRangeSupported
        {
            get
            {
                // Reads only the first device entry, so at least one entry must exist. This
                // property and IsMediaWeightRangeNotSupported are exact complements, so exactly
                // one of the two weight inputs is visible.
                if (!DeviceInfo.Items[0].IsMediaWeightRangeSupported)
                {
                   return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// Is MediaWeight Range Not Supported
        /// </summary>
        public Visibility IsMediaWeightRangeNotSupported
        {
            get
            {
                if (DeviceInfo.Items[0].IsMediaWeightRangeSupported)
                {
                   return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }
        #endregion
        #region 用紙/材質設定
        /// <summary>
        /// 用紙サイズ一覧
        /// </summary>
        public PaperSizeListModel PaperSizeCollection
        {
            get
            {
                return this.Model.PaperSizeCollection;
            }
        }

        /// <summary>
        /// 用紙サイズの選択
        /// </summary>
        [DependentProperty("StockPaperSizeName")]
        public PaperSizeItemModel SelectedPaperSizeItem
        {
            get
            {
                return this.Model.SelectedPaperSizeItem;
            }

            set
            {
                // A null selection is ignored, so clearing the list selection leaves the stored
                // size, name and dimensions unchanged.
                if (value != null)
                {
                    this.Model.SelectedPaperSizeItem = value;
                    // The model keeps the size both as its enum value cast to int and as its
                    // display name; IsPaperSizeChanged and IsCustomPaperSizeEnabled compare
                    // against the name.
                    this.Model.StockPaperSizeType = (int)value.PaperSizeValue;
                    this.Model.StockPaperSizeName = value.PaperSizeName;

                    //カストム用紙の場合、編集可能になっていますので、
                    //用紙サイズ(縦)、用紙サイズ(横)には、下の値を保存しません。
                    if (double.Parse(value.PaperSizeHeight) != 0 && double.Parse(value.PaperSizeWidth) != 0)
                    {
                        // Dimensions are copied only when both are non-zero, so choosing an item
                        // with a zero dimension keeps the width and length the user typed. The
                        // copy goes through the setters below, so the item's strings are read as
                        // UI-unit text and converted with ConvertUiToCep. double.Parse throws if
                        // either string is not numeric.
                        StockPaperSizeWidth = value.PaperSizeWidth;
                        StockPaperSizeLength = value.PaperSizeHeight;
                    }
                }
            }
        }

        /// <summary>
        /// 用紙サイズのプロパティが変更かどうか
        /// </summary>
        [DependentProperty("StockPaperSizeName")]
        public bool IsPaperSizeChanged
        {
            get
            {
                // True when some size is selected and its name differs from the string for
                // COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_SIZE_NOT_SET; a null selection gives false.
                return SelectedPaperSizeItem != null && 
                       SelectedPaperSizeItem.PaperSizeName != EnumUtility.GetString(COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_SIZE_NOT_SET);
            }
        }

        /// <summary>
        /// カスタム用紙の場合は編集可
        /// </summary>
        [DependentProperty("StockPaperSizeName")]
        public bool IsCustomPaperSizeEnabled
        {
            get
            {
                // Editing of width and length is allowed only when the selected item's name equals
                // the string for COMM_MEDIA_SIZE.SIZE_CUSTOM.
                return SelectedPaperSizeItem != null && 
                       SelectedPaperSizeItem.PaperSizeName == EnumUtility.GetString(COMM_MEDIA_SIZE.SIZE_CUSTOM);
            }
        }

        /// <summary>
        /// 用紙単位の名前
        /// </summary>
        public string CustomSizeLengthTitle
        {
            get
            {
                // The title is rebuilt on each read from the localized format and the current unit
                // name, so it follows the unit preference.
                return string.Format(JobPropertyStrings.CustomSizeLength_Title, InternationalPreference.Current.CurrentUnit);
            }
        }

        /// <summary>
        /// 用紙単位の名前
        /// </summary>
        public string CustomSizeWidthTitle
        {
            get
            {
                return string.Format(JobPropertyStrings.CustomSizeWidth_Title, InternationalPreference.Current.CurrentUnit);
            }
        }

        /// <summary>
        /// 用紙サイズ(横)
        /// </summary>
        public string StockPaperSizeWidth
        {
            get
            {
                // The model value is converted to the user's unit, with 2 passed as the formatting
                // argument, each time the binding reads it.
                return InternationalPreference.Current.ConvertCepToUi(Model.StockPaperSizeWidth, 2);
            }

            set
            {
                // Typed text is converted back into the internal unit before it is stored, so the
                // model never holds UI-unit text.
                Model.StockPaperSizeWidth = InternationalPreference.Current.ConvertUiToCep(value);
            }
        }

        /// <summary>
        /// 用紙サイズ(縦)
        /// </summary>
        public string StockPaperSizeLength
        {
            get
            {
                return InternationalPreference.Current.ConvertCepToUi(Model.StockPaperSizeLength, 2);
            }

            set
            {
                Model.StockPaperSizeLength = InternationalPreference.Current.ConvertUiToCep(value);
            }
        }

        /// <summary>
        /// 用紙サズ最大値
        /// </summary>
        public string StockPaperSizeMaxRange
        {
            get
            {    
                // The maximum is chosen on every read, so a change to PaperSizeLimitBreak shows up
                // the next time the binding reads it.
                return InternationalPreference.Current.ConvertCepToUi((SystemConfiguration.Current.PaperSizeLimitBreak ? this.PAPERSIZE_MAXIMUM_EX : this.PAPERSIZE_MAXIMUM), 2);   
            }
        }

        /// <summary>
        /// 用紙サズ最小値
        /// </summary>
        public string StockPaperSizeMinRange
        {
            get
            {
                return InternationalPreference.Current.ConvertCepToUi(this.PAPERSIZE_MINIMUM, 2);
            }
        }

        /// <summary>
        /// 用紙サイズ設定値範囲
        /// </summary>
        public string StockPaperSizeRange
        {
            get
            {
                // Builds the range hint from the localized range format, minimum first and maximum
                // second, both already in the user's unit.
                return string.Format(JobPropertyStrings.common_range_form, StockPaperSizeMinRange, StockPaperSizeMaxRange);
            }
        }

        /// <summary>
        /// 用紙の種類（UI）
        /// </summary>
        public string StockPaperTypeUI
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
        /// カスタム用紙の種類
        /// </summary>
        public string StockCustomPaperType
        {
            get
            {
                return this.Model.StockCustomPaperType;
            }

            set
            {
                Model.StockCustomPaperType = value;
            }
        }

        /// <summary>
        /// User Paper Type ID
        /// </summary>
        public int StockCustomPaperNumber
        {
            get { return this.Model.StockCustomPaperNumber; }

            set { this.Model.StockCustomPaperNumber = value; }
        }

        /// <summary>
        /// 用紙の種類がカスタムの場合は編集可
        /// </summary>
        [DependentProperty("StockPaperTypeUI")]
        public bool IsStockCustomPaperTypeEnabled
        {
            get
            {
                // StockPaperTypeUI must contain an underscore with an integer on each side. For
                // example, "3_1" gives a paper type of 3 and a settings type of 1. With no
                // underscore, pType[1] throws, and non-numeric parts make int.Parse throw. Here
                // only the paper type decides the result.
                string[] pType = StockPaperTypeUI.Split('_');
                int paperType = int.Parse(pType[0]);
                int stockSettingsType = int.Parse(pType[1]);
                if (paperType == (int)JobPropsViewModel.PaperTypes.Custom)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// 印刷済みの場合はチェックを入れる
        /// </summary>
        public bool StockPreprinted
        {
            get
            {
                // The model stores the flag as an integer string. Only "1" reads as checked, any
                // other integer reads as unchecked, and non-numeric text throws.
                return int.Parse(Model.StockPreprinted) == 1;
            }

            set
            {
                // The setter writes back only "1" or "0".
                Model.StockPreprinted = value ? 1.ToString() : 0.ToString();
            }
        }

        /// <summary>
        /// 印刷済み選択判定
        /// </summary>
        [DependentProperty("StockPaperTypeUI")]
        public bool IsPreprintedEnabled
        {
            get
            {
                string[] pType = StockPaperTypeUI.Split('_');
                int paperType = int.Parse(pType[0]);
                int stockSettingsType = int.Parse(pType[1]);
                // Preprinted can be set only for Input stock settings whose paper type is Plain,
                // Thin or Heavy. Every other combination returns false.
                if (stockSettingsType == (int)JobPropsViewModel.StockSettingsTypes.Input)
                {
                    if (paperType == (int)JobPropsViewModel.PaperTypes.Plain ||
                        paperType == (int)JobPropsViewModel.PaperTypes.Thin ||
                        paperType == (int)JobPropsViewModel.PaperTypes.Heavy)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// 穿孔済みの場合はチェックを入れる
        /// </summary>
        public string StockDrilled
        {
            get
            {
                return Model.StockDrilled;
            }

            set
            {
                Model.StockDrilled = value;
            }
        }

        /// <summary>
        /// 穿孔済み選択判定
        /// </summary>
        [DependentProperty("StockPaperTypeUI")]
        public bool IsDrilledEnabled
        {
            get            
            {
                string[] pType = StockPaperTypeUI.Split('_');
                int paperType = int.Parse(pType[0]);
                int stockSettingsType = int.Parse(pType[1]);
                // Drilled stock is allowed only for Input settings and seven paper types. Tab and
                // Notice are among those left out.
                if (stockSettingsType == (int)JobPropsViewModel.StockSettingsTypes.Input)
                {
                    if (paperType == (int)JobPropsViewModel.PaperTypes.Plain ||
                        paperType == (int)JobPropsViewModel.PaperTypes.Thin ||
                        paperType == (int)JobPropsViewModel.PaperTypes.Heavy ||
                        paperType == (int)JobPropsViewModel.PaperTypes.Cover ||
                        paperType == (int)JobPropsViewModel.PaperTypes.Transparency ||
                        paperType == (int)JobPropsViewModel.PaperTypes.Digital ||
                        paperType == (int)JobPropsViewModel.PaperTypes.Custom)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// 紙の厚さ
        /// </summary>
        public string StockWeight
        {
            get
            {
                return Model.StockWeight;
            }

            set
            {               
                Model.StockWeight = value;
            }
        }

        /// <summary>
        /// MediaWeight Value
        /// </summary>
        public int StockWeightValue
        {
            get 
            {
                return this.Model.StockWeightValue; 
            }

            set
            {
                Model.StockWeightValue = value;
            }
        }

        /// <summary>
        /// 紙の厚さ編集判定
        /// </summary>
        [DependentProperty("StockPaperTypeUI")]
        public bool IsStockWeightValueEnabled
        {
            get
            {
                string[] pType = StockPaperTypeUI.Split('_');
                // Only the paper type is parsed here, so this flag works even when the value has
                // no underscore. It is also the only flag that does not depend on the settings
                // type.
                int paperType = int.Parse(pType[0]);
                
                // Weight editing is disabled only for Notice and Transparency, whether the stock
                // is input, replacing or inserted.
                if (paperType == (int)JobPropsViewModel.PaperTypes.Notice || 
                    paperType == (int)JobPropsViewModel.PaperTypes.Transparency)
                {
                    return false;
                }

               return true;
            }
        }

        /// <summary>
        /// 用紙の色（もとのまま）
        /// </summary>
        public string StockPaperColor
        {
            get
            {
                return Model.StockPaperColor;
            }

            set
            {
                Model.StockPaperColor = value;
            }
        }

        /// <summary>
        /// カスタム用紙の色
        /// </summary>
        public string StockCustomPaperColor
        {
            get 
            {
                return this.Model.StockCustomPaperColor; 
            }

            set
            {
                Model.StockCustomPaperColor = value;
            }
        }

        /// <summary>
        /// カスタム用紙の色入力テキスト判定
        /// </summary>
        [DependentProperty("StockPaperColor")]
        public bool IsStockCustomPaperColorEnabled
        {
            get
            {
                // StockPaperColor holds an integer string. The custom colour text box is enabled
                // only when it equals PaperColors.Custom, and non-numeric text makes int.Parse
                // throw.
                if (int.Parse(StockPaperColor) == (int)JobPropsViewModel.PaperColors.Custom)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// 用紙表面の光沢
        /// </summary>
        public string StockGlossFine
        {
            get
            {
                return Model.StockGlossFine;
            }

            set
            {
                Model.StockGlossFine = value;
            }
        }

        /// <summary>
        /// 用紙表面の光沢判定
        /// </summary>
        [DependentProperty("StockPaperTypeUI")]
        public bool IsGlossFineEnabled
        {
            get
            {
                string[] pType = StockPaperTypeUI.Split('_');
                int paperType = int.Parse(pType[0]);
                int stockSettingsType = int.Parse(pType[1]);
                // Gloss is offered only for Input stock settings with the Plain or Custom paper
                // type.
                if (stockSettingsType == (int)JobPropsViewModel.StockSettingsTypes.Input)
                {
                    if (paperType == (int)JobPropsViewModel.PaperTypes.Plain ||
                        paperType == (int)JobPropsViewModel.PaperTypes.Custom)
                    {
                        return true;
                    }
                }

                return false;
            }
        }


        /// <summary>
        /// 塗工素材
        /// </summary>
        public string StockCoatingMaterial
        {
            get
            {
                return Model.StockCoatingMaterial;
            }

            set
            {
                Model.StockCoatingMaterial = value;
            }
        }

        /// <summary>
        /// 塗工素材は有効かどうかの判定
        /// </summary>
        /// <value>
        /// true：設定をすることができます。
        /// false：設定をすることができません。
        /// </value>
        [DependentProperty("StockPaperTypeUI")]
        public bool IsCoatingEnabled
        {
            get
            {
                string[] pType = StockPaperTypeUI.Split('_');
                int paperType = int.Parse(pType[0]);
                int stockSettingsType = int.Parse(pType[1]);
                // Coating can be chosen only for Input stock settings. Within Input it is allowed
                // for seven paper types, Tab included, while Thin and Transparency-style limits
                // apply differently from the drilled flag.
                if (stockSettingsType == (int)JobPropsViewModel.StockSettingsTypes.Input)
                {
                    if (paperType == (int)JobPropsViewModel.PaperTypes.Plain ||
                        paperType == (int)JobPropsViewModel.PaperTypes.Thin ||
                        paperType == (int)JobPropsViewModel.PaperTypes.Heavy ||
                        paperType == (int)JobPropsViewModel.PaperTypes.Custom ||
                        paperType == (int)JobPropsViewModel.PaperTypes.Cover ||
                        paperType == (int)JobPropsViewModel.PaperTypes.Tab ||
                        paperType == (int)JobPropsViewModel.PaperTypes.Digital)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// 綴じ方向
        /// </summary>
        public int StockSequence
        {
            get
            {
                return Model.StockSequence;
            }

            set
            {
                Model.StockSequence = value;
            }
        }

        /// <summary>
        /// 綴じ方向
        /// </summary>
        /// <value>
        /// true：設定をすることができます。
        /// false：設定をすることができません。
        /// </value>
        [DependentProperty("StockPaperTypeUI")]
        public bool IsSequenceEnabled
        {
            get
            {
                string[] pType = StockPaperTypeUI.Split('_');
                // Sequence depends only on the settings type and ignores the paper type. It is
                // enabled for Replacing or Insertion, so it is always off for Input stock, where
                // the other Input-only flags may be on.
                int stockSettingsType = int.Parse(pType[1]);
                if (stockSettingsType == (int)JobPropsViewModel.StockSettingsTypes.Replacing || stockSettingsType == (int)JobPropsViewModel.StockSettingsTypes.Insertion)
                {

                    return true;
                }

                return false;
            }
        }
        #endregion
    }
}
