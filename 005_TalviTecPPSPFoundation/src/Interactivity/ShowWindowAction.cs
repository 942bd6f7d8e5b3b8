/*
 * Trigger action that shows the ChildWindow carried as the context of an
 * InteractionRequestEventArgs, then runs the request's callback once that window closes.
 */
using System.Windows;
using System.Windows.Interactivity;
using TalviTec.PPSP.Portability.Controls;

namespace TalviTec.PPSP.Foundation.Interactivity
{
    public class ShowWindowAction : TriggerAction<DependencyObject>
    {
        protected override void Invoke(object context)
        {
            var args = context as InteractionRequestEventArgs;
            var window = args.Context as ChildWindow;
            window.Show(false, null);
            window.Closed += (sender, evt) => args.Callback();
        }
    }

}
