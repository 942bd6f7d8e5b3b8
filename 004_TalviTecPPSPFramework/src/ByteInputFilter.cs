/*
 * Restricts what can be typed into TalviTec TextBox controls. Edits that insert a prohibited
 * character are undone, and edits that push the text past the box's MaxByteLength, counted in the
 * filter's encoding, are cut back to the part of the insertion that fits.
 * AddTextChangedEventHander wires one filter to a box, and OnTextChanged then compares each change
 * with the text seen before it, which the LastTextTracker keeps. The IME handlers share
 * _isImeInput with OnTextChanged so that text still being composed is not filtered, and
 * _isTextChanged lets OnTextChanged skip the event raised by its own correction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using TalviTec.PPSP.Controls;
using TextBox = TalviTec.PPSP.Controls.TextBox;

namespace TalviTec.PPSP.Framework
{
    public class ByteInputFilter
    {
        public static int RESOURCE_NAME_BYTE_LENGTH = 48;
        public static int RESOURCE_CUSTOM_NAME_BYTE_LENGTH = 63;
        public static int USER_NAME_BYTE_LENGTH = 32;
        public static int USER_COMMENT_BYTE_LENGTH = 128;

        /// <summary>
        /// True from an IME composition start until input is committed or the composition text
        /// becomes empty; OnTextChanged does no filtering while it is set.
        /// </summary>
        private bool _isImeInput;
        /// <summary>
        /// Marks that the next TextChanged comes from this class's own Text assignment, so that
        /// event is skipped once.
        /// </summary>
        private bool _isTextChanged;
        /// <summary>
        /// Byte counts compared with MaxByteLength come from this encoding, so the same text can
        /// count differently; for example "あ" is 3 bytes in UTF-8.
        /// </summary>
        private Encoding _encoding;
        /// <summary>
        /// Characters rejected anywhere in inserted text; an empty string rejects nothing.
        /// </summary>
        private string _prohibitedChars = "";
        private readonly LastTextTracker _lastTexts = new LastTextTracker();

        public ByteInputFilter()
            : this(null)
        {
        }


        public ByteInputFilter(string charSet)
        {
            try
            {
                // A null or empty name takes the server encoding from the system configuration; a
                // name Encoding.GetEncoding cannot resolve, or any other exception here, falls
                // back to UTF-8.
                if (string.IsNullOrEmpty(charSet))
                {
                    _encoding = SystemConfiguration.Current.ServerEncoding;
                }
                else
                {
                    _encoding = Encoding.GetEncoding(charSet);
                }
            }
            catch (Exception)
            {
                _encoding = Encoding.GetEncoding("utf-8");
            }
        }

        public void AddTextChangedEventHander(TextBox t)
        {
            if (t == null) return;
            // Swap is called here so the box's text is already recorded when its first TextChanged
            // calls Swap again.
            _lastTexts.Swap(t);
            TextCompositionManager.AddPreviewTextInputHandler(t, OnPreviewTextInput);
            TextCompositionManager.AddPreviewTextInputStartHandler(t, OnPreviewTextInputStart);
            TextCompositionManager.AddPreviewTextInputUpdateHandler(t, OnPreviewTextInputUpdate);
            t.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.OnTextChanged);
        }

        private void OnTextChanged(object sender, TextChangedEventArgs e)
        {
            // Swap runs before the early returns so the recorded text stays current even for
            // events that are not filtered.
            string previousTxt = _lastTexts.Swap(sender as TextBox);
            if (_isImeInput) return; // Skip if IME in action:
            if (_isTextChanged)
            {
                _isTextChanged = false; ;
                return; // Avoid repeatedly event handling
            }

            TextBox t = sender as TextBox;
            if (t == null) return;

            try
            {
                string currentTxt = t.Text;
                // Only the first change in the event is examined.
                var change = e.Changes.ElementAt(0); //most one change normally
                int addedLength = change.AddedLength;
                int offset = change.Offset;
                // The inserted text is read back from the current text at the change offset; for a
                // pure deletion addedLength is 0, addedText is empty and the prohibited check
                // passes.
                string addedText = currentTxt.Substring(offset, addedLength);

                // Removing the inserted characters gives the base text that getText puts the kept
                // part of the insertion back into, at offset.
                string orignalText = currentTxt.Remove(offset, addedLength);
                // Undoing an insertion that replaced a selection brings the selection back.
                string undoneText = addedLength > 0 ? LastTextTracker.RestoreSelection(orignalText, previousTxt, offset, change.RemovedLength) : orignalText;
#region フィルタチェック
                if (HasProhibitedChar(addedText))
                {
                    currentTxt = undoneText;
                    System.Console.Beep();
                }
                else
                {
                    // 多バイト、半角文字サイズチェック
                    int maxByteLength = t.MaxByteLength;
                    // The whole text is counted, not just the insertion; if it fits, the edit
                    // stays as typed and no beep sounds.
                    if (t == null || (_encoding.GetByteCount(currentTxt) <= maxByteLength))
                    {
                        return;
                    }
                    // Keeps the longest prefix of the inserted text that still fits; when none of it
                    // fits, the edit is undone.
                    currentTxt = getText(orignalText, addedText, offset, maxByteLength);
                    if (currentTxt.Length == orignalText.Length) currentTxt = undoneText;
                    System.Console.Beep();
                }
#endregion
                // The correction is queued on the dispatcher, so Text is replaced after this
                // handler returns, and the caret goes to the start of the edit.
                t.Dispatcher.BeginInvoke((Action)(() =>
                {
                    // The flag is set only if the assignment actually changes Text, so that the
                    // TextChanged it raises hits the check at the top and is skipped.
                    _isTextChanged = t.Text != currentTxt;
                    t.Text = currentTxt;
                    t.CaretIndex = offset;
                }));
            }
            catch (Exception)
            {
            }
        }

        private string getText(string target, int byteCount)
        {
            int length = 0;
            int cnt = 0;
            for (int i = 0; i < target.Length; i++)
            {   //対象文字列をキャレット位置を考慮した１文字分に分割し、バイト数を足しこんでいく。
                cnt += _encoding.GetByteCount(target.Substring(i, 1));
                //合計バイト数が引数に指定された上限を超えていないかチェックしながら文字列抽出
                if (cnt <= byteCount)
                {   //合計バイト数が上限値を超えない場合は文字列抽出位置をずらす。
                    ++length;
                }
            }
            return target.Substring(0, length);
        }

        private string getText(string orig, string added, int offset, int byteCount)
        {
            int length = 0;
            int cnt = 0;
            // max is the byte room left after the original text. Example in UTF-8 with limit 5:
            // orig "abc" leaves max 2, and for added "dあe" the character 'd' brings cnt to 1 and
            // is kept, while 'あ' brings it to 4 and 'e' to 5, both over. Only "d" is inserted.
            // Because cnt only grows, length counts a prefix of added; if orig alone exceeds the
            // limit, max is negative and nothing is inserted.
            int max = byteCount - _encoding.GetByteCount(orig);
            for (int i = 0; i < added.Length; i++)
            {   //追加分の文字列をキャレット位置を考慮した１文字分に分割し、バイト数を足しこんでいく。
                cnt += _encoding.GetByteCount(added.Substring(i, 1));
                //合計バイト数が引数に指定された上限を超えていないかチェックしながら文字列抽出
                if (cnt <= max)
                {   //合計バイト数が上限値を超えない場合は文字列抽出位置をずらす。
                    ++length;
                }
            }

            return orig.Insert(offset, added.Substring(0, length));
        }
        
        /// <summary>
        /// 入力禁止されている文字が有るかチェックします。
        /// </summary>
        /// <param name="txt"></param>
        /// <returns></returns>
        private bool HasProhibitedChar(string txt)
        {
            // An empty set rejects nothing, whatever txt holds.
            if (_prohibitedChars.Length <= 0)
                return false;

            if (txt.Length > 0)
            {
                for (int i = 0; i < _prohibitedChars.Length; i++)
                {
                    char c = _prohibitedChars[i];
                    if (txt.IndexOf(c) >= 0)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// 入力を禁止する文字列を、指定された文字列に更新します。
        /// </summary>
        /// <param name="chars">入力を指否する文字列</param>
        public void SetProhibitedChars(string chars)
        {
            _prohibitedChars = chars;
        }

        /// <summary>
        /// 入力を禁止する文字列に、指定された文字列を追加します。
        /// </summary>
        /// <param name="chars">入力を禁止する文字列に追加する文字列</param>
        public void AddProhibitedChars(string chars)
        {
            // Appends to the current set; characters that are already in it may repeat, which does
            // not change the check.
            _prohibitedChars += chars;
        }

        /// <summary>
        /// 入力を禁止する文字列の初期値を Windows 標準の「\ / : * ? " &lt; &gt; | に設定します。
        /// </summary>
        public void ProhibitWinDefaultChars()
        {
            // Replaces the whole set, dropping any characters set or added before.
            _prohibitedChars = @"\/:*?""<>|";
        }

        /// <summary>
        /// 入力を禁止する文字の初期値を IOS 仕様の （Font Window default プロパティ値の） \:?" &lt; &gt; | に設定します。
        /// </summary>
        public void ProhibitSpotChars()
        {
            // Replaces the whole set with the same characters as the Windows set, minus '/' and
            // '*'.
            _prohibitedChars = @"\:?""<>|";
        }


        #region IME 関連の制御関連

        /// <summary>
        /// Event handler for PreviewTextInput event
        /// </summary>
        /// <param name="sender">parameter not in use</param>
        /// <param name="e">parameter not in use</param>
        private void OnPreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // Input reaching PreviewTextInput clears the composition state, so later TextChanged
            // events are filtered again.
            _isImeInput = false;
        }

        /// <summary>
        /// Event handler for PreviewTextInputStart event
        /// </summary>
        /// <param name="sender">parameter not in use</param>
        /// <param name="e">parameter not in use</param>
        private void OnPreviewTextInputStart(object sender, TextCompositionEventArgs e)
        {
            // From the start of a composition, OnTextChanged skips filtering.
            _isImeInput = true;
        }

        /// <summary>
        /// Event handler for PreviewTextInputUpdate event
        /// </summary>
        /// <param name="sender">parameter not in use</param>
        /// <param name="e">parameter not in use</param>
        private void OnPreviewTextInputUpdate(object sender, TextCompositionEventArgs e)
        {
            // An empty composition string also clears the composition state.
            if (e.TextComposition.CompositionText.Length == 0)
                _isImeInput = false;
        }
        #endregion

    }
}
