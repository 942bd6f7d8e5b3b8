/*
 * Holds the imposition screen's startup preferences for the settings mode and the display mode. It
 * loads them from the application settings and writes them back. It also supplies localized labels
 * for each choice.
 */
using System.Collections.Generic;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using System;
using TalviTec.PPSP.Portability;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Models
{
    public class ImpositionStartUpSettingModel : PropsDialogModel
    {
        /// <summary>
        /// Each dictionary maps both choices to their localized names, for combo boxes to show.
        /// </summary>
        public ImpositionStartUpSettingModel()
            : base()
        {
            this.PropsSettingModeDict = new Dictionary<PROPS_SETTING_MODE, string>();
            this.PropsSettingModeDict.Add(PROPS_SETTING_MODE.LIGHT_USER, EnumUtility.GetString(PROPS_SETTING_MODE.LIGHT_USER));
            this.PropsSettingModeDict.Add(PROPS_SETTING_MODE.PROFESSIONAL_USER, EnumUtility.GetString(PROPS_SETTING_MODE.PROFESSIONAL_USER));

            this.DisplayModeDict = new Dictionary<DISPLAY_MODE, string>();
            this.DisplayModeDict.Add(DISPLAY_MODE.THUMBNAIL, EnumUtility.GetString(DISPLAY_MODE.THUMBNAIL));
            this.DisplayModeDict.Add(DISPLAY_MODE.PAGE_NUMBER, EnumUtility.GetString(DISPLAY_MODE.PAGE_NUMBER));
        }

        public PROPS_SETTING_MODE ImpositionPropsSettingMode
        {
            set;
            get;
        }

        public DISPLAY_MODE ImpositionDisplayMode
        {
            set;
            get;
        }

        public IDictionary<PROPS_SETTING_MODE, string> PropsSettingModeDict
        {
            get;
            private set;
        }

        public IDictionary<DISPLAY_MODE, string> DisplayModeDict
        {
            get;
            private set;
        }

        public override void Load(Action<bool> completed)
        {
            // The stored strings are turned into enum values by ImpositionUtil.ToEnum; the
            // completion callback runs at once with true.
            this.ImpositionPropsSettingMode = ImpositionUtil.ToEnum<PROPS_SETTING_MODE>(AppSettings.Current.ImpositionPropsSettingMode);
            this.ImpositionDisplayMode = ImpositionUtil.ToEnum<DISPLAY_MODE>(AppSettings.Current.ImpositionDisplayMode);
            completed(true);
        }

        public override void Apply(Action<bool> completed)
        {
            // Values are stored as enum names, which is the form Load reads back.
            AppSettings.Current.ImpositionPropsSettingMode = this.ImpositionPropsSettingMode.ToString();
            AppSettings.Current.ImpositionDisplayMode = this.ImpositionDisplayMode.ToString();
            completed(true);
        }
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

        /// <summary>縮小率</summary>
        public int ReduceRatio
        {
            // There is no range check here, so any int is stored, including zero and negative
            // values. The default is 20.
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
    }
}
