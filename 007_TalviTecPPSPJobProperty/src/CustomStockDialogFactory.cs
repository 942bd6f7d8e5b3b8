/*
 * Opens the custom stock dialog for one paper tray. The factory stores the tray and a source
 * model, builds a CustomStockModel from both on each callback-based ShowDialog call, and loads it
 * asynchronously. When Load finishes, the model is wrapped in a CustomStockVM and the dialog view
 * is created with the caller's action.
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.JobProperty.Views;

namespace TalviTec.PPSP.JobProperty
{
    public class CustomStockDialogFactory : DialogFactory<CustomStockModel, CustomStockVM, CustomStockView>
    {
        #region Instance Fields
        /// <summary>
        /// The tray that is handed to every CustomStockModel this factory creates.
        /// </summary>
        private PaperTrayEnum _param;
        /// <summary>
        /// The source model that is handed to CustomStockModel with the tray.
        /// </summary>
        private ICustomStockModel _sourceModel = null;
        #endregion

        #region Constructors
        public CustomStockDialogFactory(PaperTrayEnum param,
                                        ICustomStockModel model)
            : base()
        {
            this._param = param;
            this._sourceModel = model;
            base.Width = 600;
            base.Title = TalviTec.PPSP.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.CustomStockDialog_title;
        }
        #endregion

        #region Other
        /// <summary>
        /// コールバックなしでのダイアログ表示はサポートされません。
        /// </summary>
        public override void ShowDialog()
        {
            throw new System.NotSupportedException();
        }

        public override void ShowDialog(Action<string,object> action)
        {
            // When StartOpening returns true, the method returns before any model is built.
            if (base.StartOpening())
            {
                return;
            }
            var model = new CustomStockModel(this._param, this._sourceModel);

            model.Load((result) =>
            {
                // The Load result is not checked here, so the view model and dialog are created
                // whatever value Load passes in.
                var vm = new CustomStockVM(model);
                base.CreateDialogView(vm, action);
            });
        }
        #endregion
    }
}
