/*
 * Opens the CMYK input profile properties dialog for one profile entry with OK and Cancel buttons.
 * On a touch pointing device the size is chosen from the profile type: an entry whose Type equals
 * the ICC enum name gets 680 by 337, and any other type gets 680 by 612. Elsewhere the base
 * factory's size is kept. ShowDialog loads a model for the entry asynchronously and creates the
 * view model and the sub view on success; a failed load is logged and the opening is cancelled.
 */
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using System;
using System.Linq;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    public class CmykInputPropertiesFactory : DialogFactory<CmykInputPropertiesModel, CmykInputPropertiesVM, CmykInputPropertiesView>
    {
        private ProFileItemModel _selectedItem;

        public CmykInputPropertiesFactory(ProFileItemModel selectedItem)
        {
            _selectedItem = selectedItem;
            Title = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.cmykInputProperties_title;
            // On touch, selectedItem must not be null, because its Type is read here.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                if (CmykProfileType.ICC.ToString().Equals(_selectedItem.Type))
                {
                    Width = 680;
                    Height = 337;
                }
                else
                {
                    Width = 680;
                    Height = 612;
                }
            }
            Buttons = ButtonType.OK | ButtonType.Cancel;
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            if (this.StartOpening())
            {
                return;
            }
            var model = new CmykInputPropertiesModel(this);
            model.SelectedItem = this._selectedItem;
            model.Load(result =>
            {
                if (result)
                {
                    var viewModel = new CmykInputPropertiesVM(model);

                    this.CreateDialogView(viewModel, "CmykInputPropertiesSubView", callerback, false);
                }
                else
                {
                    // The result is always false here; it is only written into the log text.
                    Logger.Error("Get Cmyk input properties failed by Other from {0}", result);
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
