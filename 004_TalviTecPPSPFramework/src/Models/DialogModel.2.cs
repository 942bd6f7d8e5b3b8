/*
 * Base for dialog models, whose Load and Apply report completion through a boolean callback;
 * subclasses define Modified and Reset.
 */
using TalviTec.PPSP.Foundation;
using System;
namespace TalviTec.PPSP.Framework.Models
{
    public abstract class DialogModel : NotificationObject
    {
        public abstract bool Modified { get; }
        public abstract void Reset();
        public abstract void Load(Action<bool> completed);
        public abstract void Apply(Action<bool> completed);
    }
}
