/*
 * Generic event argument class that carries a single public value of any type.
 */
using System;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition
{
    public class EventArgs<T> : EventArgs
    {
        public T Value;

        public EventArgs(T val)
        {
            this.Value = val;
        }
    }
}
