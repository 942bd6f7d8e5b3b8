using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Markup;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.Globalization;

namespace TalviTec.PPSP.Portability.Controls
{
    /// <summary>
    /// Spin box. Value itself is never forced into range. Only the displayed text is clamped to
    /// Minimum..Maximum and formatted with DecimalPlaces digits, and a committed text becomes the
    /// new Value.
    /// </summary>
    [TemplatePart(Name = "valueTextBox", Type = typeof(TextBox))]
    [TemplatePart(Name = "upButton", Type = typeof(ButtonBase))]
    [TemplatePart(Name = "downButton", Type = typeof(ButtonBase))]
    public class NumericUpDown : Control, INotifyPropertyChanged
    {
        public event RoutedPropertyChangedEventHandler<double> ValueChanged;
        public static readonly DependencyProperty CanChangeDefaultValueProperty = DependencyProperty.Register("CanChangeDefaultValue", typeof(bool), typeof(NumericUpDown), new PropertyMetadata(false));
        public static readonly DependencyProperty ButtonWidthProperty = DependencyProperty.Register("ButtonWidth", typeof(double), typeof(NumericUpDown), new PropertyMetadata((DependencyObject d, DependencyPropertyChangedEventArgs e) => { }));
        /// <summary>
        /// The coerce callback returns the value unchanged. When ShowSoftKeyboard is set, it only
        /// refreshes the text.
        /// </summary>
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(double), typeof(NumericUpDown), new FrameworkPropertyMetadata((DependencyObject d, DependencyPropertyChangedEventArgs e) => { (d as NumericUpDown).OnValueChanged(e); }, OnCoerceValue));
        public static readonly DependencyProperty IncrementProperty = DependencyProperty.Register("Increment", typeof(double), typeof(NumericUpDown), new PropertyMetadata(1.0, (DependencyObject d, DependencyPropertyChangedEventArgs e) => { }));
        public static readonly DependencyProperty MaximumProperty = DependencyProperty.Register("Maximum", typeof(double), typeof(NumericUpDown), new PropertyMetadata(100.0, (DependencyObject d, DependencyPropertyChangedEventArgs e) => { (d as NumericUpDown).MaximumPropertyChange(e); }));
        public static readonly DependencyProperty MinimumProperty = DependencyProperty.Register("Minimum", typeof(double), typeof(NumericUpDown), new PropertyMetadata(0.0, (DependencyObject d, DependencyPropertyChangedEventArgs e) => { (d as NumericUpDown).MinimumPropertyChange(e); }));
        /// <summary>
        /// Registered as "DecimalPlaces" to match the DecimalPlaces property.
        /// </summary>
        public static readonly DependencyProperty DoublePlacesProperty = DependencyProperty.Register("DecimalPlaces", typeof(int), typeof(NumericUpDown), new PropertyMetadata(2, (DependencyObject d, DependencyPropertyChangedEventArgs e) => { }));
        public static readonly DependencyProperty DefaultValueProperty = DependencyProperty.Register("DefaultValue", typeof(double), typeof(NumericUpDown), new PropertyMetadata(0.0, (DependencyObject d, DependencyPropertyChangedEventArgs e) => { }));

        public bool CanChangeDefaultValue
        {
            set { this.SetValue(CanChangeDefaultValueProperty, value); }
            get { return (bool)GetValue(CanChangeDefaultValueProperty); }
        }

        public double ButtonWidth
        {
            get { return (double)GetValue(ButtonWidthProperty); }
            set { SetValue(ButtonWidthProperty, value); }
        }

        protected static object OnCoerceValue(DependencyObject d, object baseValue)
        {
            if ((d as NumericUpDown).ShowSoftKeyboard)
                (d as NumericUpDown).CompensateText((double)baseValue);
            return baseValue;
        }

        public double Value
        {
            get { return (double)this.GetValue(ValueProperty); }
            set { this.SetValue(ValueProperty, value); }
        }

