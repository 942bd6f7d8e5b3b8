/*
 * Rejects text added to a text box when any added character needs more than one byte in the chosen
 * encoding, but leaves text alone while an IME composition is in progress. Composition start sets
 * the IME flag; plain text input or an emptied composition clears it. TextChanged then checks the
 * first change, removes the added text, beeps, and posts the corrected text back through the
 * dispatcher. The rewrite raises TextChanged again, which the second flag swallows once.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Controls;
using System.Windows.Input;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.Framework {
    /// <summary>
    /// Class for checking multi-byte character input and stopping it before input
    /// </summary>
    public class MultiByteFilter {
        /// <summary>
        /// Both flags belong to the filter, so all text boxes registered with one filter share
        /// them.
        /// </summary>
        private bool _isImeInput;
        private bool _isTextChanged;
        /// <summary>
        /// Defaults to UTF-8, also when the named charset is unknown and GetEncoding throws.
        /// </summary>
        private Encoding _encoding;
        private readonly LastTextTracker _lastTexts = new LastTextTracker();

        public MultiByteFilter()
            : this("utf-8") {
        }

        public MultiByteFilter(string charSet) {
            try {
                _encoding = Encoding.GetEncoding(charSet);
            }
            catch (Exception) {
                _encoding = Encoding.GetEncoding("utf-8");
            }
        }

        /// <summary>
        /// Set text changed event hander for TextBox.
        /// Use ONLY when using multi-byte character check.
        /// </summary>
        public void AddTextChangedEventHander(TalviTec.PPSP.Controls.TextBox t) {
            if (null == t) { return; }
            _lastTexts.Swap(t);
            // Composition events are tracked through TextCompositionManager, separately from
            // TextChanged, to know when an IME is composing.
            TextCompositionManager.AddPreviewTextInputHandler(t, OnPreviewTextInput);
            TextCompositionManager.AddPreviewTextInputStartHandler(t, OnPreviewTextInputStart);
            TextCompositionManager.AddPreviewTextInputUpdateHandler(t, OnPreviewTextInputUpdate);
            t.TextChanged += new TextChangedEventHandler(OnTextChanged);
        }
        private void OnTextChanged(object sender, TextChangedEventArgs e) {
            string previousTxt = _lastTexts.Swap(sender as TalviTec.PPSP.Controls.TextBox);

            if (_isImeInput) {
                // ignore if it is Input Method Editor
                return;
            }

            if (_isTextChanged) {
                _isTextChanged = false;
                return;
            }
            var t = sender as TalviTec.PPSP.Controls.TextBox;
            TextChange c; int cLength; string inputString, resultString;
            try {
                string currentTxt = t.Text;
                // Only the first change is examined. Deletions have AddedLength 0, give an empty
                // string and pass.
                c = e.Changes.ElementAt<TextChange>(0);
                cLength = c.AddedLength;
                int cOffset = c.Offset;

                // Example: typing one character into "ab" at offset 1; if it is rejected, the text
                // returns to "ab" with the caret at 1.
                inputString = currentTxt.Substring(cOffset, cLength);
                // Undoing an insertion that replaced a selection brings the selection back.
                resultString = LastTextTracker.RestoreSelection(currentTxt.Remove(cOffset, cLength), previousTxt, cOffset, c.RemovedLength);

                if (HasProhibitedChar(inputString)) {
                    currentTxt = resultString;
                    Console.Beep();
                }
                else {
                    return;
                }
                // Deferred with BeginInvoke so the text is not reassigned inside its own
                // TextChanged handler. The flag is set just before an assignment that changes the
                // text, so the resulting event is skipped.
                t.Dispatcher.BeginInvoke(new Action(() => {
                    _isTextChanged = t.Text != currentTxt;
                    t.Text = currentTxt;
                    t.CaretIndex = cOffset;
                }));
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// check input string if it is included prohibited character(a multi-byte character)
        /// </summary>
        private bool HasProhibitedChar(string addedTxt) {

            // Each character is measured on its own. In UTF-8 "a" counts 1 byte and "é" counts 2,
            // so a paste of "aé" is rejected as a whole.
            if (1 == addedTxt.Length) {
                // when a single character is input
                if (1 < _encoding.GetByteCount(addedTxt)) {
                    // multi-byte character
                    return true;
                }
                return false;
            }
            else if (1 < addedTxt.Length) {
                // including pasting string
                for (int index = 0; index < addedTxt.Length; index++) {
                    if (1 < _encoding.GetByteCount(addedTxt.Substring(index, 1))) {
                        // multi-byte character
                        return true;
                    }
                }
                return false;
            }
            return false;
        }

        private void OnPreviewTextInput(object sender, TextCompositionEventArgs e) {
            // set a flag to indicate that the text is not input from IME
            _isImeInput = false;
        }
        private void OnPreviewTextInputStart(object sender, TextCompositionEventArgs e) {
            // set a flag to determine whether the text is input from IME or not
            _isImeInput = true;
        }
        private void OnPreviewTextInputUpdate(object sender, TextCompositionEventArgs e) {
            // When composing is complete for Codes Japanese symbols IME 
            // or the input string is deleted, change Flag
            if (0 == e.TextComposition.CompositionText.Length) {
                // set to text input mode after string has been changed fixed
                _isImeInput = false;
            }
        }
    }
}
