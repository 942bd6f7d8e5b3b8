/*
 * Editable combo box that clamps numeric text into optional MinValue and MaxValue bounds and
 * raises UpdateValue whenever the user presses Enter or focus leaves the control.
 * ValidateInputText does the clamping and writes the result back to Text. DoubleValue and
 * StringValue read the same Text, so they reflect the clamped value once a commit has happened. A
 * clamped value is written without any "%" the user typed: "150%" with MaxValue 100 becomes "100".
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Controls.Primitives;

namespace TalviTec.PPSP.Portability.Controls
{
    /// <summary>
    /// ポータビリティ版のEditableComboBoxクラスです。
    /// </summary>
    public class EditableComboBox : ComboBox
    {
        //入力テキストの確定時に発生するイベント
        public event EventHandler UpdateValue;

        protected ComboBox cmb;
        protected TextBox txt;

        //入力可能な最小値
        public double MinValue { get; set; }

        //入力可能な最大値
        public double MaxValue { get; set; }

        //Text値のdouble型を取得するプロパティ
        public double? DoubleValue
        {
            get
            {
                // Every "%" is removed before parsing, so "12.5%" gives 12.5.
                string value = Text.Replace("%", "");
                double d = 0;
                if (!Double.TryParse(value, out d))
                {
                    // Empty or non-numeric text, such as "abc", gives null rather than 0.
                    return null;
                }
                else
                {
                    return d;
                }
            }
        }

        //Text値の文字列型を取得するプロパティ
        public String StringValue
        {
            get
            {
                return this.Text;
            }
        }

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public EditableComboBox()
        {
            this.IsEditable = true;
            // NaN means no bound: the clamp checks in ValidateInputText skip a NaN limit, so a new
            // box accepts any number until MinValue or MaxValue is set.
            this.MinValue = Double.NaN;
            this.MaxValue = Double.NaN;

            // Enter and focus loss are the only two paths that commit the text and raise
            // UpdateValue.
            this.KeyDown += new KeyEventHandler(EditableComboBox_KeyDown);
            this.LostFocus += new RoutedEventHandler(EditableComboBox_LostFocus);
        }

        //Enterキーが押下された際の処理を実行します。
        void EditableComboBox_KeyDown(object sender, KeyEventArgs e)
        {
            //Enterキーの判定
            if (e.Key == Key.Return)
            {
                // The text is clamped before UpdateValue fires, so subscribers see the corrected
                // value. The event fires even when nothing changed.
                ValidateInputText();

                //値更新イベントを発生させる
                if (UpdateValue != null)
                {
                    UpdateValue(this, EventArgs.Empty);
                }
            }
        }

        //テキストボックスからフォーカスを失った際の処理を実行します。
        void EditableComboBox_LostFocus(object sender, RoutedEventArgs e)
        {
            //フォーカスを失った際は入力テキストを補正する
            ValidateInputText();

            //値更新イベントを発生させる
            if (UpdateValue != null)
            {
                // This fires on every focus loss, so one Enter followed by tabbing away raises
                // UpdateValue twice.
                UpdateValue(this, EventArgs.Empty);
            }
        }

        //入力テキストが数値であるかどうかを判定し、
        //最小値・最大値の範囲に補正します。
        bool ValidateInputText()
        {
            double d = 0;
            string checkedValue = this.Text;
            // If parsing fails, checkedValue keeps the original text, and the write-back below
            // leaves non-numeric input as it is.
            if (Double.TryParse(this.Text.Replace("%", ""), out d))
            {
                if (!double.IsNaN(MinValue) && d < MinValue)
                {
                    // Example: with MinValue 10, the text "5%" parses as 5 and becomes "10".
                    checkedValue = MinValue.ToString();
                }

                // The max check runs after the min check. If MinValue is greater than MaxValue, a
                // value below both ends up at MaxValue.
                if (!double.IsNaN(MaxValue) && d > MaxValue)
                {
                    checkedValue = MaxValue.ToString();
                }
            }

            //入力テキストが補正されているか
            bool isUpdate = this.Text != checkedValue;
            this.Text = checkedValue;

            // True only when clamping replaced the text.
            return isUpdate;
        }
    }
}
