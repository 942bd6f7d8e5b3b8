using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// 校正プロパティ画面のViewModel。Load/Apply はモデルへそのまま渡す。
    /// </summary>
    public class CalibrationPropertiesVM : PropsDialogViewModel<CalibrationPropertiesModel>
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="model">校正プロパティのモデル</param>
        public CalibrationPropertiesVM(CalibrationPropertiesModel model)
            : base(model)
        {
        }
    }
}
