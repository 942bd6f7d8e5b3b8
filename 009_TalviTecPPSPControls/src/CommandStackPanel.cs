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
                    // Outside a ChildWindow it is retried on every size change; the
                    // subscription is also removed whenever the panel is unloaded.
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

            // Subscribes to the static logon state while the panel is loaded; it is released on
            // unload and taken up again on load.
            SystemState.LogonState.PropertyChanged += LogonState_PropertyChanged;

            this.Unloaded += (sender, e) =>
                {
                    SystemState.LogonState.PropertyChanged -= LogonState_PropertyChanged;
                };

            this.Loaded += (sender, e) =>
                {
                    SystemState.LogonState.PropertyChanged -= LogonState_PropertyChanged;
                    SystemState.LogonState.PropertyChanged += LogonState_PropertyChanged;
                    LogonState_PropertyChanged(this, null);
                };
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
