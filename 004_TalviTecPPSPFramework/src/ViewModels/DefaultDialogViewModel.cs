/*
 * Wraps a DialogModel for dialog views: Modified and Apply are passed straight to the model, Reset
 * resets the model and then reports success, and Cancel only reports success.
 */
using System;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Services;
using System.Windows;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.Framework.ViewModels
{
    public class DefaultDialogViewModel<TModel> : DialogViewModel where TModel : DialogModel
    {
        public DefaultDialogViewModel(TModel model)
        {
            this._model = model;
        }

        private TModel _model;
        public TModel Model
        {
            get { return _model; }
            private set { _model = value; }
        }

        public override bool Modified
        {
            get { return Model.Modified; }
        }

        public override void Apply(Action<bool> completed)
        {
            // Apply completes asynchronously, so completed is called whenever the model reports.
            Model.Apply(completed);
        }

        public override void Reset(Action<bool> completed)
        {
            // The model resets synchronously, so completed is reported straight after.
            Model.Reset();
            if (completed != null)
                completed(true);
        }

        public override void Cancel(Action<bool> completed)
        {
            // Cancel leaves any changes in the model in place; it only calls completed with true.
            completed(true);
        }
    }
}