        public double Increment
        {
            get { return (double)this.GetValue(IncrementProperty); }
            set { this.SetValue(IncrementProperty, value); }
        }

        public double Maximum
        {
            get { return (double)this.GetValue(MaximumProperty); }
            set { this.SetValue(MaximumProperty, value); }
        }

        public double Minimum
        {
            get { return (double)this.GetValue(MinimumProperty); }
            set { this.SetValue(MinimumProperty, value); }
        }

        public int DecimalPlaces
        {
            get { return (int)this.GetValue(DoublePlacesProperty); }
            set { this.SetValue(DoublePlacesProperty, value); }
        }

        /// <summary>
        /// The text box gets Width minus ButtonWidth, e.g. 100 - 24 = 76. This happens only for
        /// assignments through this property, and only after the template has supplied the text
        /// box.
        /// </summary>
        public new double Width
        {
            get { return base.Width; }
            set
            {
                if (valueTextBox != null)
                    valueTextBox.Width = value - ButtonWidth;
                base.Width = value;
            }
        }

        public double DefaultValue
        {
            set { SetValue(DefaultValueProperty, value); }
            get { return (double)GetValue(DefaultValueProperty); }
        }

        /// <summary>
        /// The text and button states are refreshed before ValueChanged and PropertyChanged fire,
        /// so handlers see the new text.
        /// </summary>
        protected virtual void OnValueChanged(DependencyPropertyChangedEventArgs e)
        {
            double oldValue = (double)e.OldValue;
            CompensateText((double)e.NewValue);
            EnableControls();
            if (ValueChanged != null)
            {
                ValueChanged(this, new RoutedPropertyChangedEventArgs<double>(oldValue, Value));
            }

            OnPropertyChanged(new PropertyChangedEventArgs("Value"));
        }

        /// <summary>
        /// A new limit re-clamps the displayed text but leaves Value as it is.
        /// </summary>
        protected virtual void MaximumPropertyChange(DependencyPropertyChangedEventArgs e)
        {
            CompensateText(Value);
            EnableControls();
        }

        protected virtual void MinimumPropertyChange(DependencyPropertyChangedEventArgs e)
        {
            CompensateText(Value);
            EnableControls();
        }

        /// <summary>
        /// These are local values, so they take precedence over setters in the default style.
        /// </summary>
        public NumericUpDown()
        {
            this.Loaded += NumericUpDown_Loaded;
            this.DefaultStyleKey = typeof(NumericUpDown);
            this.Height = 26;
            ButtonWidth = 24;
        }

        private ButtonBase upButton;
        private ButtonBase downButton;
        private TextBox valueTextBox;
        /// <summary>
        /// All three parts are required. The casts and handler hookups below assume each part
        /// exists with its declared type.
        /// </summary>
        public override void OnApplyTemplate()
        {

            base.OnApplyTemplate();
            upButton = (ButtonBase)this.GetTemplateChild("upButton");
            downButton = (ButtonBase)this.GetTemplateChild("downButton");
            valueTextBox = (TextBox)this.GetTemplateChild("valueTextBox");

            upButton.Click += delegate(Object s, RoutedEventArgs e)
            {
                IncrementValue();
            };
            downButton.Click += delegate(Object s, RoutedEventArgs e)
            {
                DecrementValue();
            };
            valueTextBox.TextChanged += valueTextBox_TextChanged;
            valueTextBox.IsKeyboardFocusedChanged += valueTextBox_IsKeyboardFocusChanged;
            valueTextBox.GotFocus += valueTextBox_GotFocus;
            valueTextBox.PreviewKeyDown += valueTextBox_PreviewKeyDown;

            // Tab moves to the text box only, not to the spin buttons.
            upButton.IsTabStop = false;
            downButton.IsTabStop = false;

            valueTextBox.SetValue(InputMethod.IsInputMethodEnabledProperty, false);

            CompensateText(Value);
            EnableControls();            
        }

