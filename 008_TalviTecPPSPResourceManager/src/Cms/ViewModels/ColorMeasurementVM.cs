/*
 * Gives the colour measurement dialog its view model and adds nothing beyond passing
 * ColorMeasurementModel to the base.
 */
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// 測色画面の ViewModel（測色と結果は ColorMeasurementModel が持つ）
    /// </summary>
    public class ColorMeasurementVM : PropsDialogViewModel<ColorMeasurementModel>
    {
        public ColorMeasurementVM(ColorMeasurementModel model)
            : base(model)
        {
        }
    }
}
