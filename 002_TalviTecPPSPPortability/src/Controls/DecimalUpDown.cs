/*
 * A numeric spinner shows its Value split across two text boxes, integer digits and fractional
 * digits, with up and down buttons that step by Increment within Minimum and Maximum. A change to
 * Value runs UpdateText, which formats, clamps the shown text and splits it at '.', then
 * EnableControls, which sets the buttons from the parsed text. ValueChanged and PropertyChanged
 * are raised afterwards. Typed text is filtered to digits as it arrives and becomes Value only
 * when a box loses focus, through UpdateValue and FixValue. Until the template is applied, display
 * updates return early.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Markup;
using System.ComponentModel;
using System.Text.RegularExpressions;
namespace TalviTec.PPSP.Portability.Controls
{
    [TemplatePart(Name = "upButton", Type = typeof(ButtonBase))]
    [TemplatePart(Name = "downButton", Type = typeof(ButtonBase))]
    [TemplatePart(Name = "IntTextBox", Type = typeof(TextBox))]
    [TemplatePart(Name = "DecTextBox", Type = typeof(TextBox))]
    public class DecimalUpDown : Control ,INotifyPropertyChanged 
    {
        #region Fields

        /// <summary>
        /// Value defaults to 0.0; every change goes through OnValueChanged, which re-renders before
        /// notifying listeners.
        /// </summary>
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(double), typeof(DecimalUpDown), new PropertyMetadata(0.0, (d, e) => ((DecimalUpDown)d).OnValueChanged(e)));
        public event RoutedPropertyChangedEventHandler<double> ValueChanged;

        public static readonly DependencyProperty IncrementProperty = DependencyProperty.Register("Increment", typeof(double), typeof(DecimalUpDown), new PropertyMetadata(0.1, (d, e) => { }));
        /// <summary>
        /// Changing a bound re-renders the text and the button states for the current Value but
        /// never changes Value itself.
        /// </summary>
        public static readonly DependencyProperty MaximumProperty = DependencyProperty.Register("Maximum", typeof(double), typeof(DecimalUpDown), new PropertyMetadata(100.0, (d, e) => ((DecimalUpDown)d).MaximumPropertyChange(e)));
        public static readonly DependencyProperty MinimumProperty = DependencyProperty.Register("Minimum", typeof(double), typeof(DecimalUpDown), new PropertyMetadata(0.0, (d, e) => ((DecimalUpDown)d).MinimumPropertyChange(e)));
        /// <summary>
        /// Denominate (default 10) is the number of fractional steps per unit. FixValue carries
        /// when the fractional digits reach it, and FormatValue shows one decimal up to 10 and two
        /// decimals above 10.
        /// </summary>
        public static readonly DependencyProperty DenominateProperty = DependencyProperty.Register("Denominate", typeof(int), typeof(DecimalUpDown), new PropertyMetadata(10, (d, e) => { }));

        private ButtonBase upButton;
        private ButtonBase downButton;
        private TextBox intTextBox = null;
        private TextBox decTextBox = null;
        #endregion

        #region Properties

        public double Value
        {
            get { return (double)GetValue(ValueProperty); }
            set 
            {
                if (value != Value)
                {
                    SetValue(ValueProperty, value);
                }
            }
        }

        public double Increment
        {
            get { return (double)GetValue(IncrementProperty); }
            set { SetValue(IncrementProperty, value); }
        }

        public double Maximum
        {
            get { return (double)GetValue(MaximumProperty); }
            set { SetValue(MaximumProperty, value); }
        }

        public double Minimum
        {
            get { return (double)GetValue(MinimumProperty); }
            set { SetValue(MinimumProperty, value); }
        }

        public int Denominate
        {
            get { return (int)GetValue(DenominateProperty); }

            set 
            {
                // Zero or negative values are ignored here; a binding or a direct SetValue
                // bypasses this check.
                if (value > 0)
                {
                    SetValue(DenominateProperty, value);
                }
            }
        }
        #endregion
        #region Methods
        protected virtual void OnValueChanged(DependencyPropertyChangedEventArgs e)
        {
            var oldValue = (double)e.OldValue;
            UpdateText((double)e.NewValue);
            EnableControls();
            if (ValueChanged != null)
            {
                ValueChanged(this, new RoutedPropertyChangedEventArgs<double>(oldValue, Value));
            }
            OnPropertyChanged(new PropertyChangedEventArgs("Value"));
        }
        protected virtual void MaximumPropertyChange(DependencyPropertyChangedEventArgs e)
        {
            UpdateText(Value);
            EnableControls(); 
        }
        protected virtual void MinimumPropertyChange(DependencyPropertyChangedEventArgs e)
        {
            UpdateText(Value);
            EnableControls();
        }

        #endregion
        #region Ctor
        public DecimalUpDown()
        {
            // Rendering on Loaded as well as in OnApplyTemplate brings the text and buttons in
            // line with whatever values are set by then.
            Loaded += (s, e) =>
            {
                UpdateText(Value);
                EnableControls();
            };
            DefaultStyleKey = typeof(DecimalUpDown);
            Height = 26;
        }

        public override void OnApplyTemplate()
        {

            base.OnApplyTemplate();

            // The template must contain elements named upButton, downButton, intTextBox and
            // decTextBox; a missing one leaves a null field, and the event subscriptions below
            // throw NullReferenceException.
            upButton = (ButtonBase)GetTemplateChild("upButton");
            downButton = (ButtonBase)GetTemplateChild("downButton");
            upButton.Click += upButton_Click;
            downButton.Click += downButton_Click;

            intTextBox = (TextBox)GetTemplateChild("intTextBox");
            decTextBox = (TextBox)GetTemplateChild("decTextBox");
            intTextBox.TextChanged += TextBox_TextChanged;
            decTextBox.TextChanged += TextBox_TextChanged;
            // Focus events are mapped to FocusChangedEventArgs, and only a loss of focus acts.
            // Each box commits on its own, so moving from the integer box to the fraction box also
            // commits.
            intTextBox.GotFocus += ((s, e) => this.OnFocusChanged(s, new FocusChangedEventArgs() { NewValue = true, OldValue = false }));
            decTextBox.GotFocus += ((s, e) => this.OnFocusChanged(s, new FocusChangedEventArgs() { NewValue = true, OldValue = false }));
            intTextBox.LostFocus += ((s, e) => this.OnFocusChanged(s, new FocusChangedEventArgs() { NewValue = false, OldValue = true }));
            decTextBox.LostFocus += ((s, e) => this.OnFocusChanged(s, new FocusChangedEventArgs() { NewValue = false, OldValue = true }));
            intTextBox.SetValue(System.Windows.Input.InputMethod.IsInputMethodEnabledProperty, false);
            decTextBox.SetValue(System.Windows.Input.InputMethod.IsInputMethodEnabledProperty, false);
            UpdateText(Value); EnableControls();
        }

        private void upButton_Click(object sender, RoutedEventArgs e)
        {
            // Example with Denominate 10: Value 1.0 minus Increment 0.1 gives 0.9, whose fraction
            // 9 is below 10, so FixValue keeps 0.9.
            Value = FixValue(Value + Increment, true);
        }

        private void downButton_Click(object sender, RoutedEventArgs e)
        {
            Value = FixValue(Value - Increment, false);
        }
        #endregion

        #region PropertyChanged Event And Method

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, e);
            }
        }
        #region bind textbox 
        #region TextBox Event Handler
        private bool _isProcessing = false;
        /// <summary>
        /// Updates the button states while the user types, but Value is left unchanged until focus
        /// leaves a box.
        /// </summary>
        private void TextBox_TextChanged(object sender, RoutedEventArgs e)
        {
            // Setting target.Text inside Restract raises TextChanged again synchronously; the flag
            // makes that nested call return at once.
            if (_isProcessing) { return; }
            this.Restract(sender as TextBox);
            EnableControls();
        }
        protected virtual void OnFocusChanged(object sender, FocusChangedEventArgs e)
        {
            if (e.NewValue == false && e.OldValue == true)
            {
                UpdateValue();
            }
        }
        #endregion

        /// <summary>
        /// Strips non-digits and moves the caret back by the number of removed characters. Example:
        /// "12a3" with the caret at 3 becomes "123" with the caret at 2.
        /// </summary>
        private void Restract(TextBox target)
        {
            _isProcessing = true;
            string txt = Regex.Replace(target.Text, @"[^0-9]", "");
            if (!txt.Equals(target.Text))
            {
                int previousSelectionIndex = target.SelectionStart;
                int diffNum = target.Text.Length - txt.Length;
                int newIndex = previousSelectionIndex - diffNum;
                target.Text = txt;
                target.SelectionStart = newIndex;
            }
            _isProcessing = false;
        }

        /// <summary>
        /// Unparsable text enables both buttons. Otherwise up is enabled only below Maximum, and
        /// down only above Minimum.
        /// </summary>
        private void EnableControls()
        {
            if (intTextBox == null || decTextBox == null)
                return;
            double dData;
            bool bSuccess = double.TryParse(this.ToString(), out dData);
            upButton.IsEnabled = !bSuccess || dData < Maximum ? true : false;
            downButton.IsEnabled = !bSuccess || dData > Minimum ? true : false;
        }
        #endregion
        /// <summary>
        /// Update Text with checking error character
        /// </summary>
        protected void UpdateValue()
        {
            // Example with Denominate 10: boxes "3" and "12" give "3.12". That is within range, so
            // it is shown unchanged. FixValue carries fraction 12 ≥ 10 up to 4.0, and the last
            // step shows "4.0".
            UpdateText(ToString());
            Value = FixValue(ToString(), true);
            UpdateText(Value);
        }
        private void UpdateText(double dValue)
        {
            UpdateText(FormatValue(dValue));
        }
        /// <summary>
        /// Empty or unparsable text shows Minimum, text below Minimum shows Minimum and text above
        /// Maximum shows Maximum. Example: both boxes empty give ".", which fails to parse, so
        /// Minimum is shown. The split expects '.' as the decimal separator and a '.' in the text.
        /// </summary>
        private void UpdateText(string textValue)
        {
            if (intTextBox == null)
                return;
            double dTemp = Minimum;
            bool bIsNumeration = double.TryParse(textValue, out dTemp);
            if ("" == textValue || !bIsNumeration)
            {
                textValue = FormatValue(Minimum);
            }
            else if (bIsNumeration && dTemp < Minimum)
            {
                textValue = FormatValue(Minimum);
            }
            else if (bIsNumeration && dTemp > this.Maximum)
            {
                textValue = FormatValue(Maximum);
            }
            string[] textValueArray = textValue.Split('.');
            intTextBox.Text = textValueArray[0];
            decTextBox.Text = textValueArray[1];
        }

        private string FormatValue(double value)
        {
            // Example: 2.5 gives "2.5" with Denominate 10 and "2.50" with Denominate 100.
            int denominate = Denominate > 10 ? 2 : 1;
            return value.ToString("f" + denominate.ToString());
        }
        private double FixValue(double newValue, bool increment)
        {
            return FixValue(newValue.ToString(), increment);
        }
        /// <summary>
        /// The whole string is parsed for the value, and the integer and fractional parts are
        /// parsed separately for the carry. On a carry, up moves to the next integer and down moves
        /// to the integer plus (Denominate − 1) tenths, so "3.12" down gives 3.9. Clamping compares
        /// values rounded to one decimal, so 100.04 against a Maximum of 100 is kept.
        /// </summary>
        private double FixValue(string strNewValue, bool increment)
        {
            double value = 0.0;
            double.TryParse(strNewValue, out value);
            int intNumeration = 0;
            int intDenominater = 0;
            string[] values = strNewValue.Split('.');
            if (values.Length > 0)
            {
                int.TryParse(values[0], out intNumeration);
            }
            if (values.Length > 1)
            {
                int.TryParse(values[1], out intDenominater);
            }
            if (intDenominater >= Denominate)
            {
                if (increment)
                {
                    int intTemp = intNumeration + 1;
                    value = double.Parse(intTemp.ToString() + ".0");
                }
                else
                {
                    value = double.Parse(intNumeration.ToString() + "." + (Denominate - 1));
                }
            }
            if (Math.Round(value, 1) > Maximum)
            {
                value = Maximum;
            }
            if (Math.Round(value, 1) < Minimum)
            {
                value = Minimum;
            }
            return value;
        }
        /// <summary>
        /// Returns an empty string until both text boxes exist; after that it joins them with '.',
        /// even when they are empty.
        /// </summary>
        public override string ToString()
        {
            if (intTextBox == null || decTextBox == null)
                return "";
            return intTextBox.Text + "." + decTextBox.Text;
        }
        #endregion
    }

    /// <summary>
    /// Carries the old and new focus flags that OnFocusChanged checks for a focus loss.
    /// </summary>
    public class FocusChangedEventArgs
    {
        public bool NewValue { get; set; }
        public bool OldValue { get; set; }
    }

}
