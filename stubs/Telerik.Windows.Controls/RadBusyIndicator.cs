// Stand-in for Telerik UI for WPF: a busy indicator that shows a wait cursor and takes no input
// while IsBusy is true.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Telerik.Windows.Controls
{
    public class RadBusyIndicator : ContentControl
    {
        public static readonly DependencyProperty IsBusyProperty =
            DependencyProperty.Register("IsBusy", typeof(bool), typeof(RadBusyIndicator),
                new PropertyMetadata(false, (d, e) => ((RadBusyIndicator)d).OnIsBusyChanged(e)));

        public bool IsBusy
        {
            get { return (bool)GetValue(IsBusyProperty); }
            set { SetValue(IsBusyProperty, value); }
        }

        // How long the busy state lasts before it shows; this stand-in shows it at once and only holds the value.
        public static readonly DependencyProperty DisplayAfterProperty =
            DependencyProperty.Register("DisplayAfter", typeof(TimeSpan), typeof(RadBusyIndicator), new PropertyMetadata(TimeSpan.Zero));

        public TimeSpan DisplayAfter
        {
            get { return (TimeSpan)GetValue(DisplayAfterProperty); }
            set { SetValue(DisplayAfterProperty, value); }
        }

        protected virtual void OnIsBusyChanged(DependencyPropertyChangedEventArgs e)
        {
            bool busy = (bool)e.NewValue;
            IsHitTestVisible = !busy;
            Cursor = busy ? Cursors.Wait : null;
        }
    }
}
