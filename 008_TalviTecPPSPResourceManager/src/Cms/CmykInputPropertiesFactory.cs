using System;
using Microsoft.Win32;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Framework.Models;
using System.Linq;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// Cmyk input properties factory.
    /// </summary>
    public class CmykInputPropertiesFactory : DialogFactory<CmykInputPropertiesModel, CmykInputPropertiesVM, CmykInputPropertiesView>
    {
        private ProFileItemModel _selectedItem;

        /// <summary>
        /// Cmyk input properties factory.
        /// </summary>
        public CmykInputPropertiesFactory(ProFileItemModel selectedItem)
        {
            _selectedItem = selectedItem;
            this.Title = ApplicationStrings.cmykInputProperties_title;
            // Touch sizes differ by profile type: ICC profiles show fewer fields and so get the
            // shorter window. Other pointing devices keep the base size.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                // _selectedItem must not be null here when a touch device is used, or reading Type
                // throws.
                if (CmykProfileType.ICC.ToString().Equals(_selectedItem.Type))
                {
                    this.Width = 680d;
                    this.Height = 337d;
                }
                else
                {
                    this.Width = 680d;
                    this.Height = 612d;
                }
            }
            this.Buttons = (int)DialogViewButtons.OK | (int)DialogViewButtons.Cancel;
        }

        /// <summary>
        /// Show dialog
        /// </summary>
        public override void ShowDialog(Action<string, Object> callerback)
        {
            if (StartOpening())
            {
                return;
            }
            var model = new CmykInputPropertiesModel(this);
            // Set before Load so loading reads the profile being edited.
            model.SelectedItem = _selectedItem;
            model.Load((result) =>
            {
                if (result)
                {
                    var pm = new CmykInputPropertiesVM(model);
                    this.CreateDialogView(pm, "CmykInputPropertiesSubView", callerback, false);
                }
                else
                {
                    Logger.Error("Get Cmyk input properties failed by Other from {0}", result);
                    // Releases the opening flag so the dialog can be tried again.
                    this.CancelOpening();
                }
            });
        }

        public override void ShowDialog()
        {
            if (this.StartOpening())
            {
                return;
            }
        }
    }
}
