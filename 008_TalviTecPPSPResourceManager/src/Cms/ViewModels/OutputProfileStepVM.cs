/*
 * Wraps OutputProfileStepModel for the step screen and adds a close method with the (object,
 * EventArgs) event-handler signature. The method ignores both arguments and passes the model's own
 * ProFileName to the model's close method.
 */
using System;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// 出力プロファイル作成：手順画面の ViewModel（値と適用は OutputProfileStepModel が持つ）
    /// </summary>
    public class OutputProfileStepVM : PropsDialogViewModel<OutputProfileStepModel>
    {
        public OutputProfileStepVM(OutputProfileStepModel model)
            : base(model)
        {
        }

        /// <summary>
        /// 画面を閉じるとき：手順の設定を消し、作成したプロファイル名を呼び出し元へ返す
        /// </summary>
        public void OutputProfileStepClose(object sender, EventArgs e)
        {
            Model.OutputProfileStepClose(Model.ProFileName);
        }
    }
}
