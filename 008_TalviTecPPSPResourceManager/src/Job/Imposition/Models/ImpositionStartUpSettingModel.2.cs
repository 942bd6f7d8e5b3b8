/*
 * Holds the imposition start-up settings edited in a properties dialog and moves three of them
 * between the model and AppSettings.Current. Load turns the stored setting-mode and display-mode
 * strings into enums with ImpositionUtil.ToEnum, copies the page-size flag and reports true. Apply
 * writes the enums back as their ToString names, writes the flag back and reports true. The
 * constructor builds two enum-to-text dictionaries with two entries each for the dialog's choices.
 * ReduceRatio, default 20, and InterpolationMode, default Bicubic, are plain stored values that
 * neither Load nor Apply reads or writes.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Models
{
    using System;
    using System.Collections.Generic;
    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Foundation.Localizability;
    using TalviTec.PPSP.ResourceManager.Job.Imposition.Helpers;
    using TalviTec.PPSP.Portability;

    public class ImpositionStartUpSettingModel : PropsDialogModel
    {
        /// <summary>縮小率</summary>
        private int _reduceRatio = 20;

        /// <summary>補間方式</summary>
        private InterpolationMode _interpolationMode = InterpolationModeDict["Bicubic"];

        /// <summary>補間方式辞書</summary>
        public static IDictionary<string, InterpolationMode> InterpolationModeDict = new Dictionary<string, InterpolationMode>()
        {
            { "Bilinear", InterpolationMode.Bilinear },
            { "Bicubic", InterpolationMode.Bicubic },
            { "NearestNeighbor", InterpolationMode.NearestNeighbor },
            { "HighQualityBilinear", InterpolationMode.HighQualityBilinear },
            { "HighQualityBicubic", InterpolationMode.HighQualityBicubic }
        };

        /// <summary>
        /// Each dictionary maps an enum value to the text EnumUtility.GetString gives for it; Add
        /// throws on a repeated key, so each value can appear only once.
        /// </summary>
        public ImpositionStartUpSettingModel()
        {
            // モデル辞書生成
            PropsSettingModeDict = new Dictionary<PROPS_SETTING_MODE, string>();
            PropsSettingModeDict.Add(PROPS_SETTING_MODE.LIGHT_USER, EnumUtility.GetString(PROPS_SETTING_MODE.LIGHT_USER));
            PropsSettingModeDict.Add(PROPS_SETTING_MODE.PROFESSIONAL_USER, EnumUtility.GetString(PROPS_SETTING_MODE.PROFESSIONAL_USER));

            DisplayModeDict = new Dictionary<DISPLAY_MODE, string>();
            DisplayModeDict.Add(DISPLAY_MODE.THUMBNAIL, EnumUtility.GetString(DISPLAY_MODE.THUMBNAIL));
            DisplayModeDict.Add(DISPLAY_MODE.PAGE_NUMBER, EnumUtility.GetString(DISPLAY_MODE.PAGE_NUMBER));
        }

        /// <summary>リソースプロパティ設定モード</summary>
        public PROPS_SETTING_MODE ImpositionPropsSettingMode
        {
            // Set by Load from AppSettings.Current and saved by Apply as the enum's name.
            get;
            set;
        }

        /// <summary>リソース表示モード</summary>
        public DISPLAY_MODE ImpositionDisplayMode
        {
            get;
            set;
        }

        /// <summary>リソースプロパティ設定モード辞書</summary>
        public IDictionary<PROPS_SETTING_MODE, string> PropsSettingModeDict
        {
            get;
            private set;
        }

        /// <summary>リソース表示モード辞書</summary>
        public IDictionary<DISPLAY_MODE, string> DisplayModeDict
        {
            get;
            private set;
        }

        /// <summary>縮小率</summary>
        public int ReduceRatio
        {
            // Any int is stored and returned as given; no range check is made here.
            get
            {
                return this._reduceRatio;
            }
            set
            {
                this._reduceRatio = value;
            }
        }
        /// <summary>補間方式</summary>
        public InterpolationMode InterpolationMode
        {
            get
            {
                return this._interpolationMode;
            }
            set
            {
                this._interpolationMode = value;
            }
        }

        /// <summary>リソース編集機能-用紙サイズの表示</summary>
        public bool ImpositionShowPageSize
        {
            get;
            set;
        }


        /// <summary>
        /// Load and Apply round-trip through strings: Apply saves names such as LIGHT_USER, and
        /// Load parses those names back into enum values.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
             // シミュレートのプロパティ设定モード
            ImpositionPropsSettingMode = ImpositionUtil.ToEnum<PROPS_SETTING_MODE>(AppSettings.Current.ImpositionPropsSettingMode);

            // シミュレートの表示モード
            ImpositionDisplayMode = ImpositionUtil.ToEnum<DISPLAY_MODE>(AppSettings.Current.ImpositionDisplayMode);

            // showPageSize
            ImpositionShowPageSize = AppSettings.Current.ImpositionShowPageSize;

            // The callback always receives true; nothing in Load reports false.
            completed(true);
        }

        /// <summary>
        /// Only the setting mode, the display mode and the page-size flag are written; the reduce
        /// ratio and interpolation mode stay in the model.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // シミュレートのプロパティ设定モード
            AppSettings.Current.ImpositionPropsSettingMode = ImpositionPropsSettingMode.ToString();

            // シミュレートの表示モード
            AppSettings.Current.ImpositionDisplayMode = ImpositionDisplayMode.ToString();

            // showPageSize
            AppSettings.Current.ImpositionShowPageSize = ImpositionShowPageSize;

            // As in Load, the callback always receives true.
            completed(true);
        }
    }
}
