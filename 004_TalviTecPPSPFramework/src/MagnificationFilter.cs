/*
 * Limits a text box to a number with an optional trailing percent sign, at most eight characters
 * long. AddTextChangedEventHander attaches the text-composition handlers and a TextChanged
 * handler, and each change is checked unless IME composition is in progress. A rejected change
 * beeps and is undone through the dispatcher, and a shared flag makes the handler skip the
 * TextChanged event that the undo raises. _lastTxt holds the text from before each change so that
 * typing over a selection can be undone.
 */
using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Controls;
using System.Windows.Input;

namespace TalviTec.PPSP.Framework
{
    public class MagnificationFilter
    {
        #region ImeInput
        /// <summary>
        /// This is true from the start of a composition until the composition is committed or its
        /// text is emptied; while it is set, changes are not checked.
        /// </summary>
        private bool _isImeInput = false;
        #endregion
        #region TextChanged
        /// <summary>
        /// Set just before the filter writes the text back, so the TextChanged event that write
        /// raises is ignored once.
        /// </summary>
        private bool _isTextChanged = false;
        private string _lastTxt = null;
        #endregion

        #region length
        private Encoding _encoding = null;

        public MagnificationFilter()
            :this(null)
        {
        }

        /// <summary>
        /// An empty charSet takes the server encoding from configuration, and an exception during
        /// either lookup falls back to UTF-8.
        /// </summary>
        public MagnificationFilter(string charSet)
        {
            try
            {
                if (string.IsNullOrEmpty(charSet))
                {
                    _encoding = SystemConfiguration.Current.ServerEncoding;
                }
                else
                {
                    _encoding = Encoding.GetEncoding(charSet);
                }
            }
            catch (Exception )
            {
                _encoding = Encoding.GetEncoding("utf-8");
            }
        }
        #endregion

        #region publicMethod

        /// <summary>
        /// textchanged event
        /// </summary>
        /// <param name="t"></param>
        public void AddTextChangedEventHander(TalviTec.PPSP.Controls.TextBox t)
        {
            if (t == null)
            {
                return;
            }

            t.AddHandler(TextCompositionManager.PreviewTextInputEvent, new TextCompositionEventHandler(OnPreviewTextInput));
            t.AddHandler(TextCompositionManager.PreviewTextInputStartEvent, new TextCompositionEventHandler(OnPreviewTextInputStart));  
            t.AddHandler(TextCompositionManager.PreviewTextInputUpdateEvent, new TextCompositionEventHandler(OnPreviewTextInputUpdate)); 
            t.TextChanged += new TextChangedEventHandler(OnTextChanged);
            // Seeds _lastTxt so the first change has a previous value; _lastTxt and the flags
            // belong to the filter instance and are shared by every text box it is attached to.
            _lastTxt = t.Text;
        }
        #endregion

        #region privateMethod

        private void OnTextChanged(object sender, TextChangedEventArgs e)
        {
            var prevTxt = _lastTxt;
            // Updated before the early returns, so it also follows text typed during IME
            // composition.
            _lastTxt = (sender as TalviTec.PPSP.Controls.TextBox)?.Text;
            if (_isImeInput)
            {
                return;
            }
            if (_isTextChanged)
            {
                _isTextChanged = false;
                return;
            }

            var t = sender as TalviTec.PPSP.Controls.TextBox;
            try
            {
                var currentTxt = t.Text;
                // Only the first change is examined; if Changes is empty, ElementAt throws and the
                // catch below swallows it.
                var c = e.Changes.ElementAt(0);
                var l = c.AddedLength;
                // Removing the added characters rebuilds the previous text: typing "a" at offset 2
                // of "12" gives "12a", and Remove(2, 1) gives "12"; for a pure deletion
                // AddedLength is 0, so the old text equals the current text.
                var idx = c.Offset;
                //BackSpace, Delete
                // AddedLength = 0 (Removed 1)
                var oldTxt = currentTxt.Remove(idx, l);
                // Typing over a selection: undoing it brings the selection back.
                if (l > 0 && c.RemovedLength > 0 && prevTxt != null)
                {
                    oldTxt = prevTxt;
                }
                //Space & JPN, ENG KeyBoard Shift & alphabet
                // AddedLength = 1 (Removed 0)

                if (HasProhibitedChar(currentTxt))
                {
                    currentTxt = oldTxt;
                    Console.Beep();
                }
                else
                {
                    // Accepted text is left in the box unchanged.
                    return;
                }

                // The write-back is queued on the dispatcher instead of done inside this handler;
                // the skip flag is set only when the text being assigned differs from the box's
                // text at that moment, and the caret returns to the change offset.
                t.Dispatcher.BeginInvoke(new Action(() =>
                {
                    _isTextChanged = t.Text != currentTxt;
                    t.Text = currentTxt;
                    t.CaretIndex = idx;
                }));
            }
            catch (Exception ) { }
        }

        private bool HasProhibitedChar(string txt)
        {
            // "12.5%" and "12." pass, while "1.2.3", "a1", "" (which has no digit) and "123456789"
            // (nine characters) are prohibited.
            Regex percentRegex = new Regex(@"^\d+\.{0,1}\d*%$");// % 
            bool isPercent = percentRegex.IsMatch(txt);
            Regex numberRegex = new Regex(@"^\d+\.{0,1}\d*$"); // number
            bool isNumber = numberRegex.IsMatch(txt);
            Regex leadingPercentRegex = new Regex(@"^%");
            bool startsWithPercent = leadingPercentRegex.IsMatch(txt);            
            bool isoutBorder = false;
            if (txt.Length > 8)
            {
                isoutBorder = true;
            }
            if ((!isPercent && !isNumber) || isoutBorder)
            {
                return true;
            }
            if (startsWithPercent)
            {
                return true;
            }
            return false;
        }

        //JPN / ENG KeyBoard Done
        private void OnPreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // A committed composition ends the IME state, so the next TextChanged is checked.
            _isImeInput = false;
        }

        //Space Keyboard Done
        private void OnPreviewTextInputStart(object sender, TextCompositionEventArgs e)
        {
            _isImeInput = true;
        }

        //ENG KeyBoard & KO, CH, .... (with IME)
        private void OnPreviewTextInputUpdate(object sender, TextCompositionEventArgs e)
        {
            {
                // An update whose composition text is empty, meaning the composition was cleared,
                // also ends the IME state.
                if (e.TextComposition.CompositionText.Length == 0)
                {
                    _isImeInput = false;
                }
            }
        }

        #endregion
    }
}
