/*
 * Binds the output profile creation screen to OutputCreationModel; the constructor only passes the
 * model to the base class.
 */
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// 出力プロファイル作成画面の ViewModel（値・ボタン状態と適用は OutputCreationModel が持つ）
    /// </summary>
    public class OutputCreationVM : PropsDialogViewModel<OutputCreationModel>
    {
        public OutputCreationVM(OutputCreationModel model)
            : base(model)
        {
        }
    }
}
