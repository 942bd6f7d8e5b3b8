/*
 * Builds and opens the colour replacement definition dialog in add or edit mode. The constructor
 * sets the title for the mode and a fixed 860 by 360 size. ShowDialog passes the mode and the
 * source entry to a new model, loads it asynchronously, and on success creates the view model and
 * the view, handing over the caller's callback. That callback is the one ColorReplacePropVM's New
 * and Edit receive as (result, dict). On a failed load the user sees a service call error and the
 * opening is cancelled.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using System;
using System.Windows;
namespace TalviTec.PPSP.ResourceManager.Cms
{
    public class ColorReplacePropDefinitionFactory : DialogFactory<ColorReplacePropDefinitionModel, ColorReplacePropDefinitionVM, ColorReplacePropDefinitionView>
    {
        private const int WIDTH = 860;
        private const int HEIGHT = 360;
        private bool _isEdit;
        private ColorReplacementListItemModel _selectedItem;
        /// <summary>
        /// selectedItem must be a ColorReplacementListItemModel or null; any other ItemModel throws
        /// on the cast. Null leaves no source entry, as in add mode.
        /// </summary>
        public ColorReplacePropDefinitionFactory(bool IsEdit, ItemModel selectedItem)
        {
            _isEdit = IsEdit;
            if (selectedItem != null)
            {
                _selectedItem = (ColorReplacementListItemModel)selectedItem;
            }
            if (!IsEdit)
            {
                Title = string.Format(Foundation.Resources.Messages.ApplicationStrings.colorReplacePropDefinition_title);
            }
            else
            {
                Title = string.Format(Foundation.Resources.Messages.ApplicationStrings.colorReplacePropDefinitionEdit_title);
            }
            Width = WIDTH;
            Height = HEIGHT;
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            // When StartOpening reports true, nothing is built or shown.
            if (this.StartOpening())
            {
                return;
            }
            var model = new ColorReplacePropDefinitionModel(this);
            model.IsEdit = _isEdit;
            model.SelectedItem = this._selectedItem;
            // The mode and the source entry are set on the model before Load, so they are in place
            // by the time the view model is built.
            model.Load(result =>
            {
                if (result)
                {
                    var viewModel = new ColorReplacePropDefinitionVM(model);
                    this.CreateDialogView(viewModel, "ColorReplacePropDefinitionView", callerback);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null,MessageIndex.serviceCall_error);
                    this.CancelOpening();
                }
            });
        }

        /// <summary>
        /// Only calls StartOpening; no model or view is created on this path.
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
