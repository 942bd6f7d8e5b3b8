/*
 * Binds the chart printing screen to OutputPrintChartModel, adding nothing beyond a constructor
 * that hands the model to the base.
 */
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// 出力プロファイル：チャート印刷画面の ViewModel（値と適用は OutputPrintChartModel が持つ）
    /// </summary>
    public class OutputPrintChartVM : PropsDialogViewModel<OutputPrintChartModel>
    {
        public OutputPrintChartVM(OutputPrintChartModel model)
            : base(model)
        {
        }
    }
}
