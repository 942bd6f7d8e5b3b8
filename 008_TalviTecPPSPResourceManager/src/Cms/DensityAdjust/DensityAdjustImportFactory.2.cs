/*
 * Opens the density-adjustment import dialog at 800 by 700; the constructor takes no arguments.
 * ShowDialog stops when StartOpening returns true. Otherwise it creates a DensityAdjustImportModel
 * tied to this factory and calls Load. A successful load yields a DensityAdjustImportVM, which is
 * passed with the callback to CreateDialogView. A failed load shows the serviceCall_error message
 * and calls CancelOpening, so no view is created.
 */
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Cms.DensityAdjust.Models;
using TalviTec.PPSP.ResourceManager.Cms.DensityAdjust.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;

namespace TalviTec.PPSP.ResourceManager.Cms.DensityAdjust
{
    /// <summary>
    /// 濃度調整インポートダイアログの呼び出し用Factory 
    /// </summary>
    public class DensityAdjustImportFactory : DialogFactory<DensityAdjustImportModel, DensityAdjustImportVM, DensityAdjustImportView>
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DensityAdjustImportFactory()
        {
            this.Title = ApplicationStrings.densityAdjust_import_tilte;
            this.Width = 800;
            this.Height = 700;
        }

        /// <summary>
        /// ダイアログ表示
        /// </summary>
        public override void ShowDialog(System.Action<string, object> callerback)
        {
            if (this.StartOpening())
            {
                return;
            }
            DensityAdjustImportModel model = new DensityAdjustImportModel(this);

            // The view model is built only inside this callback, after the result of Load is
            // known.
            model.Load(delegate(bool result)
            {
                if (result)
                {
                    DensityAdjustImportVM vm = new DensityAdjustImportVM(model);
                    CreateDialogView(vm, callerback);
                }
                else
                {
                    // エラー発生
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    this.CancelOpening();
                }
            });
        }

        /// <summary>
        /// ダイアログ表示
        /// </summary>
        public override void ShowDialog()
        {
            if (this.StartOpening())
            {
                return;
            }
        }
    }
}
