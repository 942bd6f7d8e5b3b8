namespace TalviTec.PPSP.Portability.Controls
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using Telerik.Windows.Controls;

    /// <summary>
    /// Adds an InputGestureText dependency property on top of RadMenuItem so markup that sets it
    /// still loads.
    /// </summary>
    public class MenuItem : Telerik.Windows.Controls.RadMenuItem
    {
        public MenuItem()
        {
        }

        /// <summary>
        /// Does nothing; the value is only stored.
        /// </summary>
        private static void OnInputGestureTextPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {

        }

        public static readonly DependencyProperty InputGestureTextProperty =
            DependencyProperty.Register(
                "InputGestureText",
                typeof(String),
                typeof(MenuItem),
                new System.Windows.PropertyMetadata(OnInputGestureTextPropertyChanged));

        public String InputGestureText
        {
            get
            {
                return (String)GetValue(MenuItem.InputGestureTextProperty);
            }
            set
            {
                SetValue(MenuItem.InputGestureTextProperty, value);
            }
        }
    }
}
