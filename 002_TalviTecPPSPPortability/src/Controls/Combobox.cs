/*
 * Provides a combo box that reports its item count, and an editable numeric variant that clamps
 * typed numbers to optional limits and then raises UpdateValue when Enter is pressed or focus
 * leaves. MinValue and MaxValue start as NaN, meaning no limit on that side. Clamping runs before
 * every UpdateValue, so handlers read the corrected Text through DoubleValue or StringValue.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media.Animation;


namespace TalviTec.PPSP.Portability.Controls
{
    public class ComboBox:System.Windows.Controls.ComboBox
    {
        public int ItemCount()
        {
            return this.Items.Count;
        }
    }

    public class EditableComboBox : ComboBox
    {
        /// <summary>
        /// Raised after each Enter key and each loss of focus, even when the text did not change or
        /// is not a number.
        /// </summary>
        public event EventHandler UpdateValue;

        protected System.Windows.Controls.ComboBox cmb;
        protected System.Windows.Controls.TextBox txt;

        /// <summary>
        /// Minimum permissible value. If NaN, then the minimum value is infinitely small.
        /// </summary>
        public double MinValue { get; set; }

        /// <summary>
        /// Maximum permissible value. If NaN, then the maximum value is infinitely large.
        /// </summary>
        public double MaxValue { get; set; }

        /// <summary>
        /// Value converted to double type. For invalid input, this property returns null.
        /// </summary>
        public double? DoubleValue
        {
            get
            {
                // Percent signs are removed before parsing, so "75%" gives 75 while "abc" gives
                // null; parsing follows the current culture.
                string tempText = Text.Replace("%", "");
                double doubleValue = 0.0;
                if (double.TryParse(tempText, out doubleValue) == false)
                {
                    return null;
                }

                return doubleValue;
            }
        }

        /// <summary>
        /// Input value
        /// </summary>
        public string StringValue
        {
            get
            {
                return this.Text;
            }
        }

        public EditableComboBox()
            : base()
        {
            // Editing is permitted.
            IsEditable = true;
            MinValue = double.NaN;
            MaxValue = double.NaN;

            //text box
            KeyDown += EditableComboBox_KeyDown;
            LostFocus += EditableComboBox_LostFocus;

        }

        void EditableComboBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Return triggers clamping and the update; other keys pass through untouched.
            if (e.Key == Key.Return)
            {
                ValidateInputText();
                if (UpdateValue != null)
                    UpdateValue(this, EventArgs.Empty);
            }
        }

        void EditableComboBox_LostFocus(object sender, RoutedEventArgs e)
        {
            ValidateInputText();
            if (UpdateValue != null)
                UpdateValue(this, EventArgs.Empty);
        }

        /// <summary>
        /// This function corrects what is being input.
        /// A numeric value below the minimum or above the maximum is replaced by that limit.
        /// </summary>
        /// <returns></returns>
        private bool ValidateInputText()
        {
            double doubleValue = 0.0;
            string tempString = Text;

            // Percent signs are removed before parsing, as in DoubleValue; non-numeric text is
            // written back unchanged. Example with MinValue 0 and MaxValue 100: "150" becomes "100",
            // "-5" becomes "0", and "50" stays as it is.
            if (double.TryParse(Text.Replace("%", ""), out doubleValue))
            {
                if (double.IsNaN(MinValue) == false)
                {
                    if (doubleValue < MinValue)
                    {
                        tempString = ((double)MinValue).ToString();
                    }
                }

                if (double.IsNaN(MaxValue) == false)
                {
                    if (doubleValue > MaxValue)
                    {
                        tempString = ((double)MaxValue).ToString();
                    }
                }
            }

            // True only when clamping changed the text.
            bool isUpdated = (Text != tempString);
            Text = tempString;

            return isUpdated;
        }
    }
}
