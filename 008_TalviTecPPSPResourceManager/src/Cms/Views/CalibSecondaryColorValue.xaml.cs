/*
 * Shows three secondary-colour values, H, M and S, each supplied through its own string dependency
 * property so that XAML or a view model can bind to it. Each property's change callback copies the
 * new value into the Text of the matching SecondaryH, SecondaryM or SecondaryS element. The
 * properties have no default, so they start as null. Until a first non-null value arrives, no
 * callback runs and the elements keep the text given in markup.
 */
using System.Windows;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class CalibSecondaryColorValue : UserControl
    {
        /// <summary>
        /// InitializeComponent creates the SecondaryH, SecondaryM and SecondaryS elements that the
        /// change callbacks write to, so it must run before any of these properties is set.
        /// </summary>
        public CalibSecondaryColorValue()
        {
            // Required to initialize variables
            InitializeComponent();
        }

        /// <summary>
        /// The property is registered with a change callback and no default value, so the callback
        /// runs only when the value actually differs from the previous one.
        /// </summary>
        public static readonly DependencyProperty HTextProperty
            = DependencyProperty.Register("HText", typeof(string), typeof(CalibSecondaryColorValue), new PropertyMetadata(new PropertyChangedCallback(OnHTextPropertyChanged)));
        public string HText
        {
            get { return (string)GetValue(HTextProperty); }
            set { SetValue(HTextProperty, value); }
        }

        /// <summary>
        /// Reads the value back through HText rather than from e.NewValue; once the change has been
        /// applied, both hold the same string.
        /// </summary>
        private static void OnHTextPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            CalibSecondaryColorValue ctrl = d as CalibSecondaryColorValue;
            ctrl.SecondaryH.Text = ctrl.HText;
        }

        public static readonly DependencyProperty MTextProperty
            = DependencyProperty.Register("MText", typeof(string), typeof(CalibSecondaryColorValue), new PropertyMetadata(new PropertyChangedCallback(OnMTextPropertyChanged)));
        public string MText
        {
            get { return (string)GetValue(MTextProperty); }
            set { SetValue(MTextProperty, value); }
        }

        /// <summary>
        /// Same pattern as the H callback, targeting SecondaryM.
        /// </summary>
        private static void OnMTextPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            CalibSecondaryColorValue ctrl = d as CalibSecondaryColorValue;
            ctrl.SecondaryM.Text = ctrl.MText;
        }

        public static readonly DependencyProperty STextProperty
            = DependencyProperty.Register("SText", typeof(string), typeof(CalibSecondaryColorValue), new PropertyMetadata(new PropertyChangedCallback(OnSTextPropertyChanged)));
        public string SText
        {
            get { return (string)GetValue(STextProperty); }
            set { SetValue(STextProperty, value); }
        }

        /// <summary>
        /// Same pattern as the H callback, targeting SecondaryS.
        /// </summary>
        private static void OnSTextPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            CalibSecondaryColorValue ctrl = d as CalibSecondaryColorValue;
            ctrl.SecondaryS.Text = ctrl.SText;
        }
    }
}
