using System.Windows.Controls;
using System.Windows;
using TalviTec.PPSP.Foundation;
using System.ComponentModel;
using System.Windows.Media;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Portability.Helper;


namespace TalviTec.PPSP.Controls
{
    /// <summary>
    /// Stack panel that collapses when it has zero size while logged on and becomes visible again
    /// on any logon state change while logged off.
    /// </summary>
    public class CommandStackPanel : StackPanel
    {
        private bool _init = false;

        public CommandStackPanel()
            : base()
        {
            this.SizeChanged += (sender, e) =>
                {
                    if (!SystemState.LogonState.IsLogon)
                    {
                        return;
                    }

                    if (0 == this.ActualWidth || 0 == this.ActualHeight)
                    {
                        this.Visibility = Visibility.Collapsed;
                    }
                    else
                    {
                        this.Visibility = Visibility.Visible;
                    }

                    // The unsubscribe is hooked up once, to the first enclosing ChildWindow found.
                    // Outside a ChildWindow it is retried on every size change and the
                    // subscription is never removed.
                    if (_init == false)
                    {
                        var window = Portability.Helper.VisualTreeHelper.FindParent<ChildWindow>(this);

                        if (window != null)
                        {
                            window.Closed += (__s, __e) =>
                                {
                                    SystemState.LogonState.PropertyChanged -= LogonState_PropertyChanged;
                                };

                            _init = true;
                        }
                    }
                };

            // Subscribes to the static logon state, which holds this panel alive until the window
            // closes.
            SystemState.LogonState.PropertyChanged += LogonState_PropertyChanged;
        }

        private void LogonState_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!SystemState.LogonState.IsLogon)
            {
                this.Visibility = Visibility.Visible;
            }
        }
    }
}
