using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Cms.DensityAdjust.Models;
using System;
using TalviTec.PPSP.ResourceManager.Cms.DensityAdjust.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using System.Windows;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.ResourceManager.Cms.DensityAdjust
{
    /// <summary>
    /// Opens the density adjustment import dialog only after its model has loaded.
    /// </summary>
    public class DensityAdjustImportFactory : DialogFactory<DensityAdjustImportModel, DensityAdjustImportVM, DensityAdjustImportView>
    {
        public DensityAdjustImportFactory()
        {
            Title = ApplicationStrings.densityAdjust_import_tilte;
            Width = 800d;
            Height = 700d;
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            // StartOpening returning true means no dialog is opened; on load failure CancelOpening
            // must run so a later attempt can open again.
            if (StartOpening())
            {
                return;
            }

            DensityAdjustImportModel model = new DensityAdjustImportModel(this);

            model.Load(result =>
            {
                if (result)
                {
                    DensityAdjustImportVM vm = new DensityAdjustImportVM(model);

                    CreateDialogView(vm, callerback);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    CancelOpening();
                }
            });
        }

        /// <summary>
        /// This overload stops after StartOpening and never builds a view.
        /// </summary>
        public override void ShowDialog()
        {
            if (StartOpening())
            {
                return;
            }
        }
    }
}