        /// <summary>
        /// The arrow-key step is Increment times 10 to the power Mt. No modifier gives x1, Shift
        /// x10, Shift+Ctrl x100 and Shift+Ctrl+Alt x1000. Alt without Shift stays at x1.
        /// </summary>
        void valueTextBox_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            bool shiftPress = ((System.Windows.Input.Keyboard.Modifiers & System.Windows.Input.ModifierKeys.Shift) != 0);
            bool ctrlPress = ((System.Windows.Input.Keyboard.Modifiers & System.Windows.Input.ModifierKeys.Control) != 0);
            bool altPress = ((System.Windows.Input.Keyboard.Modifiers & System.Windows.Input.ModifierKeys.Alt) != 0);
            int Mt = 0;
            if (shiftPress)
            {
                Mt++;
                // Shift+arrow is marked handled so the text box does not also extend its
                // selection. Plain arrows stay unhandled.
                if (e.Key == System.Windows.Input.Key.Up || e.Key == System.Windows.Input.Key.Down)
                    e.Handled = true;
                if (ctrlPress)
                {
                    Mt++;
                    if (altPress)
                        Mt++;
                }
            }
            else if (ctrlPress)
            {
                // Ctrl without Shift leaves the arrows to the text box.
                return;
            }
            if (e.Key == System.Windows.Input.Key.Up)
            {
                IncrementValue(Mt);
            }
            else if (e.Key == System.Windows.Input.Key.Down)
            {
                DecrementValue(Mt);
            }
        }

        void NumericUpDown_Loaded(object sender, RoutedEventArgs e)
        {
            CompensateText(Value);
            EnableControls();
        }

        void valueTextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            if (TextBoxGotFocus != null)
                TextBoxGotFocus(e);
        }

        public delegate void TextBoxGotFocusHandler(RoutedEventArgs e);
        public event TextBoxGotFocusHandler TextBoxGotFocus;

        public TextBox ValueTextBox
        {
            get { return valueTextBox; }
        }

        /// <summary>
        /// Fixed-point with DecimalPlaces digits; 2 turns 7.5 into "7.50".
        /// </summary>
        private string FormatValue(double value)
        {
            return value.ToString("f" + DecimalPlaces.ToString(), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Example with Maximum 100, Increment 1 and Shift: from 95 the step is 10, and 105 &gt;
        /// 100 gives 100. If the sum is still at or below Minimum 0, e.g. -20 + 10, the result is
        /// Minimum + step = 10.
        /// </summary>
        private void IncrementValue(int pressKeyNum = 0)
        {
            double multiplier = Math.Pow(10, pressKeyNum);
            if (Value + Increment * multiplier > Maximum)
            {
                Value = Maximum;
                return;
            }
            if (Value + Increment * multiplier <= Minimum)
            {
                Value = Minimum + Increment * multiplier;
                return;
            }
            Value = Value + Increment * multiplier;
        }

        /// <summary>
        /// Mirror of IncrementValue. With Minimum 0, Value 5 and step 10 the result is 0. With
        /// Maximum 100, Value 150 and step 10, 140 &gt;= 100 gives 100 - 10 = 90.
        /// </summary>
        private void DecrementValue(int pressKeyNum = 0)
        {
            double multiplier = Math.Pow(10, pressKeyNum);
            if (Value - Increment * multiplier < Minimum)
            {
                Value = Minimum;
                return;
            }
            if (Value - Increment * multiplier >= Maximum)
            {
                Value = Maximum - Increment * multiplier;
                return;
            }
            Value = Value - Increment * multiplier;
        }
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, e);
            }
        }

        /// <summary>
        /// When true, coercion refreshes the text and losing focus does not commit the typed text.
        /// </summary>
        protected bool ShowSoftKeyboard = false;
        /// <summary>
        /// Stops Restract's own Text assignment from re-entering the TextChanged handler.
        /// </summary>
        private bool _isProcessing = false;
        void valueTextBox_TextChanged(object sender, RoutedEventArgs e)
        {
            if (_isProcessing)
                return;

            Restract();

            // While the text box has focus, the button states are left as they were.
            if (!valueTextBox.IsFocused)
                EnableControls();
        }

        /// <summary>
        /// Commits only on the transition from focused to unfocused.
        /// </summary>
        void valueTextBox_IsKeyboardFocusChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (!ShowSoftKeyboard && !((bool)e.NewValue) && (bool)e.OldValue)
            {
                UpdateValue();
            }
        }

        /// <summary>
        /// Empty text may first become DefaultValue. The text is then clamped and formatted, so
        /// with a 0..100 range "250" becomes "100.00". Value is set only when it differs, which
        /// avoids a redundant ValueChanged.
        /// </summary>
        public void UpdateValue()
        {
            if ("" == ValueTextBox.Text)
            {
                ChangeDefaultValue();
            }
            CompensateText(ValueTextBox.Text);
            double tempValue = double.Parse(valueTextBox.Text, CultureInfo.InvariantCulture);
            if (Value != tempValue)
                Value = tempValue;
        }

        private void ChangeDefaultValue()
        {
            if (!CanChangeDefaultValue)
                return;
            ValueTextBox.Text = FormatValue((DefaultValue));
        }

        /// <summary>
        /// Drops every character except digits, '.' and '-', and keeps only the first '.': "1.2.3a"
        /// becomes "1.23". A '-' is kept in any position. Text that then fails to parse falls back
        /// to Minimum when committed.
        /// </summary>
        private void Restract()
        {
            _isProcessing = true;
            string re1 = Regex.Replace(valueTextBox.Text, @"[^0-9.-]", "", RegexOptions.Compiled);
            string[] pat1 = re1.Split('.');
            if (pat1.Length > 2)
            {
                int pos = re1.IndexOf(".");
                re1 = re1.Replace(".", "");
                re1 = re1.Insert(pos, ".");
            }
            if (!re1.Equals(valueTextBox.Text))
            {
                // The caret moves left by the number of removed characters: caret 5 in "12a34"
                // becomes caret 4 in "1234".
                int position = valueTextBox.SelectionStart;
                int dif = valueTextBox.Text.Length - re1.Length;
                int index = position - dif;
                valueTextBox.Text = re1;
                valueTextBox.SelectionStart = index;


            }
            _isProcessing = false;
        }

        /// <summary>
        /// The buttons follow the text, not Value. Up is disabled at or above Maximum, and down at
        /// or below Minimum. Unparsable text enables both.
        /// </summary>
        private void EnableControls()
        {

            if (valueTextBox == null)
                return;

            double textV;
            bool parseB = double.TryParse(valueTextBox.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out textV);
            upButton.IsEnabled = (!parseB) || textV < Maximum;
            downButton.IsEnabled = (!parseB) || textV > Minimum;

        }

        private void CompensateText(double dValue)
        {
            CompensateText(FormatValue(dValue));
        }

        private void CompensateText(string textValue)
        {
            if (valueTextBox == null)
                return;

            // TryParse overwrites this initial value, so only parseB decides the fallback. For
            // 0..100 with 2 places, "abc" and "-5" become "0.00", "123" becomes "100.00", and
            // "7.5" becomes "7.50".
            double textV = Minimum;
            bool parseB = double.TryParse(textValue, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out textV);

            if ("" == textValue || !parseB)
            {
                textValue = FormatValue(Minimum);
            }
            else if (parseB && textV < Minimum)
            {
                textValue = FormatValue(Minimum);
            }
            else if (parseB && textV > Maximum)
            {
                textValue = FormatValue(Maximum);
            }
            else
            {
                textValue = FormatValue(textV);
            }

            // Setting Text raises TextChanged, which runs Restract over the formatted string.
            valueTextBox.Text = textValue;
        }

        /// <summary>
        /// Focus comes first so the selection is visible and typing replaces the whole text.
        /// </summary>
        public void SelectAll()
        {
            ValueTextBox.Focus();
            ValueTextBox.SelectAll();
        }
    }
}
