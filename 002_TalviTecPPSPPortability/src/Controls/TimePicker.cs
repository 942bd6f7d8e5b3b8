/*
 * Edits the time of day of a DateTime Value in a text box with up and down buttons. The text shows
 * Value in the current culture's short time pattern, Restract filters every edit, and the text is
 * parsed back into Value when keyboard focus leaves the box. Each button click steps the hour or
 * the minute by Increment, depending on which side of the time separator the caret is on. Before
 * stepping, the last parsable value is restored if the text does not parse. Each change of Value
 * rewrites the text and raises ValueChanged and PropertyChanged.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Threading;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

using TalviTec.PPSP.Portability;

namespace TalviTec.PPSP.Portability.Controls
{
    /// <summary>
    /// OnApplyTemplate needs all three parts, since it casts them and attaches handlers without
    /// null checks.
    /// </summary>
    [global::System.Windows.TemplatePart(Name = "downButton", Type = typeof(global::System.Windows.Controls.Primitives.ButtonBase))]
    [global::System.Windows.TemplatePart(Name = "upButton", Type = typeof(global::System.Windows.Controls.Primitives.ButtonBase))]
    [global::System.Windows.TemplatePart(Name = "valueTextBox", Type = typeof(global::System.Windows.Controls.TextBox))]
    public class TimePicker : Control, INotifyPropertyChanged
    {
        private static PropertyChangedCallback _buttonWidthChanged = delegate { };


        public double ButtonWidth
        {
            get { return (double)GetValue(ButtonWidthProperty); }
            set { SetValue(ButtonWidthProperty, value); }
        }


        public static readonly DependencyProperty ButtonWidthProperty = 
            DependencyProperty.Register("ButtonWidth", typeof(double), typeof(TimePicker), new PropertyMetadata(_buttonWidthChanged));

        private ButtonBase upButton;
        private ButtonBase downButton;
        private TextBox valueTextBox;

        public DateTime Value
        {
            get { return (DateTime)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        /// <summary>
        /// The step both buttons use for hours and for minutes; the constructor sets it to 1.
        /// </summary>
        public int Increment
        {
            get { return (int)GetValue(IncrementProperty); }
            set { SetValue(IncrementProperty, value); }
        }


        /// <summary>
        /// Routes changes of the Value property to the instance's OnValueChanged.
        /// </summary>
        private static PropertyChangedCallback _valueChanged =
            delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                ((TimePicker)d).OnValueChanged(e);
            };


        public static readonly DependencyProperty ValueProperty = 
            DependencyProperty.Register("Value", typeof(DateTime), typeof(TimePicker), new PropertyMetadata(_valueChanged));

        public static readonly DependencyProperty IncrementProperty =
            DependencyProperty.Register("Increment", typeof(int), typeof(TimePicker), new PropertyMetadata(delegate { }));

        public event RoutedEventHandler ValueChanged;

        /// <summary>
        /// The text is updated only once the template is applied; writing it raises TextChanged, so
        /// the new text also passes through Restract.
        /// </summary>
        protected virtual void OnValueChanged(DependencyPropertyChangedEventArgs e)
        {
            if (valueTextBox != null) valueTextBox.Text = FormatValue((DateTime)e.NewValue);
            if (ValueChanged != null) ValueChanged(this, new RoutedEventArgs() { Source = this });
            OnPropertyChanged(new PropertyChangedEventArgs("Value"));
        }

        /// <summary>
        /// Result of the last successful parse of the text, written by both IsAvailableFormat
        /// overloads; the buttons put it back into Value when the current text does not parse.
        /// </summary>
        private DateTime _lastAvaliableValue;

        public TimePicker()
        {
            this.DefaultStyleKey = typeof(TimePicker);

            Width = 110;
            Height = 26;
            ButtonWidth = 24;
            // DateTime.Parse of a time alone gives today's date at midnight.
            Value = DateTime.Parse("00:00");
            Increment = 1;
            _lastAvaliableValue = Value;
        }


        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            upButton = (ButtonBase)GetTemplateChild("upButton");
            downButton = (ButtonBase)GetTemplateChild("downButton");
            valueTextBox = (TextBox)GetTemplateChild("valueTextBox");

            upButton.Click += new RoutedEventHandler(upButton_Click);
            downButton.Click += new RoutedEventHandler(downButton_Click);

            valueTextBox.TextChanged += new TextChangedEventHandler(valueTextBox_TextChanged);
            // Value is parsed from the text only when focus leaves the box; TextChanged only
            // filters characters.
            valueTextBox.IsKeyboardFocusedChanged += new DependencyPropertyChangedEventHandler(valueTextBox_IsKeyboardFocusChanged);

            valueTextBox.Text = FormatValue(Value);
            // Turns off the input method, so typed characters go straight into the box for
            // Restract to filter.
            valueTextBox.SetValue(System.Windows.Input.InputMethod.IsInputMethodEnabledProperty, false);
        }

        /// <summary>
        /// Short time pattern "t" of the current culture, for example "10:30" or "10:30 AM", so the
        /// date part never shows.
        /// </summary>
        private string FormatValue(DateTime value)
        {
            System.Globalization.DateTimeFormatInfo dtInfo = Thread.CurrentThread.CurrentCulture.DateTimeFormat;
            return value.ToString("t", dtInfo);
        }

        private static string GetTimeSeparator()
        {
            return Thread.CurrentThread.CurrentCulture.DateTimeFormat.TimeSeparator;
        }


        /// <summary>
        /// The caret position picks the part that is stepped. AddHour reselects the hour, which
        /// keeps the minute check that follows false, so only one part moves per click. With no
        /// time separator in the text, nothing moves.
        /// </summary>
        private void upButton_Click(object sender, RoutedEventArgs e)
        {
            // Unparsable text is replaced by the last parsed value; parsable text only refreshes
            // _lastAvaliableValue and leaves Value unchanged.
            if (!IsAvailableFormat()) Value = _lastAvaliableValue;

            if (IsSelectedHours())
            {
                this.AddHour(Increment);
            }

            if (IsSelectedMinutes())
            {
                this.AddMinutes(Increment);
            }
        }

        /// <summary>
        /// Mirrors upButton_Click with the increment negated.
        /// </summary>
        private void downButton_Click(object sender, RoutedEventArgs e)
        {
            if (!IsAvailableFormat()) Value = _lastAvaliableValue;

            if (IsSelectedHours())
            {
                this.AddHour(-Increment);
            }

            if (IsSelectedMinutes())
            {
                this.AddMinutes(-Increment);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            if (PropertyChanged != null) PropertyChanged(this, e);
        }


        private void valueTextBox_TextChanged(object sender, RoutedEventArgs e)
        {
            // Restract sets _isProcessing while it rewrites the text, so its own change does not
            // run it again.
            if (_isProcessing) return;
            Restract();
        }

        /// <summary>
        /// This runs only when keyboard focus leaves the box. Parsed text replaces only the time of
        /// day, and Value keeps its date and Kind. Unparsable text reverts to the current
        /// Value.
        /// </summary>
        private void valueTextBox_IsKeyboardFocusChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Only a change from focused to unfocused counts.
            if (!(bool)e.NewValue && (bool)e.OldValue)
            {
                // Empty text is shown as midnight from DateTime.MinValue, and Value is left
                // unchanged.
                if ("" == valueTextBox.Text)
                {
                    valueTextBox.Text = FormatValue(DateTime.MinValue);
                    return;
                }

                // TryParse overwrites this starting value; on success the result is also stored in
                // _lastAvaliableValue.
                DateTime parsed = this._lastAvaliableValue;
                if (this.IsAvailableFormat(ref parsed))
                {
                    Value = new DateTime(
                        Value.Year,
                        Value.Month,
                        Value.Day,
                        parsed.Hour,
                        parsed.Minute,
                        parsed.Second,
                        Value.Kind
                    );
                    return;
                }
                valueTextBox.Text = FormatValue(Value);
            }
        }

        /// <summary>
        /// 分を足し引きするメソッド
        /// </summary>
        protected void AddMinutes(int min)
        {
            // Moves a Value in year 9999 back one year, or one in year 1 forward, so stepping
            // cannot leave the DateTime range and throw. For example, 9999-12-31 23:59 plus one
            // minute becomes 9999-01-01 00:00. Each shift is its own Value change and raises
            // ValueChanged.
            if (DateTime.MaxValue.Year == Value.Year) this.Value = Value.AddYears(-1);
            if (DateTime.MinValue.Year == Value.Year) this.Value = Value.AddYears(1);

            this.Value = Value.AddMinutes(min);
            // Reselects the minute digits so further clicks keep stepping minutes.
            this.SelectMinute();
        }

        /// <summary>
        /// 時間を足し引きするメソッド
        /// </summary>
        protected void AddHour(int hour)
        {
            // Same year guard as in AddMinutes.
            if (DateTime.MaxValue.Year == Value.Year) this.Value = Value.AddYears(-1);
            if (DateTime.MinValue.Year == Value.Year) this.Value = Value.AddYears(1);

            this.Value = Value.AddHours(hour);
            this.SelectHour();
        }

        /// <summary>
        /// 時刻を選択しているか
        /// </summary>
        protected bool IsSelectedHours()
        {
            // A caret at or before the first time separator counts as the hour. In "10:30",
            // positions 0 to 2 pick hours and 3 to 5 pick minutes.
            int start = valueTextBox.SelectionStart;
            int pos_colon = valueTextBox.Text.IndexOf(GetTimeSeparator());
            if (start < 0 || pos_colon < 0)
            {
                return false;
            }

            return start <= pos_colon;
        }

        /// <summary>
        /// 分を選択しているか
        /// </summary>
        protected bool IsSelectedMinutes()
        {
            int start = valueTextBox.SelectionStart;
            int pos_colon = valueTextBox.Text.IndexOf(GetTimeSeparator());
            if (start < 0 || pos_colon < 0)
            {
                return false;
            }

            // Mirror of IsSelectedHours: a caret after the separator means minutes.
            return start > pos_colon;
        }

        /// <summary>
        /// 時を選択する
        /// </summary>
        protected void SelectHour()
        {
            int pos_colon = valueTextBox.Text.IndexOf(GetTimeSeparator());
            if (pos_colon < 0)
            {
                return;
            }

            // Selects everything before the separator, for example "10" in "10:30", and focuses
            // the box so the selection shows.
            valueTextBox.Select(0, pos_colon);
            valueTextBox.Focus();
        }

        /// <summary>
        /// 分を選択する
        /// </summary>
        protected void SelectMinute()
        {
            int pos_colon = valueTextBox.Text.IndexOf(GetTimeSeparator());
            if (pos_colon < 0)
            {
                return;
            }

            // Selects the two characters after the separator, for example "30" in "10:30" and in
            // "10:30 AM".
            valueTextBox.Select(pos_colon + 1, 2);
            valueTextBox.Focus();
        }

        private bool _isProcessing = false;
        /// <summary>
        /// TextBoxの状態を整える
        /// </summary>
        private void Restract()
        {
            // Stays set for the whole rewrite, so the TextChanged the rewrite causes returns at
            // once.
            this._isProcessing = true;

            // AM、PM文字列
            System.Globalization.DateTimeFormatInfo dtInfo = Thread.CurrentThread.CurrentCulture.DateTimeFormat;
            string dignatorAM = dtInfo.AMDesignator;
            string dignatorPM = dtInfo.PMDesignator;

            // The class keeps digits, ':', space, the culture's time separator and each character
            // of the AM and PM designators, and drops everything else. For example, with
            // designators AM and PM, "1q0:30" becomes "10:30".
            string regPatBase = "[^0-9: " + Regex.Escape(dtInfo.TimeSeparator) + dignatorAM + dignatorPM + "]";
            string resultStr = Regex.Replace(valueTextBox.Text, regPatBase, "", RegexOptions.Compiled);

            // Two or more ':' collapse to one at the first one's position, so "1:2:3" becomes
            // "1:23".
            string[] anyColonArray = resultStr.Split(new char[] { ':' });
            if (anyColonArray.Length > 2)
            {
                int pos = resultStr.IndexOf(":");

                resultStr = resultStr.Replace(":", "");
                resultStr = resultStr.Insert(pos, ":");
            }
            // Spaces collapse the same way, so "10:30  AM" becomes "10:30 AM".
            string[] anySpaceArray = resultStr.Split(new char[] { ' ' });
            if (anySpaceArray.Length > 2)
            {
                int pos = resultStr.IndexOf(" ");

                resultStr = resultStr.Replace(" ", "");
                resultStr = resultStr.Insert(pos, " ");
            }

            if (!resultStr.Equals(valueTextBox.Text))
            {
                // The caret moves back by the number of removed characters and is clamped at 0.
                // Example: typing x at position 2 of "10:30" gives "10x:30" with the caret at 3;
                // the text returns to "10:30" and the caret to 2.
                int index = valueTextBox.SelectionStart;
                int revision = valueTextBox.Text.Length - resultStr.Length;
                int position = index - revision;

                if (position < 0) position = 0;

                valueTextBox.Text = resultStr;
                valueTextBox.SelectionStart = position;
            }

            this._isProcessing = false;
        }

        private bool IsAvailableFormat(ref DateTime result)
        {
            // TryParse uses the current culture; on success _lastAvaliableValue is updated too.
            if (DateTime.TryParse(valueTextBox.Text, out result))
            {
                this._lastAvaliableValue = result;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same check, without returning the parsed value.
        /// </summary>
        private bool IsAvailableFormat()
        {
            DateTime dummy;
            if (DateTime.TryParse(valueTextBox.Text, out dummy))
            {
                this._lastAvaliableValue = dummy;
                return true;
            }
            return false;
        }
    }
}
