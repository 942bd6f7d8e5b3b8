/*
 * Exposes a ProgressDialogModel's messages, current value and indeterminate flag for binding. Each
 * setter writes through to the model first and then raises PropertyChanged under the property's
 * own name.
 */
using TalviTec.PPSP.Framework.Models;

namespace TalviTec.PPSP.Framework.ViewModels
{
    public class ProgressDialogViewModel : DefaultDialogViewModel<ProgressDialogModel>
    {
        private ProgressDialogModel _model;

        public ProgressDialogViewModel(ProgressDialogModel model)
            : base(model)
        {
            // This holds the same instance as the base Model, kept here with its concrete type.
            _model = model;
        }

        public string preMessage
        {
            get { return _model.preMessage; }
            set
            {
                _model.preMessage = value;
                // The event name must match the property name exactly, including its lower-case
                // first letter, or bound views will not refresh.
                OnPropertyChanged("preMessage");
            }
        }

        public string postMessage
        {
            get { return _model.postMessage; }
            set
            {
                _model.postMessage = value;
                OnPropertyChanged("postMessage");
            }
        }

        public long CurrentValue
        {
            get { return _model.CurrentValue; }
            set
            {
                _model.CurrentValue = value;
                // The value is passed to the model unchanged; no range is enforced here.
                OnPropertyChanged("CurrentValue");
            }
        }

        public bool IsIndeterminate
        {
            get { return _model.IsIndeterminate; }
            set
            {
                _model.IsIndeterminate = value;
                OnPropertyChanged("IsIndeterminate");
            }
        }
    }
}
