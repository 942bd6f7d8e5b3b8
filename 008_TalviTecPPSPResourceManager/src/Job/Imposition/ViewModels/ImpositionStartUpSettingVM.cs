using System.Collections.Generic;
using System.Windows;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Models;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels
{
    /// <summary>
    /// PRD 4.9.6.4　割付スタートアップ登録画面
    /// </summary>
    public class ImpositionStartUpSettingVM : PropsDialogViewModel<ImpositionStartUpSettingModel>
    {
        public ImpositionStartUpSettingVM(ImpositionStartUpSettingModel model) : base(model) { }

        #region variates for view

        /// <summary>
        /// 表示モード表示・非表示用の変数
        /// </summary>
        public Visibility DisplayModeVisiblity { get; set; }

        /// <summary>
        /// 印刷設定
        /// </summary>
        public PROPS_SETTING_MODE ImpositionPropsSettingMode
        {
            // The getter and setter pass straight through to the model with no change notification
            // raised here, so a bound view will not see updates made to the model from elsewhere.
            get { return Model.ImpositionPropsSettingMode; }
            set { Model.ImpositionPropsSettingMode = value; }
        }

        /// <summary>
        /// 表示モード
        /// </summary>
        public DISPLAY_MODE ImpositionDisplayMode
        {
            get { return Model.ImpositionDisplayMode; }
            set { Model.ImpositionDisplayMode = value; }
        }

        /// <summary>
        /// 印刷設定の辞書
        /// </summary>
        public IDictionary<PROPS_SETTING_MODE, string> PropsSettingModeDict
        {
            get { return Model.PropsSettingModeDict; }
        }

        /// <summary>
        /// 表示モードの辞書
        /// </summary>
        public IDictionary<DISPLAY_MODE, string> DisplayModeDict
        {
            get { return Model.DisplayModeDict; }
        }

        /// <summary>
        /// 用紙情報
        /// </summary>
        public bool ImpositionShowPageSize
        {
            get { return Model.ImpositionShowPageSize; }
            set { Model.ImpositionShowPageSize = value; }
        }

        /// <summary>
        /// 縮尺率[%]
        /// </summary>
        public int ReduceRatio
        {
            // The value passes through unchecked; any range limit on the ratio must be enforced by
            // the model or the view.
            get { return Model.ReduceRatio; }
            set { Model.ReduceRatio = value;}
        }

        /// <summary>
        /// 補正画像品質へのリスト
        /// </summary>
        public IDictionary<string, InterpolationMode> InterpolationModeDict
        {
            // Unlike the other members, this reads a static dictionary on the model type, so the
            // list is shared by all instances rather than taken from this model.
            get { return ImpositionStartUpSettingModel.InterpolationModeDict; }
        }

        /// <summary>
        /// 補正画像品質
        /// </summary>
        public InterpolationMode InterpolationMode
        {
            get { return Model.InterpolationMode;}
            set { Model.InterpolationMode = value; }
        }

        #endregion
    }
}
