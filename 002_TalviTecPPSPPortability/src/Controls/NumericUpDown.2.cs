/*
 * Makes a numeric spinner from a templated text box and up and down buttons. Its value lives in
 * the Value dependency property and is shown with DecimalPlaces decimals, held within Minimum and
 * Maximum. The buttons step Value by Increment. Typed text is filtered on each TextChanged and
 * committed to Value when keyboard focus leaves. Any change to Value, Minimum or Maximum reformats
 * and clamps the text with CompensateText, then re-enables the buttons with EnableControls. The
 * _isProcessing flag keeps the filter from reacting to its own edits.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Text.RegularExpressions;
using System.Windows.Input;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;

namespace TalviTec.PPSP.Portability.Controls
{
    /// <summary>
    /// Up down numeric control.
    /// </summary>
    [TemplatePart(Name = "valueTextBox", Type = typeof(TextBox))]
    [TemplatePart(Name = "downButton", Type = typeof(Primitives.ButtonBase))]
    [TemplatePart(Name = "upButton", Type = typeof(Primitives.ButtonBase))]
    public class NumericUpDown : Control, INotifyPropertyChanged
    {
        /// <summary>
        /// Handlers for TextBoxGotFocus receive only the routed event args of the text box's
        /// GotFocus event, not a sender.
        /// </summary>
        public delegate void TextBoxGotFocusHandler(RoutedEventArgs e);
        #region Events

        /// <summary>
        /// fires when the Value property has been changed.
        /// </summary>
        public event RoutedPropertyChangedEventHandler<double> ValueChanged;

        #endregion

        #region Dependency properties

        #region CanChangeDefaultValue

        /// <summary>
        /// Identifies the CanChangeDefaultValue dependency property.
        /// </summary>
        public static readonly DependencyProperty CanChangeDefaultValueProperty =
            DependencyProperty.Register("CanChangeDefaultValue", typeof(bool), typeof(NumericUpDown),
            new PropertyMetadata(false));

        /// <summary>
        /// this property used to determine the default value. which is the default
        /// value of TextBox populated.
        /// </summary>
        public bool CanChangeDefaultValue
        {
            set { SetValue(CanChangeDefaultValueProperty, value); }
            get { return (bool)GetValue(CanChangeDefaultValueProperty); }
        }

        #endregion
        #region ButtonWidth

        /// <summary>
        /// Identifies the ButtonWidth dependency property.
        /// </summary>
        public static readonly DependencyProperty ButtonWidthProperty =
            DependencyProperty.Register("ButtonWidth", typeof(double), typeof(NumericUpDown),
            new PropertyMetadata(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            { }));

        /// <summary>
        /// Gets or sets button width.
        /// </summary>
        public double ButtonWidth
        {
            set { SetValue(ButtonWidthProperty, value); }
            get { return (double)GetValue(ButtonWidthProperty); }
        }

        #endregion

        #region Value

        /// <summary>
        /// Identifies the Value dependency property.
        /// </summary>
        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register("Value", typeof(double), typeof(NumericUpDown),
            new PropertyMetadata(delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                ((NumericUpDown)d).OnValueChanged(e);
            }));

        /// <summary>
        /// this property handle the current value of this control.
        /// </summary>
        public double Value
        {
            set { SetValue(ValueProperty, value); }
            get { return (double)GetValue(ValueProperty); }
        }

        #endregion
        #region Increment

        /// <summary>
        /// Identifies the Increment dependency property.
        /// </summary>
        public static readonly DependencyProperty IncrementProperty =
            DependencyProperty.Register("Increment", typeof(double), typeof(NumericUpDown),
            new PropertyMetadata(1d, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            { }));

        /// <summary>
        /// The step of value to change.
        /// </summary>
        public double Increment
        {
            set { SetValue(IncrementProperty, value); }
            get { return (double)GetValue(IncrementProperty); }
        }

        #endregion
        #region Maximum

        /// <summary>
        /// Identifies the Maximum dependency property.
        /// </summary>
        public static readonly DependencyProperty MaximumProperty =
            DependencyProperty.Register("Maximum", typeof(double), typeof(NumericUpDown),
            new PropertyMetadata(100d, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                ((NumericUpDown)d).MaximumPropertyChange(e);
            }));

        /// <summary>
        /// the maximum value this control could reach.
        /// </summary>
        public double Maximum
        {
            set { SetValue(MaximumProperty, value); }
            get { return (double)GetValue(MaximumProperty); }
        }

        #endregion

        #region Minimum

        /// <summary>
        /// Identifies the Minimum dependency property.
        /// </summary>
        public static readonly DependencyProperty MinimumProperty =
            DependencyProperty.Register("Minimum", typeof(double), typeof(NumericUpDown),
            new PropertyMetadata(0d, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                ((NumericUpDown)d).MinimumPropertyChange(e);
            }));

        /// <summary>
        /// The minimum value could reach.
        /// </summary>
        public double Minimum
        {
            set { SetValue(MinimumProperty, value); }
            get { return (double)GetValue(MinimumProperty); }
        }

        #endregion

        #region DecimalPlaces

        /// <summary>
        /// Identifies the DecimalPlaces dependency property.
        /// </summary>
        public static readonly DependencyProperty DoublePlacesProperty =
            DependencyProperty.Register("DecimalPlaces", typeof(int), typeof(NumericUpDown),
            new PropertyMetadata(2, delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            { }));

        public int DecimalPlaces
        {
            set { SetValue(DoublePlacesProperty, value); }
            get { return (int)GetValue(DoublePlacesProperty); }
        }

        #endregion

        #endregion

        #region User defined controls

        private Primitives.ButtonBase upButton;
        private Primitives.ButtonBase downButton;
        /// <summary>
        /// TextBox of this control.
        /// </summary>
        private TextBox valueTextBox;

        #endregion

        /// <summary>
        /// Set only while Restract rewrites the text, so the TextChanged that its own assignment
        /// raises returns at once.
        /// </summary>
        private bool _isProcessing;

        /// <summary>
        /// The width of control.
        /// </summary>
        public new double Width
        {
            set
            {
                if (valueTextBox != null)
                {
                    valueTextBox.Width = value - ButtonWidth;                    
                }

                base.Width = value;
            }
            get { return base.Width; }            
        }

        /// <summary>
        /// Value changed event invoker.
        /// </summary>
        /// <param name="e">Event args.</param>
        protected virtual void OnValueChanged(DependencyPropertyChangedEventArgs e)
        {
            double temp = (double)e.OldValue;
            // The new value is formatted and clamped into the text box. That assignment raises
            // TextChanged, which runs Restract on the text.
            CompensateText((double)e.NewValue);
            EnableControls();
            if (ValueChanged != null)
            {
                ValueChanged(this, new RoutedPropertyChangedEventArgs<double>(temp, Value));
            }
            OnPropertyChanged(new PropertyChangedEventArgs("Value"));
        }

        /// <summary>
        /// Maximum property changed event invoker
        /// </summary>
        protected virtual void MaximumPropertyChange(DependencyPropertyChangedEventArgs e)
        {
            CompensateText(Value);
            EnableControls();
        }

        /// <summary>
        /// Minimum property changed event invoker.
        /// </summary>
        /// <param name="e"></param>
        protected virtual void MinimumPropertyChange(DependencyPropertyChangedEventArgs e)
        {
            CompensateText(Value);
            EnableControls();
        }

        /// <summary>
        /// constructor.
        /// </summary>
        public NumericUpDown()
        {
            // Height and ButtonWidth are set as local values, which take precedence over setters
            // in the default style.
            Loaded += NumericUpDown_Loaded;
            DefaultStyleKey = typeof(NumericUpDown);
            Height = 26d;
            ButtonWidth = 24d;
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // The direct casts mean a missing part fails with a NullReferenceException on the
            // handler lines below, and a part of the wrong type fails with an
            // InvalidCastException.
            upButton = (Primitives.ButtonBase)GetTemplateChild("upButton");
            downButton = (Primitives.ButtonBase)GetTemplateChild("downButton");
            valueTextBox = (TextBox)GetTemplateChild("valueTextBox");
            upButton.Click += upButton_Click;
            downButton.Click += downButton_Click;
            valueTextBox.TextChanged += valueTextBox_TextChanged;
            valueTextBox.IsKeyboardFocusedChanged += valueTextBox_IsKeyboardFocusChanged;
            valueTextBox.GotFocus += valueTextBox_GotFocus;
            // Input method editors are switched off for the text box, so input reaches TextChanged
            // as plain characters.
            valueTextBox.SetValue(InputMethod.IsInputMethodEnabledProperty, false); 
            // Shows any Value, Minimum or Maximum that was set before the template existed,
            // because until now CompensateText returned early.
            CompensateText(Value);
            EnableControls();
        }

        /// <summary>
        /// Loaded repeats the sync, which covers values and limits changed between template
        /// application and loading.
        /// </summary>
        void NumericUpDown_Loaded(object sender, RoutedEventArgs e)
        {
            CompensateText(Value);
            EnableControls();
        }

        void valueTextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            TextBoxGotFocus?.Invoke(e);
        }
        public event TextBoxGotFocusHandler TextBoxGotFocus;

        /// <summary>
        /// expose the TextBox in user control mainly used for data bind.
        /// </summary>
        public TextBox ValueTextBox
        {
            get { return valueTextBox; }
        }

        /// <summary>
        /// Format down value to string depends on the DecimalPlaces property.
        /// </summary>
        /// <param name="value">Value to format.</param>
        /// <returns>Formatted value.</returns>
        [DebuggerStepThrough]
        private string FormatValue(double value)
        {
            // Gives fixed-point text with DecimalPlaces digits; for example, 3.14159 with 2 places
            // becomes "3.14".
            return value.ToString("f" + DecimalPlaces.ToString());
        }

        /// <summary>
        /// Compare to Maximum, and increase.
        /// </summary>
        /// <param name="sender">Up button</param>
        /// <param name="e">event args</param>
        private void upButton_Click(object sender, RoutedEventArgs e)
        {
            // The sum is rounded to DecimalPlaces before it is compared. With Max 100 and
            // Increment 1, a Value of 99.5 gives 100.5, which is above 100, so Value becomes 100.
            // With Min 0, a Value of -5 gives -4, which is at or below 0, so Value becomes 0 + 1 =
            // 1.
            if (Math.Round(Value + Increment, DecimalPlaces) > Maximum)
            {
                Value = Maximum;
            }
            else if (Math.Round(Value + Increment, DecimalPlaces) <= Minimum)
            {
                Value = Minimum + Increment;
            }
            else
            {
                Value += Increment;
            }
        }

        /// <summary>
        /// Compare to Minimum and down.
        /// </summary>
        /// <param name="sender">Down button</param>
        /// <param name="e">event args</param>
        private void downButton_Click(object sender, RoutedEventArgs e)
        {
            // This mirrors the up button. With Min 0 and Increment 1, a Value of 0.5 gives -0.5,
            // so Value becomes 0. With Max 100, a Value of 150 gives 149, which is at or above
            // 100, so Value becomes 100 - 1 = 99.
            if (Math.Round(Value - Increment, DecimalPlaces) < Minimum)
            {
                Value = Minimum;
            }
            else if (Math.Round(Value - Increment, DecimalPlaces) >= Maximum)
            {
                Value = Maximum - Increment;
            }
            else
            {
                Value -= Increment;
            }
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, e);
            }
        }

        #endregion

        /// <summary>
        /// Validate text input.
        /// </summary>
        /// <param name="sender">TextBox</param>
        /// <param name="e"></param>
        private void valueTextBox_TextChanged(object sender, RoutedEventArgs e)
        {
            if (_isProcessing)
            {
                return;
            }

            Restract();
            // While the text box has focus, the button states are not refreshed on each keystroke;
            // they are refreshed when the value is committed.
            if (!valueTextBox.IsFocused)
            {
                EnableControls();
            }
        }

        private void valueTextBox_IsKeyboardFocusChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Runs only on the change from having keyboard focus to losing it.
            if (!(bool)e.NewValue && (bool)e.OldValue)
            {
                if (string.Empty == ValueTextBox.Text)
                {
                    ChangeDefaultValue();
                }
                // After clamping, the text is either a number within range or a formatted limit,
                // so the Parse below receives parseable text. For example, with Max 100, "250"
                // becomes "100.00" and Value becomes 100. Text that is in range, such as "5", is
                // kept as typed until OnValueChanged reformats it.
                CompensateText(ValueTextBox.Text);
                double result = double.Parse(valueTextBox.Text);
                // When Value already equals the parsed number, the property does not change, so
                // text such as "5" stays unformatted.
                if (Value != result)
                {
                    Value = result;
                }
            }
        }

        private void ChangeDefaultValue()
        {
            if (!CanChangeDefaultValue)
            {
                return;
            }
            ValueTextBox.Text = FormatValue(0d);
        }

        /// <summary>
        /// Restrict text input.
        /// </summary>
        private void Restract()
        {
            _isProcessing = true;

            // Every character except digits, '.', '-' and the current culture's decimal separator
            // is removed. A '-' is allowed anywhere, so
            // text such as "1-2" survives here and is later replaced by Minimum because it fails
            // to parse.
            string result = Regex.Replace(valueTextBox.Text,
                @"[^0-9.\-" + Regex.Escape(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator) + "]", "", RegexOptions.Compiled);
            string[] list = result.Split('.');
            // Only the first dot is kept. For example, "1.2.3" splits into three parts; removing
            // all dots gives "123", and putting one back at the first dot's index 1 gives "1.23".
            if (list.Length > 2)
            {
                var index = result.IndexOf(".");
                result = result.Replace(".", "");
                result = result.Insert(index, ".");
            }
            if (!result.Equals(valueTextBox.Text))
            {
                // The caret moves back by the number of characters removed. For example, "12a3"
                // with the caret at 3 becomes "123" with the caret at 3 - 1 = 2.
                var pos = valueTextBox.SelectionStart;
                var offset = valueTextBox.Text.Length - result.Length;
                var newpos = Math.Max(0, pos - offset);
                valueTextBox.Text = result;
                valueTextBox.SelectionStart = newpos;
            }

            _isProcessing = false;
        }

        /// <summary>
        /// Enabled buttons acoording to values and limition.
        /// </summary>
        private void EnableControls()
        {
            if (valueTextBox == null)
            {
                return;
            }
            double result;
            // Text that cannot be parsed leaves both buttons enabled. A parsed value equal to
            // Maximum disables up, and one equal to Minimum disables down.
            bool b = double.TryParse(valueTextBox.Text, out result);
            upButton.IsEnabled = !b || result < Maximum;
            downButton.IsEnabled = !b || result > Minimum;
        }

        private void CompensateText(double dValue)
        {
            CompensateText(FormatValue(dValue));
        }

        private void CompensateText(string textValue)
        {
            if (valueTextBox == null)
            {
                return;
            }
            // The initial Minimum is overwritten by TryParse, which sets result to 0 on failure,
            // so the branches below depend only on b.
            double result = Minimum;
            bool b = double.TryParse(textValue, out result);
            // With Min 0 and Max 100, empty text or "abc" becomes "0.00", "-3" becomes "0.00" and
            // "250" becomes "100.00", while in-range text such as "7.5" is kept unchanged.
            if (string.Empty == textValue || !b)
            {
                textValue = FormatValue(Minimum);
            }
            else if (b && result < Minimum)
            {
                textValue = FormatValue(Minimum);
            }
            else if (b && result > Maximum)
            {
                textValue = FormatValue(Maximum);
            }
            // This assignment raises TextChanged, so Restract and, when the box is unfocused,
            // EnableControls run on the result.
            valueTextBox.Text = textValue;
        }
    }
}
