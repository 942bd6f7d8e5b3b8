/*
 * A RichTextBox that keeps a comma-separated string, Texts, in step with a row of Button tokens in
 * its first paragraph. The first time Texts is set, it is split on commas and one token is
 * inserted per entry; OnTokenTextChanged is subscribed at that point and from then on trims typed
 * text to MaxLength and strips prohibited characters. Pressing Return or losing focus turns the
 * trailing typed Run into a token, while Delete and Backspace rebuild the token list from the
 * paragraph. Every change to the list goes through _textsUpdate, which sorts the list and writes
 * Texts back. The key handlers do nothing while _imeFlag is set.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using TChar = System.Char;

namespace TalviTec.PPSP.JobProperty.Controls
{
    public class TokenizingControl : RichTextBox
    {
        /// <summary>
        /// Token strings currently shown. The list is created on the first Texts change, so it is
        /// null until Texts has been set once, and duplicate checks in _replaceRunWithToken compare
        /// against it.
        /// </summary>
        private ObservableCollection<string> tokenCharCollection;
        /// <summary>
        /// Reused scratch list of Runs to delete in OnTokenTextChanged. They are removed after the
        /// loop because the Inlines collection cannot change while it is being enumerated.
        /// </summary>
        private ObservableCollection<Inline> runCollection = new ObservableCollection<Inline>();
        /// <summary>
        /// While true, the key handlers return at once, so Return, Delete, Backspace and Ctrl do
        /// nothing.
        /// </summary>
        private bool _imeFlag = false;
        /// <summary>
        /// Default characters stripped from typed text: a space, and the comma that also separates
        /// entries in Texts.
        /// </summary>
        private static readonly string PROHIBITS = " ,";
        /// <summary>
        /// Current prohibited set. AddProhibitedChars appends to it and SetDefaultProhibitChars
        /// restores the default.
        /// </summary>
        private string _prohibitedChars = PROHIBITS;

        /// <summary>
        /// Upper limit for the length of all committed tokens (commas excluded) plus the text being
        /// typed. It is registered without metadata, so its default is 0.
        /// </summary>
        public static readonly DependencyProperty MaxLengthProperty =
        DependencyProperty.Register("MaxLength", typeof(int), typeof(TokenizingControl), null);

        /// <summary>
        /// Comma-joined token list such as "A,B"; each change calls OnTextsPropertyPropertyChanged.
        /// </summary>
        public static readonly DependencyProperty TextsProperty =
        DependencyProperty.Register("Texts", typeof(string), typeof(TokenizingControl), new PropertyMetadata(OnTextsPropertyPropertyChanged));

        public int MaxLength
        {
            get { return (int)GetValue(MaxLengthProperty); }
            set { SetValue(MaxLengthProperty, value); }
        }

        public string Texts
        {
            get { return (string)GetValue(TextsProperty); }
            set { SetValue(TextsProperty, value); }
        }

        /// <summary>
        /// Only the first change builds tokens. Once tokenCharCollection exists, later changes to
        /// Texts, including the write-back from _textsUpdate, leave the document untouched. For
        /// example, "B,A" yields tokens B then A in split order, unsorted.
        /// </summary>
        private static void OnTextsPropertyPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            TokenizingControl tokenizingControl = d as TokenizingControl;

            if (tokenizingControl.tokenCharCollection == null)
            {
                tokenizingControl.tokenCharCollection = new ObservableCollection<string>();

                // A null or empty Texts gives an empty list and no tokens. Split keeps empty
                // entries, so "A,,B" yields an empty token between A and B.
                if (tokenizingControl.Texts != null && tokenizingControl.Texts != "")
                {
                    TChar[] charCodes = { ',' };
                    var tokenChars = tokenizingControl.Texts.Split(charCodes);
                    foreach (string str in tokenChars)
                    {
                        tokenizingControl.tokenCharCollection.Add(str);

                        // Get the Paragraph at the caret
                        var para = tokenizingControl.CaretPosition.Paragraph;

                        // Create a Button token
                        Button token = tokenizingControl._createToken(str);

                        // Create a generic container (InlineUIContainer) for the Button
                        var inlineUI = tokenizingControl._createTokenContainer(token);

                        // Insert the InlineUIContainer into the Paragraph
                        para.Inlines.Add(inlineUI);
                    }
                }
                // The text-changed handler is attached only here, so typed text is not
                // length-checked or stripped until Texts has been set at least once.
                tokenizingControl.TextChanged += tokenizingControl.OnTokenTextChanged;
            }
        }
        
        /// <summary>
        /// Return, Tab and undo are turned off, so the only structural edits come from typing and
        /// the key handlers below.
        /// </summary>
        public TokenizingControl()
        {
            Document.PageWidth = 1000;
            AcceptsReturn = false;
            AcceptsTab = false;
            IsUndoEnabled = false;
            ContextMenu = null;

            PreviewKeyDown += new KeyEventHandler(TokenizingControl_PreviewKeyDown);
            PreviewKeyUp += new KeyEventHandler(TokenizingControl_PreviewKeyUp);
            LostFocus += new RoutedEventHandler(TokenizingControl_LostFocus);

            // The handlers follow the composition: its start sets _imeFlag, and an empty update or
            // the final text input clears it.
            TextCompositionManager.AddPreviewTextInputHandler(this, OnPreviewTextInput);
            TextCompositionManager.AddPreviewTextInputStartHandler(this, OnPreviewTextInputStart);
            TextCompositionManager.AddPreviewTextInputUpdateHandler(this, OnPreviewTextInputUpdate);
        }

        /// <summary>
        /// Add chars to prohibit input
        /// </summary>
        /// <param name="chars">Prohibited chars</param>
        public void AddProhibitedChars(string chars)
        {
            // Appended characters take effect on the next text change and stay until
            // SetDefaultProhibitChars is called.
            _prohibitedChars += chars;
        }

        public void SetDefaultProhibitChars()
        {
            _prohibitedChars = PROHIBITS;
        }

        /// <summary>
        /// On focus loss, the last Run, if there is one, becomes a token. A duplicate is rejected
        /// with a beep and its Run is removed, so no loose typed text stays after the tokens.
        /// </summary>
        public void TokenizingControl_LostFocus(object sender, RoutedEventArgs e)
        {
            // Get the FlowDocument
            FlowDocument document = this.Document;

            // Get the first Paragraph of the FlowDocument
            Paragraph myPara = document.Blocks.FirstBlock as Paragraph;
            if (myPara == null)
            {
                return;
            }
            ;

            // Find the last Run inside the Paranraph
            Run matchedRun = myPara.Inlines.LastInline as Run;

            if (matchedRun != null)
            {
                // Get the text
                var tokenText = matchedRun.Text;

                Button titleToken = _createToken(tokenText);

                if (!this._replaceRunWithToken(matchedRun, titleToken))
                {
                    myPara.Inlines.Remove(matchedRun);
                }
            }
        }

        private void OnPreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            _imeFlag = false;
        }

        private void OnPreviewTextInputStart(object sender, TextCompositionEventArgs e)
        {
            _imeFlag = true;
        }

        private void OnPreviewTextInputUpdate(object sender, TextCompositionEventArgs e)
        {
            // An update whose composition text is empty ends the composition, so IME mode is
            // cleared.
            if (e.TextComposition.CompositionText.Length == 0)
                _imeFlag = false;
        }

        /// <summary>
        /// Handles key releases. Releasing Ctrl undoes the read-only state set on key-down, and
        /// after Delete or Backspace the token list is rebuilt from the Button tokens that remain.
        /// </summary>
        private void TokenizingControl_PreviewKeyUp(object sender, KeyEventArgs e)
        {
            // Exit if IME was done!!!
            if (_imeFlag)
                return;

            // While Ctrl is held the control is read-only, so editing shortcuts pressed with it
            // cannot change the tokens; releasing either Ctrl key restores editing.
            if (e.Key == Key.LeftCtrl || e.Key == Key.RightCtrl)
            {
                this.IsReadOnly = false;
                return;
            }
            
            // On key-up the deletion has already been applied, so scanning the paragraph afresh is
            // how removed tokens drop out of tokenCharCollection. For example, with tokens A, B, C
            // and B deleted, containers A and C remain and Texts becomes "A,C"; plain Runs are
            // skipped.
            if (e.Key == Key.Delete)
            {
                // Get the FlowDocument
                FlowDocument document = this.Document;
                // Get the first Paragraph of the FlowDocument
                Paragraph myPara = document.Blocks.FirstBlock as Paragraph;
                if (myPara == null)
                {
                    return;
                }
                ;

                Inline nextInline = myPara.Inlines.FirstInline;

                tokenCharCollection.Clear();
                while (nextInline != null)
                {
                    if (nextInline is InlineUIContainer)
                    {
                        // Each token is an InlineUIContainer holding a ContentPresenter whose
                        // Content is the Button from _createToken; the Button's string Content is
                        // the token text.
                        InlineUIContainer container = nextInline as InlineUIContainer;
                        ContentPresenter presenter = container.Child as ContentPresenter;
                        Button button = presenter.Content as Button;
                        tokenCharCollection.Add(button.Content as string);
                    }

                    nextInline = nextInline.NextInline;
                }
                _textsUpdate();
                return;
            }

            // Backspace repeats the same rebuild as Delete.
            if (e.Key == Key.Back)
            {
                // Get the FlowDocument
                FlowDocument document = this.Document;
                // Get the first Paragraph of the FlowDocument
                Paragraph myPara = document.Blocks.FirstBlock as Paragraph;
                if (myPara == null)
                {
                    return;
                }
                ;

                Inline nextInline = myPara.Inlines.FirstInline;

                tokenCharCollection.Clear();
                while (nextInline != null)
                {
                    if (nextInline is InlineUIContainer)
                    {
                        InlineUIContainer container = nextInline as InlineUIContainer;
                        ContentPresenter presenter = container.Child as ContentPresenter;
                        Button button = presenter.Content as Button;
                        tokenCharCollection.Add(button.Content as string);
                    }

                    nextInline = nextInline.NextInline;
                }
                _textsUpdate();
            }
        }

        /// <summary>
        /// Pressing Ctrl makes the control read-only until the key is released. Return commits the
        /// last typed Run as a token.
        /// </summary>
        private void TokenizingControl_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Exit if IME was done!!!
            if (_imeFlag)
                return;

            if (e.Key == Key.LeftCtrl || e.Key == Key.RightCtrl)
            {
                this.IsReadOnly = true;
                return;
            }
            
            // AcceptsReturn is false, so Return adds no line break; here it only turns the
            // trailing Run into a token. Unlike on focus loss, a rejected duplicate keeps its Run
            // so the text can still be edited.
            if (e.Key == Key.Return)
            {
                // Get the FlowDocument
                FlowDocument document = this.Document;

                // Get the first Paragraph of the FlowDocument
                Paragraph myPara = document.Blocks.FirstBlock as Paragraph;
                if (myPara == null)
                {
                    return;
                }
                ;

                // Find the last Run inside the Paranraph
                Run matchedRun = myPara.Inlines.LastInline as Run;

                if (matchedRun != null)
                {
                    // Get the text
                    var tokenText = matchedRun.Text;

                    Button titleToken = _createToken(tokenText);

                    _replaceRunWithToken(matchedRun, titleToken);
                }
            }
        }

        #region TextChange
        /// <summary>
        /// Runs after every edit so that only the last inline can be a plain Run, and that Run is
        /// cut to fit MaxLength and cleared of prohibited characters. The handler unsubscribes
        /// first because setting Run.Text and CaretPosition here would raise TextChanged again; it
        /// resubscribes at the end.
        /// </summary>
        private void OnTokenTextChanged(object sender, TextChangedEventArgs e)
        {
            // avoid reentry
            this.TextChanged -= OnTokenTextChanged;

            // Get the FlowDocument
            FlowDocument document = this.Document;
            
            // Get the first Paragraph of the FlowDocument
            Paragraph myPara = document.Blocks.FirstBlock as Paragraph;
            if (myPara == null)
            {
                this.TextChanged += OnTokenTextChanged;
                return;
            }

            runCollection.Clear();
            //1. Collect removed runs
            foreach (Inline nextInline in myPara.Inlines)
            {
                // Every Run other than the last inline is treated as stray text and removed. For
                // example, typing between two tokens creates a Run that is dropped here, so new
                // text can only be entered after the last token.
                if (nextInline is Run)
                {
                    if (nextInline != myPara.Inlines.LastInline)
                    {
                        runCollection.Add(nextInline);
                    }
                }
            }

            //2. Clear removed runs to prevent IME error
            if (runCollection.Count != 0)
            {
                foreach (Inline nextInline in runCollection)
                {
                    myPara.Inlines.Remove(nextInline);
                }
            }
            
           //3. Check length
            // Find the last Run inside the Paranraph
            Run matchedRun = myPara.Inlines.LastInline as Run;

            // cut character if characters is too over max length
            if (matchedRun != null )
            {
                // text is the Run being typed, and ttext is Texts without commas, whose length is
                // the total length of the committed tokens.
                var text = matchedRun.Text;
                // itemPos is the number of characters in the run after the caret.
                int itemPos = CaretPosition.GetTextRunLength(LogicalDirection.Forward);
                var ttext = Texts.Replace(",", "");
                string tempString = "";
                
                // Overflow count; up to that many characters just before the caret are removed. For
                // example, with MaxLength 10, Texts "AB,CDE" (5 characters without commas), run
                // "ABCDEF" (6) and the caret at its end (itemPos 0), lenTemp = 5 + 6 - 10 = 1, and
                // Remove(5, 1) drops the F just typed.
                int lenTemp = ttext.Length + text.Length - MaxLength;
                if (lenTemp > 0)
                {
                    int cut = Math.Min(lenTemp, text.Length - itemPos);
                    tempString = text.Remove(text.Length - itemPos - cut, cut);
                    matchedRun.Text = tempString;
                    CaretPosition = CaretPosition.GetPositionAtOffset(text.Length - itemPos - cut, LogicalDirection.Forward);
                    System.Console.Beep();
                }

                // Prohibit input chars
                itemPos = CaretPosition.GetTextRunLength(LogicalDirection.Forward);
                tempString = matchedRun.Text;
                int prohibitCount = 0;

                // Loop as many as count of _prohibitedChars
                foreach (TChar trimChar in _prohibitedChars)
                {
                    if (tempString.Contains(trimChar))
                    {
                        prohibitCount++;
                    }
                    tempString = tempString.Replace(trimChar.ToString(), "");
                }

                matchedRun.Text = tempString;
                // The beep and the caret move happen only when something was stripped.
                if (prohibitCount != 0)
                {
;                    System.Console.Beep();
                    this.CaretPosition = this.CaretPosition.GetPositionAtOffset(tempString.Length - itemPos, LogicalDirection.Forward);
                }
            }

            this.TextChanged += OnTokenTextChanged;
        }
        #endregion


        #region functions
        /// <summary>
        /// Sorts tokenCharCollection in place with the default string comparer, then joins it with
        /// commas into Texts, so B, A, C becomes "A,B,C". Because tokenCharCollection already
        /// exists, this Texts change does not rebuild the document, and the visible order of the
        /// Buttons stays as it was.
        /// </summary>
        private void _textsUpdate()
        {
            // Sort
            System.Collections.ArrayList.Adapter(tokenCharCollection).Sort(Comparer<string>.Default);

            var tempString = "";
            foreach (var str in tokenCharCollection)
            {
                if (tempString.Length != 0)
                    tempString += ",";
                tempString += str;
            }
            Texts = tempString;
        }

        /// <summary>
        /// Create a Button Token
        /// </summary>
        /// <param name="title">The text in the Button</param>
        /// <returns>Button</returns>
        private Button _createToken(string title)
        {          
            // The token text is kept in Content as a string, which the Delete and Backspace
            // rebuild reads back. The right margin spaces neighbouring tokens apart.
            Button token = new Button()
            {
                Content = title,
                Margin = new Thickness(0, 0, 5, 0)
            };

            return token;
        }

        /// <summary>
        /// Inserts a Button Token before the Run and removes the Run from the Paragraph
        /// </summary>
        /// <param name="matchedRun">The matched Run to be removed</param>
        /// <param name="token">The Button to be inserted</param>
        private bool _replaceRunWithToken(Run matchedRun, object token)
        {
            // Returns false with a beep and changes nothing when the Run's text equals an existing
            // token. Otherwise it puts the container where the Run was, records the text, removes
            // the Run and re-sorts Texts. A null Run returns true and does nothing.
            if (matchedRun != null)
            {
                foreach (string str in tokenCharCollection)
                {
                    if (matchedRun.Text == str)
                    {
                        System.Console.Beep();
                        return false;
                    }
                }

                // Create a generic container (InlineUIContainer) for the Button
                var inlineUI = _createTokenContainer(token);

                // Insert the InlineUIContainer into the Paragraph
                var para = this.CaretPosition.Paragraph;
                // InsertBefore and Remove act on the caret's paragraph, so the Run must belong to
                // that paragraph.
                para.Inlines.InsertBefore(matchedRun, inlineUI);

                // The text is read before the Run is removed; _textsUpdate then sorts the list
                // with the new entry included.
                tokenCharCollection.Add(matchedRun.Text);

                para.Inlines.Remove(matchedRun);
                _textsUpdate();
            }
            return true;
        }

        private InlineUIContainer _createTokenContainer(object token)
        {
            // Wraps the token in a ContentPresenter inside an InlineUIContainer that is centred on
            // the text baseline. The key-up rebuild depends on exactly this nesting to find the
            // Button.
            ContentPresenter control = new ContentPresenter() { Content = token };

            // Create a generic container (InlineUIContainer) for the Button
            return new InlineUIContainer(control) { BaselineAlignment = BaselineAlignment.Center };
        }

        #endregion
    }
}
