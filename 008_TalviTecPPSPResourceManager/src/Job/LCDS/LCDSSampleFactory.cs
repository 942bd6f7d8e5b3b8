/*
 * Builds and opens the sample dialog for one LCDS list item. The constructor fixes the dialog
 * width from the pointing device and the title from the item's file type. ShowDialog then creates
 * the model and view model, loads the model, and creates the view only after a successful load. A
 * failed load cancels the opening instead of showing the dialog.
 */
using System.Windows;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;

namespace TalviTec.PPSP.ResourceManager.Job.LCDS
{
    class LCDSSampleFactory : DialogFactory<LCDSSampleModel, LCDSSampleVM, LCDSSampleView>
    {
        private LCDSListItemModel.FILETYPE _fileType;
        private LCDSListItemModel item;

        public LCDSSampleFactory(LCDSListItemModel _item)
        {
            item = _item;
            _fileType = item.FileType;

            // Touch devices get an 800-wide dialog; every other pointing device gets 500.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                Width = 800;
            }
            else
            {
                Width = 500;
            }

            // There is no default branch, so a file type other than these four leaves Title as the
            // base class set it.
            switch (_fileType)
            {
                case LCDSListItemModel.FILETYPE.FNT:
                    Title = ApplicationStrings.LCDS_Sample_FNT_title; break;
                case LCDSListItemModel.FILETYPE.FRM:
                    Title = ApplicationStrings.LCDS_Sample_FRM_title; break;
                case LCDSListItemModel.FILETYPE.IMG:
                    Title = ApplicationStrings.LCDS_Sapmle_IMG_title; break;
                case LCDSListItemModel.FILETYPE.LGO:
                    Title = ApplicationStrings.LCDS_Sample_LGO_title; break;
            }
        }

        public override void ShowDialog()
        {
            // A true result from StartOpening ends the call before any model is created.
            if (StartOpening()) return;

            var model = new LCDSSampleModel();
            var vm = new LCDSSampleVM(model, item);

            // The view is created with vm only when the load reports success. Otherwise
            // CancelOpening undoes the StartOpening above.
            model.Load(result =>
            {
                if (result)
                {
                    CreateDialogView(vm);
                }
                else
                {
                    CancelOpening();
                }
            });
        }
    }
}
