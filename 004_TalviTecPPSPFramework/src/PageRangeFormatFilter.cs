/*
 * Keeps a page-range text box limited to digits, hyphens and commas by undoing the last edit when
 * the result breaks the format, with a beep. The IME event handlers keep a flag that suspends
 * filtering while a composition is in progress. A second flag lets the filter skip the TextChanged
 * that its own corrective write raises. One instance holds a single pair of flags, shared by every
 * text box it is attached to.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using System.Text;
using System.Text.RegularExpressions;
using TalviTec.PPSP.Controls;
using TextBox = TalviTec.PPSP.Controls.TextBox;

namespace TalviTec.PPSP.Framework
{
    /// <summary>
    /// IMEを含めたフィルターを行うQwertyフィルター
    /// </summary>
    public class PageRangeFormatFilter
    {
        /// <summary>
        /// IME入力中であることフラグ
        /// </summary>
        private bool _isImeInput;

        /// <summary>
        /// テキストボックスが更新中であることフラグ。
        /// テキストボックス更新通知がOnPreviewTextInputより先に呼ばれ、
        /// その中でテキストボックス更新を書き換えるので、
        /// OnTextChangedを無限ループに陥るに対応。
        /// </summary>
        private bool _isTextChanged;

        private Encoding _encoding;
        private readonly LastTextTracker _lastTexts = new LastTextTracker();

        public PageRangeFormatFilter() : this("shift_jis") { }
        /// <summary>
        /// 英数記号フィルター
        /// フィルタリングの文字コードを指定可能とする。
        /// </summary>
        /// <param name="charSet">使用するcharset。</param>
        public PageRangeFormatFilter(string charSet)
        {
            try
            {
                _encoding = Encoding.GetEncoding(charSet);
            }
            catch (Exception)
            {
                _encoding = Encoding.GetEncoding("utf-8");
            }
        }

        /// <summary>
        /// 監視対象のテキストボックス設定する
        /// </summary>
        /// <param name="t">TexBoxコントロール</param>
        public void AddTextChangedEventHander(TextBox t)
        {
            // A null box is ignored and nothing is attached.
            if (t == null)
            {
                return;
            }
            _lastTexts.Swap(t);
            TextCompositionManager.AddPreviewTextInputHandler(t, OnPreviewTextInput);
            TextCompositionManager.AddPreviewTextInputStartHandler(t, OnPreviewTextInputStart);
            TextCompositionManager.AddPreviewTextInputUpdateHandler(t, OnPreviewTextInputUpdate);
            t.TextChanged += OnTextChanged;

        }

        /// <summary>
        /// テキストボックス更新された時に呼ばれる。
        /// テキストフィールドのチェックを行い、エラー項目削除する。
        /// フィルタリング後現在のテキストボックスに反映する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnTextChanged(object sender, TextChangedEventArgs e)
        {
            string previousTxt = _lastTexts.Swap(sender as TextBox);
            // Text under IME composition is left unfiltered.
            if (_isImeInput)
            {
                return;
            }

            // Swallows the single TextChanged raised by the deferred write below, then clears the
            // flag.
            if (_isTextChanged)
            {
                _isTextChanged = false;
                return;
            }

            var t = sender as TextBox;

            try
            {
                var currentTxt = t.Text;
                // Only the first change is undone: its inserted characters are cut at their
                // offset, for example "1-3" plus "a" typed at offset 3 gives "1-3a", and removing
                // one character at 3 restores "1-3".
                var textChange = e.Changes.ElementAt(0);
                var addedLength = textChange.AddedLength;
                var start = textChange.Offset;
                string newTxt = currentTxt.Remove(start, addedLength);
                // Undoing an insertion that replaced a selection brings the selection back.
                if (addedLength > 0)
                {
                    newTxt = LastTextTracker.RestoreSelection(newTxt, previousTxt, start, textChange.RemovedLength);
                }
               
                // Text that passes the rules is kept unchanged and nothing is scheduled.
                if (HasProhibitedChar(currentTxt))
                {
                    currentTxt = newTxt;
                    Console.Beep();
                }
                else return;

                // The write is queued on the dispatcher instead of being made from inside the
                // TextChanged handler.
                t.Dispatcher.BeginInvoke(new Action(() =>
                {
                    // Set just before assigning Text so the TextChanged that the assignment raises
                    // is the one swallowed; writing back the same text raises none.
                    _isTextChanged = t.Text != currentTxt;
                    t.Text = currentTxt;
                    // The caret goes back to where the rejected text had been inserted.
                    t.CaretIndex = start;

                }));
            }
            catch (Exception)
            {
            }
        }

        private bool HasProhibitedChar(string txt)
        {
            // Rejects any other character; the empty string passes, so clearing the box is
            // allowed.
            var ptnOnlyNumHiphenComma = new Regex(@"^[0-9-,]*$");
            bool okOnlyNumHiphenComma = ptnOnlyNumHiphenComma.IsMatch(txt);

            // Rejects doubled separators, for example "1,,2", "1--3" and "1,-,2".
            var ptnNlyHiphenComma = new Regex(@",,|--|,-,");
            bool okNlyHiphenComma = ptnNlyHiphenComma.IsMatch(txt);

            var ptnCommaInTop = new Regex(@"^,");
            bool okCommaInTop = ptnCommaInTop.IsMatch(txt);

            var ptnHypenAndCommaInTop = new Regex(@"^-,");
            bool okHypenAndCommaInTop = ptnHypenAndCommaInTop.IsMatch(txt);

            // A value is bad if any rule trips: "1-3,5", "-3" and "1," pass, while ",1" and "-,3"
            // are rejected.
            if (!okOnlyNumHiphenComma || okNlyHiphenComma || okCommaInTop || okHypenAndCommaInTop)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// PreviewTextInputイベントハンドラ
        /// IME入力の始まりの判定に使用する。
        /// </summary>
        /// <param name="sender">イベント発行するオブジェクト</param>
        /// <param name="e">イベント引数</param>
        void OnPreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // Text input was delivered, so filtering resumes.
            _isImeInput = false;
        }

        /// <summary>
        /// PreviewTextInputStartイベントハンドラ
        /// IME入力の始まりの判定に使用する
        /// </summary>
        /// <param name="sender">イベント発行するオブジェクト</param>
        /// <param name="e">イベント引数</param>

        void OnPreviewTextInputStart(object sender, TextCompositionEventArgs e)
        {
            // A composition started, so TextChanged stops filtering until it ends.
            _isImeInput = true;
        }

        /// <summary>
        /// PreviewTextInputUpdateイベントハンドラ
        /// IME入力の始まりの判定に使用する
        /// </summary>
        /// <param name="sender">イベント発行するオブジェクト</param>
        /// <param name="e">イベント引数</param>

        void OnPreviewTextInputUpdate(object sender, TextCompositionEventArgs e)
        {
            // An empty composition string means the composition was cleared without input, so
            // filtering resumes.
            if (e.TextComposition.CompositionText.Length == 0)
            {
                _isImeInput = false;
            }
        }
    }
}
