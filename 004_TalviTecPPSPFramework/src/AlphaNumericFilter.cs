/*
 * Rejects disallowed keyboard input in PPSP text boxes by checking each text change after it
 * happens and reverting it. AddTextChangedEventHander subscribes one filter instance to a box's
 * composition events and to TextChanged, and the composition handlers keep _isImeInput up to date
 * so that changes made during IME composition are not checked. OnTextChanged takes the inserted
 * run from the first change and asks HasProhibitedChar whether the mode forbids it. If it does, it
 * beeps and posts a reset of Text and caret. The flags are instance fields, so every box attached
 * to one filter shares them.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.Framework
{
    /// <summary>
    /// 英数入力を制限するクラスです。
    /// </summary>
    public class AlphaNumericFilter
    {
        /// <summary>
        /// While true, OnTextChanged checks nothing; it is cleared by a plain text input or by a
        /// composition update whose composition text is empty.
        /// </summary>
        bool _isImeInput;
        /// <summary>
        /// Set by the posted revert only when it really changes Text, so exactly the TextChanged
        /// raised by that assignment is skipped; if it were set with Text unchanged, no event would
        /// clear it and the next real edit would go unchecked.
        /// </summary>
        bool _isTextChanged;
        /// <summary>
        /// Extra characters accepted in ALPHANUMERIC mode only; empty or null means none.
        /// </summary>
        string _permittedChars = "";
        readonly LastTextTracker _lastTexts = new LastTextTracker();

        public enum TYPE
        {
            ALPHANUMERIC,
            NUMBER_INT,
            NUMBER_DOUBLE,
            // 半角英数字記号
            AlphaNumericHalfKigou
        }
        /// <summary>
        /// Fixed at construction; it selects the branch taken in HasProhibitedChar.
        /// </summary>
        private TYPE _inFlag;

        /// <summary>
        /// Upper bounds for the numeric modes; there is no lower bound, so any negative value
        /// within the type's range passes.
        /// </summary>
        private double _maxDoubleVal = Double.MaxValue;
        private int _maxIntVal = Int32.MaxValue;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="type">制限対象</param>
        public AlphaNumericFilter(TYPE type, Object maxValue = null)
        {
            _inFlag = type;
            // maxValue is applied only when its boxed type matches the mode exactly: for
            // NUMBER_DOUBLE a boxed int such as 100 is ignored and the limit stays
            // Double.MaxValue, and the other modes ignore it entirely.
            switch (type)
            {
                case  TYPE.NUMBER_INT:
                    if (maxValue != null && maxValue.GetType().Equals(typeof(Int32)))
                    {
                        _maxIntVal = (int)maxValue;
                    }
                    break;
                case TYPE.NUMBER_DOUBLE:
                    if (maxValue != null && maxValue.GetType().Equals(typeof(Double)))
                    {
                        _maxDoubleVal = (double)maxValue;
                    }
                    break;
            }
        }

        public void AddTextChangedEventHander(TalviTec.PPSP.Controls.TextBox t)
        {
            if (t == null)
            {
                return;
            }
            // Gives the tracker this box before the handlers are attached; OnTextChanged later
            // reads the previous text from the same tracker.
            _lastTexts.Swap(t);

            TextCompositionManager.AddPreviewTextInputHandler(t, OnPreviewTextInput);
            TextCompositionManager.AddPreviewTextInputStartHandler(t, OnPreviewTextInputStart);
            TextCompositionManager.AddPreviewTextInputUpdateHandler(t, OnPreviewTextInputUpdate);
            t.TextChanged += OnTextChanged;
        }

        private void OnTextChanged(object sender, TextChangedEventArgs e)
        {
            // Taken before either early return, so the tracker sees every change, including those
            // made during IME composition and by the revert itself.
            string previousTxt = _lastTexts.Swap(sender as TalviTec.PPSP.Controls.TextBox);
            if (_isImeInput)
            {
                return;
            }

            if (_isTextChanged)
            {
                // Text属性を書き換えると KeyDown -> PreviewKeyDown の順でイベントが発火し
                // 再帰ループが起きるのでTextChangedイベントをキャンセルする
                _isTextChanged = false;
                return;
            }

            TalviTec.PPSP.Controls.TextBox t = (sender as TalviTec.PPSP.Controls.TextBox);
            // Any exception in the check, such as the FormatException Int32.Parse raises when the
            // text is only "-", is swallowed by the empty catch below and the change stays.
            try
            {

                String currentTxt = t.Text;
                // Only the first entry of e.Changes is examined; typing "#" after "ab" gives
                // offset 2, added length 1 and addedTxt "#".
                var change = e.Changes.ElementAt(0);
                int changeLen = change.AddedLength;
                int offset = change.Offset;
                string addedTxt = currentTxt.Substring(offset, changeLen);
                // The text with the added run removed, and any selection it replaced put back,
                // becomes the value restored when a rejected entry is reverted.
                string removedTxt = LastTextTracker.RestoreSelection(currentTxt.Remove(offset, changeLen), previousTxt, offset, change.RemovedLength);

                // Pure deletions have an empty added run and are never rejected.
                if (!String.IsNullOrEmpty(addedTxt))
                {
                    if (HasProhibitedChar(addedTxt, currentTxt))
                    {
                        // The posted lambda runs after this handler returns, sets Text to this
                        // value and puts the caret back at the start of the rejected run.
                        currentTxt = removedTxt;
                        System.Console.Beep();
                        //元に戻す
                        t.Dispatcher.BeginInvoke((Action)(() => { _isTextChanged = t.Text != currentTxt; t.Text = currentTxt; t.CaretIndex = offset; }));
                    }
                } 
            }
            catch (Exception)
            {
            }

        }
        /// <summary>
        /// 変更が指定文字に該当するか評価する。
        /// </summary>
        /// <param name="addedTxt">追加された文字列</param>
        /// <param name="currentTxt">現在の文字列</param>
        /// <returns>判定結果。Trueは無効化対象。</returns>
        private bool HasProhibitedChar(string addedTxt, string currentTxt)
        {
            // Each added character must be an ASCII letter or digit or appear in _permittedChars;
            // with "-_" permitted, "a-" passes but "a#" is rejected.
            if (TYPE.ALPHANUMERIC == _inFlag)
            {
                Regex r = new Regex(@"^[A-Za-z0-9]+$");
                for (int i = 0; i < addedTxt.Length; i++)
                {
                    string c = addedTxt.Substring(i, 1);
                    if (!r.IsMatch(c))// if!
                    {
                        if (String.IsNullOrEmpty(_permittedChars))
                        {
                            return true;
                        }
                        else if (!_permittedChars.Contains(c))
                        {
                            return true;// return!
                        }
                    }
                }

                return false; // return!
            }

            // Tests the whole added run at once; a space (0x20) or any non-ASCII character makes
            // it fail.
            if (TYPE.AlphaNumericHalfKigou == _inFlag)
            {
                // Half-width letters, digits and symbols (0x21-0x7E) only.
                Regex r = new Regex(@"^[\x21-\x7E]+$");
                return !r.IsMatch(addedTxt);
            }

            // The numeric modes test the whole resulting text rather than the added run, so a
            // minus sign anywhere but first, or a second decimal point, is rejected.
            if (TYPE.NUMBER_INT == _inFlag)
            {
                Regex r = new Regex(@"^-?[0-9]*$");
                bool s = r.IsMatch(currentTxt);
                if (!s)
                {
                    return true;// return!
                }

                // With a limit of 100, typing "1" after "10" gives "101", which checkMaxIntValue
                // reports as prohibited, so the box reverts to "10".
                return checkMaxIntValue(currentTxt);

            }
            if (TYPE.NUMBER_DOUBLE == _inFlag)
            {
                // Allows partial numbers such as "1.", ".5" and "-"; "." or "-" alone make
                // Double.Parse throw FormatException, which only OnTextChanged's catch handles.
                Regex r = new Regex(@"^-?[0-9]*[.]?[0-9]*$");
                bool s = r.IsMatch(currentTxt);
                if (!s)
                {
                    return true;// return!
                }

                return checkMaxDoubleValue(currentTxt);

            }
            // Reached only for an _inFlag outside the four named values; such a filter rejects
            // every addition.
            return true;

        }
        public void SetPermittedChars(String chars)
        {
            _permittedChars = chars;
        }

        private bool checkMaxIntValue(String currentTxt)
        {
            try
            {
                // Parsed with the current culture; a value past Int32's range, such as
                // "99999999999", raises OverflowException and counts as prohibited.
                Int32 val = Int32.Parse(currentTxt);
                if (val > _maxIntVal)
                {
                    return true;
                }
                return false;
            }
            catch (System.OverflowException)
            {
                return true;
            }
        }

        private bool checkMaxDoubleValue(String currentTxt)
        {
            try
            {
                // Parsed with the invariant culture so that "." is the decimal separator, matching
                // the pattern above.
                double val = Double.Parse(currentTxt, CultureInfo.InvariantCulture);
                if (val > _maxDoubleVal)
                {
                    return true;// return!
                }
                return false;
            }
            catch (System.OverflowException)
            {
                return true;
            }
        }
        /// <summary>
        /// IME以外の入力があった時。
        /// </summary>
        /// <param name="sender">イベントの発行元</param>
        /// <param name="e">イベント</param>
        private void OnPreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // A non-IME text input ends any composition state, so the next TextChanged is checked.
            _isImeInput = false;
        }
        /// <summary>
        /// IME入力が開始した時。
        /// </summary>
        /// <param name="sender">イベントの発行元</param>
        /// <param name="e">イベント</param>
        private void OnPreviewTextInputStart(object sender, TextCompositionEventArgs e)
        {
            _isImeInput = true;
        }
        /// <summary>
        /// IMEの入力状態が変化した時。
        /// </summary>
        /// <param name="sender">イベントの発行元</param>
        /// <param name="e">イベント</param>
        private void OnPreviewTextInputUpdate(object sender, TextCompositionEventArgs e)
        {
            // 未変換文字列が消えたりしたら IME 入力から変則したとみなす
            if (0 == e.TextComposition.CompositionText.Length)
            {
                _isImeInput = false;
            }
        }
    }
}
