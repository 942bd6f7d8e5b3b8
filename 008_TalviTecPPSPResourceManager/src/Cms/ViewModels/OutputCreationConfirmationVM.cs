/*
 * Binds the output profile creation confirmation screen to its model; the constructor only hands
 * the model to the base class.
 */
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// 出力プロファイル作成：設定確認画面の ViewModel（値と適用は OutputCreationConfirmationModel が持つ）
    /// </summary>
    public class OutputCreationConfirmationVM : PropsDialogViewModel<OutputCreationConfirmationModel>
    {
        public OutputCreationConfirmationVM(OutputCreationConfirmationModel model)
            : base(model)
        {
        }
    }
}
