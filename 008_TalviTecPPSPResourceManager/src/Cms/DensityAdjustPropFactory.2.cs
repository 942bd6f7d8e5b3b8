/*
 * Builds and opens the density-adjustment properties dialog, either for a new entry or for an
 * existing one. The constructor fixes the title from the page kind and the user's rights, and
 * sizes the window for touch or mouse input. ShowDialog creates the model and loads it; the view
 * model and view are built only after a successful load.
 */
using System;
using TalviTec.PPSP.ResourceManager.Cms.DensityAdjust.Models;
using TalviTec.PPSP.ResourceManager.Cms.DensityAdjust.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.DensityAdjust.Views;
using TalviTec.PPSP.Foundation.SystemState;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    public class DensityAdjustPropFactory : TalviTec.PPSP.Framework.DialogFactory<DensityAdjustPropModel, DensityAdjustPropVM, DensityAdjustPropView>
    {
        private string name = string.Empty;
        private DensityAdjustPropModel.ShowPageKind _pageKind = DensityAdjustPropModel.ShowPageKind.NEW;
        private Models.ColorResourceListItemModel selectedItem;

        public DensityAdjustPropFactory(DensityAdjustPropModel.ShowPageKind _showPageKind, string _name, Models.ColorResourceListItemModel _selectedItem)
        {
            name = _name;
            _pageKind = _showPageKind;
            // Editing without the DensityAdjustManagerView_Edit right opens the same dialog under
            // the reference title.
            if (_pageKind == DensityAdjustPropModel.ShowPageKind.EDIT)
            {
                if (!LogonState.HasAuthority("DensityAdjustManagerView_Edit"))
                {
                    this.Title = ApplicationStrings.densityAdjust_reference_tilte;
                }
                else
                {
                    this.Title = ApplicationStrings.densityAdjust_edit_tilte;
                }
            }
            else
            {
                this.Title = ApplicationStrings.densityAdjust_new_tilte;
            }
            selectedItem = _selectedItem;

            // Touch input gets a wider window, 910 against 755, at the same height of 768.
            if (Framework.SystemConfiguration.Current.PointingDevice == Framework.PointingDeviceType.Touch)
            {
                this.Width = 910;
                this.Height = 768;
            }
            else
            {
                this.Width = 755;
                this.Height = 768;
            }
        }
        public override void ShowDialog(Action<string, object> callerback)
        {
            // If StartOpening returns true, no new model or view is created. A failed load shows a
            // service error and calls CancelOpening to pair with that start.
            if (base.StartOpening())
            {
                return;
            }

            DensityAdjustPropModel model = new DensityAdjustPropModel(_pageKind, name, selectedItem, this);
            model.Load(delegate(bool result)
            {
                if (result)
                {
                    DensityAdjustPropVM viewmodel = new DensityAdjustPropVM(model);
                    this.CreateDialogView(viewmodel, "DensityAdjustPropView", callerback, false);
                }
                else
                {
                    Framework.AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    base.CancelOpening();
                }
            });
        }
    }
}
