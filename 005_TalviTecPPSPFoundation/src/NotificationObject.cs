/*
 * Base class that raises PropertyChanged for a given property name on behalf of subclasses.
 * Copying the event to a local first keeps a handler removed concurrently from causing a null
 * call.
 */
using System.ComponentModel;

namespace TalviTec.PPSP.Foundation
{
    public abstract class NotificationObject : INotifyPropertyChanged
    {
        #region INotifyPropertyChanged 実装

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handlers = PropertyChanged;

            if (handlers != null)
            {
                handlers(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
