/*
 * Builds and shows the resource-copy dialog. The constructor sets OK/Cancel buttons and a size
 * that depends on the configured pointing device. The two-argument ShowDialog sets the title and
 * asks the model to load, and only a successful load leads to a view model and a dialog view. A
 * failed load shows the "serviceCall_error" message instead, and the inherited parameterless
 * ShowDialog cannot be used.
 */
using System;
using System.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Common.ViewModels;
using TalviTec.PPSP.ResourceManager.Common.Views;

namespace TalviTec.PPSP.ResourceManager.Common
{
    public class ResourceCopyFactory : DialogFactory<ResourceCopyModel, ResourceCopyViewModel, ResourceCopyView>
    {
        public ResourceCopyFactory()
        {
            // The dialog shows OK and Cancel.
            this.Buttons = (int)DialogViewButtons.OKCancel;
            // The touch panel gets a smaller 500x500 dialog; other pointing devices get
            // 800x600.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                this.Width = 500;
                this.Height = 500;
            }
            else
            {
                this.Width = 800;
                this.Height = 600;
            }
        }

        /// <summary>
        /// Always throws, so callers must use the overload that takes a title and a model.
        /// </summary>
        public override void ShowDialog()
        {
            throw new NotImplementedException("Not Supported ");
        }

        public void ShowDialog(string title, ResourceCopyModel model)
        {
            this.Title = title;

            // The view is created only inside the load callback, so nothing is shown until the
            // model reports its result, and the model is loaded before the view model wraps it.
            model.Load((result =>
            {
                if (result)
                {
                    var viewModel = new ResourceCopyViewModel(model);
                    CreateDialogView(viewModel);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                }

            }));
        }
    }
}
