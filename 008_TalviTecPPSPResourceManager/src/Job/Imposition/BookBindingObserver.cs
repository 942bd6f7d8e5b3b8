/*
 * Holds the current book binding method and tells listeners when it changes. SetDefaultMethod
 * stores a loaded value without notifying anyone. SetMethod stores the new value and raises
 * OnBindingMethodChanged with the previous and new methods, even when the two are equal. The event
 * starts with an empty handler, so raising it needs no null check.
 */
using System;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition
{
    /// <summary>
    /// 製本方法の変更を通知するクラスです。
    /// </summary>
    public class BookBindingObserver : TalviTec.PPSP.Foundation.NotificationObject
    {
        /// <summary>
        /// 現在の製本方法を参照します。
        /// </summary>
        public BookBindingEnum.Method BindingMethod { get; private set; }

        public event EventHandler<BindingMethodChangedEventArgs> OnBindingMethodChanged = (a, b) => { };

        /// <summary>
        /// 読み込んだ設定の製本方法を、通知せずに設定します。
        /// </summary>
        public void SetDefaultMethod(BookBindingEnum.Method method)
        {
            BindingMethod = method;
        }

        /// <summary>
        /// 製本方法を変更し、変更を通知します。
        /// </summary>
        public void SetMethod(BookBindingEnum.Method method)
        {
            // The old value is read before the assignment so the event arguments can carry both
            // methods.
            var prev = BindingMethod;
            BindingMethod = method;
            OnBindingMethodChanged(this, new BindingMethodChangedEventArgs(prev, method));
        }
    }

    public class BindingMethodChangedEventArgs : EventArgs
    {
        public BindingMethodChangedEventArgs(BookBindingEnum.Method prevMethod, BookBindingEnum.Method nextMethod)
        {
            PrevMethod = prevMethod;
            NextMethod = nextMethod;
        }

        public BookBindingEnum.Method PrevMethod { get; private set; }
        public BookBindingEnum.Method NextMethod { get; private set; }
    }
}
