using System;
using System.Linq;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.Framework
{
  /// <summary>
  /// Rejects typed or pasted characters that take more than one byte in the chosen encoding. Text
  /// being composed by an IME is left alone.
  /// </summary>
  public class MultiByteFilter
  {
    private Boolean _isImeInput = false;
    private Boolean _isTextChanged = false;
    private System.Text.Encoding _encoding;
    private readonly LastTextTracker _lastTexts = new LastTextTracker();

    public MultiByteFilter():this("utf-8")
    {
    }
    /// <summary>
    /// An unknown charset falls back to utf-8, where any non-ASCII character counts as multibyte.
    /// </summary>
    public MultiByteFilter(string charSet)
    {
      try
      {
        _encoding = System.Text.Encoding.GetEncoding(charSet);
      }
      catch (Exception)
      {
        _encoding = System.Text.Encoding.GetEncoding("utf-8");
      }
    }

    public void AddTextChangedEventHander (TalviTec.PPSP.Controls.TextBox t)
    {
      // A null box is ignored. Registering the same box twice attaches every handler twice.
      if (t == null )
      {
        return;
      }
      _lastTexts.Swap(t);

      TextCompositionManager.AddPreviewTextInputHandler(t, new TextCompositionEventHandler(OnPreviewTextInput));
      TextCompositionManager.AddPreviewTextInputStartHandler(t, new TextCompositionEventHandler(OnPreviewTextInputStart));
      TextCompositionManager.AddPreviewTextInputUpdateHandler(t, new TextCompositionEventHandler(OnPreviewTextInputUpdate));
      (t as TextBoxBase).TextChanged += new TextChangedEventHandler(OnTextChanged);

    }

    private void OnTextChanged(object sender, TextChangedEventArgs e)
    {
      String previousTxt = _lastTexts.Swap(sender as TalviTec.PPSP.Controls.TextBox);
      if (_isImeInput)
      {
        return;
      }
      // This swallows the TextChanged raised by the filter's own reset of Text.
      if (_isTextChanged)
      {
        _isTextChanged = false;
        return;
      }
      TalviTec.PPSP.Controls.TextBox t = sender as TalviTec.PPSP.Controls.TextBox;

      try
      {
        String currentTxt = t.Text;
        // Only the first change is checked. For "aé" pasted at offset 3, text 3..4 is cut out and
        // the caret returns to 3. Any exception here is swallowed.
        TextChange tc = e.Changes.ElementAt(0);
        int addedLength =  tc.AddedLength;
        int offset = tc.Offset;
        String addedTxt = currentTxt.Substring(offset, addedLength);
        // Undoing an insertion that replaced a selection brings the selection back.
        String txtUndoAdded = LastTextTracker.RestoreSelection(currentTxt.Remove(offset, addedLength), previousTxt, offset, tc.RemovedLength);
 
        if (HasProhibitedChar(addedTxt))
        {
          currentTxt = txtUndoAdded;
          System.Console.Beep();
        }
        else
        {
          return;
        }
        // Deferred so the box is rewritten after the current change event finishes. The flag is
        // set just before, when the text differs, so the resulting TextChanged is skipped.
        t.Dispatcher.BeginInvoke((Action)(() =>
                                            {
                                              this._isTextChanged = t.Text != currentTxt;
                                              t.Text = currentTxt;
                                              t.CaretIndex = offset;
                                            } ));
      }
      catch(Exception)
      {
      }
    }

    /// <summary>
    /// Each added character is measured alone. In utf-8 "a" is one byte and "é" is two, so "é" is
    /// prohibited. A deletion adds nothing and returns false.
    /// </summary>
    private Boolean HasProhibitedChar(string addedTxt)
    {
      if (1 == addedTxt.Length)//ASCII code checking
      {// this wll not work if input two bytes char from ime
        if (1 < _encoding.GetByteCount(addedTxt))
        {
          return true;
        }
        return false;
      }
      else if (1 < addedTxt.Length) //CrtlV / CtrlC
      {
        for (int i = 0; i < addedTxt.Length; i++)
        {
          if (1 < _encoding.GetByteCount(addedTxt.Substring(i, 1)))
          {
            return true;
          }
        }
        return false;
      }
      return false;
    }

    void OnPreviewTextInput(object sender, TextCompositionEventArgs e)
    {
      _isImeInput = false;
    }

    void OnPreviewTextInputStart(object sender, TextCompositionEventArgs e)
    {
      _isImeInput = true;
    }

    /// <summary>
    /// An update with an empty composition means IME input ended and plain text input continues.
    /// </summary>
    void OnPreviewTextInputUpdate(object sender, TextCompositionEventArgs e)
    {
      if (e.TextComposition.CompositionText.Length == 0)
      {
        //when user input nothing, CompositionReplaceAction will be occured. so we can detect "IME-input mode" finished and "Text input-mode continuing"
        _isImeInput = false;
      }
    }
  }
}
