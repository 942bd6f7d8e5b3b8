/*
 * Holds one named value and raises OnSubjectStateChanged with the old and new value whenever
 * Update replaces it. SetDefault replaces the value without any notification, and NotifyDefault
 * re-announces the current value as both old and new. Subscribers tell subjects apart by
 * SubjectName, which is copied from Name at the moment of each notification.
 */
using System;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition
{
    public abstract class SubjectBase<T> : NotificationObject
    {
        public T Subject { get; private set; }
        public string Name { get; protected set; }

        public void SetDefault(T defaultValue)
        {
            Subject = defaultValue;
        }

        public void Update(T newValue)
        {
            var oldValue = Subject;
            // The event is raised even when newValue equals the current value; no comparison is
            // made.
            Subject = newValue;

            NotifyChange(Name, oldValue, newValue);
        }

        /// <summary>
        /// Starting with an empty handler keeps the event non-null, so NotifyChange can invoke it
        /// without a null check.
        /// </summary>
        public event EventHandler<SubjectStateChangeEventArgs<T>> OnSubjectStateChanged = (a, b) => { };

        /// <summary>
        /// 強制的に値の変更通知してしまうが、そのまま指定した値を強制的に入れるのは行わない。
        /// </summary>
        public void NotifyDefault()
        {
            NotifyChange(Name, Subject, Subject);
        }

        private void NotifyChange(string name, T oldValue, T newValue)
        {
            this.OnSubjectStateChanged(this, new SubjectStateChangeEventArgs<T>
            {
                SubjectName = name,
                OldValue = oldValue,
                NewValue = newValue
            });
        }
    }

    public class SubjectStateChangeEventArgs<T> : EventArgs
    {
        public string SubjectName { get; set; }
        public T OldValue { get; set; }
        public T NewValue { get; set; }
    }
}
