/*
 * Opens the save-as (copy) dialog for a density adjustment. The constructor keeps the
 * DensityAdjust_SaveAs_Info and sets the title and a 400 by 250 size. ShowDialog gives that info
 * and the factory to DensityAdjustCopyModel. The view is created only after the model's
 * asynchronous Load succeeds. On failure, opening is cancelled without a message or a log entry.
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// 濃度調整の「名前を付けて保存」(複写) 画面
    /// </summary>
    public class DensityAdjustCopyFactory : DialogFactory<DensityAdjustCopyModel, DensityAdjustCopyVM, DensityAdjustCopyView>
    {
        /// <summary>
        /// Passed unchanged to the model. Because it is readonly, every ShowDialog call on this
        /// factory uses the same info.
        /// </summary>
        private readonly DensityAdjust_SaveAs_Info _info;

        public DensityAdjustCopyFactory(DensityAdjust_SaveAs_Info info)
        {
            _info = info;
            this.Title = ApplicationStrings.densityAdjust_copy_title;
            this.Width = 400;
            this.Height = 250;
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            if (StartOpening())
            {
                return;
            }

            DensityAdjustCopyModel model = new DensityAdjustCopyModel(_info, this);
            model.Load(result =>
            {
                if (result)
                {
                    CreateDialogView(new DensityAdjustCopyVM(model), callerback);
                }
                else
                {
                    CancelOpening();
                }
            });
        }
    }
}
