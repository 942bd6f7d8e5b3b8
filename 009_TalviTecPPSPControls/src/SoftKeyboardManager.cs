/*
 * Runs one on-screen keyboard per application, opening it in its own window for a single TextBox
 * or PasswordBox and feeding the keys back into that control. Show reads the input rules for the
 * control, from its attached properties or from the argument, and builds the key-to-text tables
 * for the current layout if they don't exist. It then works out where the control sits in its
 * Window, opens a SoftKeyboardWindow with the manager as DataContext and pins keyboard focus to
 * the control. The nested ICommand classes are exposed as properties for the window to bind to.
 * They share the manager's Target, KeyTable, Category and IsShiftLocked state and reach the
 * control only through ITextControlAdapter, which hides the differences between TextBox and
 * PasswordBox. Hide reverses Show and clears Target, so the commands that use Target only work
 * between a Show and the next Hide.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Interactivity;

using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.Controls
{
    /// <summary>
    /// アプリケーション内シンプルソフトウェアキーボード
    /// </summary>
    public class SoftKeyboardManager : NotificationObject
    {
        /// <summary>
        /// ポップアップウィンドウの幅
        /// </summary>
        public const int POPUP_WIDTH = 1024;

        /// <summary>
        /// ポップアップウィンドウの高さ
        /// </summary>
        public const int POPUP_HEIGHT = 768;

        /// <summary>
        /// ポップアップウィンドウ上部の表示エリアの高さ
        /// </summary>
        public const int PREVIEW_HEIGHT = 300;

        /// <summary>
        /// キーボードのレイアウトタイプ
        /// </summary>
        public enum KeyLayoutType
        {
            /// <summary>
            /// JIS
            /// </summary>
            JIS,

            /// <summary>
            /// US
            /// </summary>
            US
        }

        /// <summary>
        /// Defaults to JIS, the first enum value, before the constructor runs.
        /// </summary>
        private KeyLayoutType _keyLayout;

        /// <summary>
        /// キーボードのレイアウトタイプを取得・設定します。
        /// </summary>
        public KeyLayoutType KeyLayout
        {
            get { return _keyLayout; }
            set
            {
                // Only a real change notifies and drops the tables, so setting the current layout
                // again keeps the tables that were built.
                if (_keyLayout != value)
                {
                    _keyLayout = value;
                    OnPropertyChanged("KeyLayout");
                    // The tables are only discarded here. The next Show rebuilds them for the new
                    // layout, and a keyboard that is already open keeps the key panel it was
                    // created with.
                    ResetKeyboardLayout();
                }
            }
        }

        private static SoftKeyboardManager _instance;

        /// <summary>
        /// キー入力管理
        /// </summary>
        private SoftKeyboardManager()
        {
            // _keyLayout already holds JIS, so this assignment doesn't pass the setter's change
            // check: nothing is raised and nothing is reset.
            KeyLayout = KeyLayoutType.JIS;
        }

        /// <summary>
        /// ソフトキーボードインスタンスを取得します
        /// </summary>
        public static SoftKeyboardManager Instance
        {
            get
            {
                // Created on first access. The private constructor makes this property the only
                // way to get a manager.
                return _instance ?? (_instance = new SoftKeyboardManager());
            }
        }

        private bool _isShiftLocked = false;
        /// <summary>
        /// シフトロックが押されているかを取得・設定します。
        /// </summary>
        public bool IsShiftLocked
        {
            get
            {
                return _isShiftLocked;
            }
            set
            {
                // Raises notifications even when the value hasn't changed. The KeyTable
                // notification makes KeyInputCommand raise CanExecuteChanged, so every key is
                // checked again against the other table.
                _isShiftLocked = value;
                OnPropertyChanged("IsShiftLocked");
                OnPropertyChanged("KeyTable");
            }
        }

        /// <summary>
        /// キーボードの種類
        /// </summary>
        public enum KeyCategory
        {
            None,
            All,
            Alphabet,
            Digit,
            AlphabetOrDigit,
            Number,
            PositiveNumber,
            Hex
        }

        /// <summary>
        /// Show sets this each time: from the control's attached Category when that isn't None,
        /// otherwise from the argument.
        /// </summary>
        public KeyCategory Category
        {
            get;
            set;
        }

        /// <summary>
        /// テンキー (Number, PositiveNumber, Hex) かを判定
        /// </summary>
        public bool IsTenKey
        {
            // When true, KeyInputCommand inserts the key name itself and skips the layout tables.
            get
            {
                return
                    Category == KeyCategory.Number ||
                    Category == KeyCategory.PositiveNumber ||
                    Category == KeyCategory.Hex;
            }
        }

        public string AllowedChars
        {
            get;
            set;
        }

        public string ForbiddenChars
        {
            get;
            set;
        }

        /// <summary>
        /// 指定した文字が入力可能かを判定します。
        /// </summary>
        public bool CanInputChar(char c)
        {
            // Precedence is AllowedChars, then ForbiddenChars, then Category. For example, with
            // Category Digit, AllowedChars "-" and ForbiddenChars "0": '-' gives true, '0' gives
            // false, '5' gives true and 'a' gives false.
            if (AllowedChars != null && AllowedChars.IndexOf(c) >= 0)
            {
                return true;
            }
            if (ForbiddenChars != null && ForbiddenChars.IndexOf(c) >= 0)
            {
                return false;
            }

            // Number, PositiveNumber and Hex accept any character here, so for them only the keys
            // on the chosen panel limit what can be typed. None falls to the default and rejects
            // everything.
            switch (Category)
            {
                case KeyCategory.All:
                case KeyCategory.Number:
                case KeyCategory.PositiveNumber:
                case KeyCategory.Hex:
                    return true;
                case KeyCategory.Alphabet:
                    return char.IsLetter(c);
                case KeyCategory.Digit:
                    return char.IsDigit(c);
                case KeyCategory.AlphabetOrDigit:
                    return char.IsLetter(c) || char.IsDigit(c);
                default:
                    return false;
            }
        }

        // キー→文字の変換表
        private Dictionary<string, string> _normalKeyTable;
        /// <summary>
        /// Both tables use the same key names. Both are null until the first Show, and again after
        /// KeyLayout changes.
        /// </summary>
        private Dictionary<string, string> _shiftedKeyTable;

        public Dictionary<string, string> KeyTable
        {
            // Switches with IsShiftLocked. It returns null until Show has built the tables.
            get { return IsShiftLocked ? _shiftedKeyTable : _normalKeyTable; }
        }

        private void AddKeyAssign(string keyName, string normalChar, string shiftedChar)
        {
            // Indexer assignment, so registering the same key name twice keeps the last mapping
            // instead of throwing.
            _normalKeyTable[keyName] = normalChar;
            _shiftedKeyTable[keyName] = shiftedChar;
        }

        /// <summary>
        /// Nulling the tables is the signal that makes Show build them again.
        /// </summary>
        private void ResetKeyboardLayout()
        {
            _normalKeyTable = null;
            _shiftedKeyTable = null;
        }

        private void RegisterJisKeyboardLayout()
        {
            AddKeyAssign("1", "1", "!");
            AddKeyAssign("2", "2", "\"");
            AddKeyAssign("3", "3", "#");
            AddKeyAssign("4", "4", "$");
            AddKeyAssign("5", "5", "%");
            AddKeyAssign("6", "6", "&");
            AddKeyAssign("7", "7", "'");
            AddKeyAssign("8", "8", "(");
            AddKeyAssign("9", "9", ")");
            // Shifted 0 maps to an empty string. KeyInputCommand treats an empty mapping as
            // "cannot execute", so that key is disabled while shift is locked.
            AddKeyAssign("0", "0", "");
            AddKeyAssign("A", "a", "A");
            AddKeyAssign("B", "b", "B");
            AddKeyAssign("C", "c", "C");
            AddKeyAssign("D", "d", "D");
            AddKeyAssign("E", "e", "E");
            AddKeyAssign("F", "f", "F");
            AddKeyAssign("G", "g", "G");
            AddKeyAssign("H", "h", "H");
            AddKeyAssign("I", "i", "I");
            AddKeyAssign("J", "j", "J");
            AddKeyAssign("K", "k", "K");
            AddKeyAssign("L", "l", "L");
            AddKeyAssign("M", "m", "M");
            AddKeyAssign("N", "n", "N");
            AddKeyAssign("O", "o", "O");
            AddKeyAssign("P", "p", "P");
            AddKeyAssign("Q", "q", "Q");
            AddKeyAssign("R", "r", "R");
            AddKeyAssign("S", "s", "S");
            AddKeyAssign("T", "t", "T");
            AddKeyAssign("U", "u", "U");
            AddKeyAssign("V", "v", "V");
            AddKeyAssign("W", "w", "W");
            AddKeyAssign("X", "x", "X");
            AddKeyAssign("Y", "y", "Y");
            AddKeyAssign("Z", "z", "Z");
            AddKeyAssign("MINUS", "-", "=");
            AddKeyAssign("CIRCUMFLEX", "^", "~");
            // Unshifted, YEN gives the same backslash as BACKSLASH below. The two keys differ only
            // when shifted.
            AddKeyAssign("YEN", "\\", "|");
            AddKeyAssign("ATMARK", "@", "`");
            AddKeyAssign("LEFTBRACKET", "[", "{");
            AddKeyAssign("SEMICOLON", ";", "+");
            AddKeyAssign("COLON", ":", "*");
            AddKeyAssign("RIGHTBRACKET", "]", "}");
            AddKeyAssign("COMMA", ",", "<");
            AddKeyAssign("PERIOD", ".", ">");
            AddKeyAssign("SLASH", "/", "?");
            AddKeyAssign("BACKSLASH", "\\", "_");
            AddKeyAssign("SPACE", " ", " ");
        }

        private void RegisterUsKeyboardLayout()
        {
            // The US table shares the digit, letter and most punctuation names with JIS. It has
            // BACKQUOTE, EQUAL and QUOTE instead of CIRCUMFLEX, YEN, ATMARK and COLON.
            // KeyInputCommand logs an error and refuses any key name that is missing from the
            // current table.
            AddKeyAssign("1", "1", "!");
            AddKeyAssign("2", "2", "@");
            AddKeyAssign("3", "3", "#");
            AddKeyAssign("4", "4", "$");
            AddKeyAssign("5", "5", "%");
            AddKeyAssign("6", "6", "^");
            AddKeyAssign("7", "7", "&");
            AddKeyAssign("8", "8", "*");
            AddKeyAssign("9", "9", "(");
            AddKeyAssign("0", "0", ")");
            AddKeyAssign("A", "a", "A");
            AddKeyAssign("B", "b", "B");
            AddKeyAssign("C", "c", "C");
            AddKeyAssign("D", "d", "D");
            AddKeyAssign("E", "e", "E");
            AddKeyAssign("F", "f", "F");
            AddKeyAssign("G", "g", "G");
            AddKeyAssign("H", "h", "H");
            AddKeyAssign("I", "i", "I");
            AddKeyAssign("J", "j", "J");
            AddKeyAssign("K", "k", "K");
            AddKeyAssign("L", "l", "L");
            AddKeyAssign("M", "m", "M");
            AddKeyAssign("N", "n", "N");
            AddKeyAssign("O", "o", "O");
            AddKeyAssign("P", "p", "P");
            AddKeyAssign("Q", "q", "Q");
            AddKeyAssign("R", "r", "R");
            AddKeyAssign("S", "s", "S");
            AddKeyAssign("T", "t", "T");
            AddKeyAssign("U", "u", "U");
            AddKeyAssign("V", "v", "V");
            AddKeyAssign("W", "w", "W");
            AddKeyAssign("X", "x", "X");
            AddKeyAssign("Y", "y", "Y");
            AddKeyAssign("Z", "z", "Z");
            AddKeyAssign("BACKQUOTE", "`", "~");
            AddKeyAssign("MINUS", "-", "_");
            AddKeyAssign("EQUAL", "=", "+");
            AddKeyAssign("LEFTBRACKET", "[", "{");
            AddKeyAssign("RIGHTBRACKET", "]", "}");
            AddKeyAssign("BACKSLASH", "\\", "|");
            AddKeyAssign("SEMICOLON", ";", ":");
            AddKeyAssign("QUOTE", "'", "\"");
            AddKeyAssign("COMMA", ",", "<");
            AddKeyAssign("PERIOD", ".", ">");
            AddKeyAssign("SLASH", "/", "?");
            AddKeyAssign("SPACE", " ", " ");
        }

        /// <summary>
        /// SKBD メインウィンドウ
        /// </summary>
        private SoftKeyboardWindow SkbdWindow
        {
            get;
            set;
        }

        /// <summary>
        /// The adapter for the control being edited. It is set by Show and cleared by Hide.
        /// </summary>
        private ITextControlAdapter _target = null;
        /// <summary>
        /// 入力されたテキストをセットする先になるテキストボックスを取得・設定します。
        /// </summary>
        public ITextControlAdapter Target
        {
            get
            {
                return _target;
            }
            set
            {
                if (_target != value)
                {
                    _target = value;
                    OnPropertyChanged("Target");
                }
            }
        }

        private Window _rootElement = null;
        /// <summary>
        /// ソフトキーボードの表示/非表示を決定するプロパティ。
        /// バインディングしている場合でも、このクラスからValueを変更しても構わない。
        /// </summary>
        public bool ShowSoftKeyboard
        {
            // Read by IsShowWindow together with the window reference. Setting it raises no change
            // notification.
            get;
            set;
        }

        /// <summary>
        /// ソフトキーボードを表示しているWindow要素を取得・設定します。
        /// </summary>
        public Window RootElement
        {
            get { return _rootElement; }
            set
            {
                if (_rootElement != value)
                {
                    _rootElement = value;
                    OnPropertyChanged("RootElement");
                }
            }
        }

        private Rect _rootElemViewbox = new Rect();
        /// <summary>
        /// Show sets this to the root window's full area, starting at (0,0).
        /// </summary>
        public Rect RootElemViewbox
        {
            get { return _rootElemViewbox; }
            set
            {
                // Rect compares by value, so assigning an equal rectangle raises no notification.
                if (_rootElemViewbox != value)
                {
                    _rootElemViewbox = value;
                    OnPropertyChanged("RootElemViewbox");
                }
            }
        }

        private Rect _hightlightViewbox = new Rect();
        /// <summary>
        /// The target control's outline in keyboard-window coordinates, grown by 1 pixel on each
        /// side. Show computes it.
        /// </summary>
        public Rect HighlightViewbox
        {
            get { return _hightlightViewbox; }
            set
            {
                if (_hightlightViewbox != value)
                {
                    _hightlightViewbox = value;
                    OnPropertyChanged("HighlightViewbox");
                }
            }
        }

        private double _viewboxYOffset = 0;
        /// <summary>
        /// A vertical shift computed by Show that puts the target control in the middle of the
        /// preview strip.
        /// </summary>
        public double ViewboxYOffset
        {
            get { return _viewboxYOffset; }
            set
            {
                if (_viewboxYOffset != value)
                {
                    _viewboxYOffset = value;
                    OnPropertyChanged("ViewboxYOffset");
                }
            }
        }

        public bool IsShowWindow
        {
            get
            {
                // Reports an open keyboard only when the flag is set and a window exists.
                return ShowSoftKeyboard && SkbdWindow != null;
            }
        }

        // キー操作イベント
        private KeyInputCommand _keyInputCmd = null;
        /// <summary>
        /// Each command is created on first read of its property and then kept for the manager's
        /// lifetime.
        /// </summary>
        private CloseCommand _closeCmd = null;
        private OpenedCommand _openedCmd = null;
        private PrevCommand _prevCmd = null;
        private NextCommand _nextCmd = null;
        private BackspaceCommand _backspaceCmd = null;
        private ClearCommand _clearCmd = null;
        private NegativeCommand _negativeCmd = null;

        /// <summary>
        /// ソフトキーボードで入力したテキストをセットするテキストボックスを指定して、普通の英数字キーボードを表示します。
        /// </summary>
        /// <param name="target">入力された値をセットするテキストボックス</param>
        /// <param name="category">キーボード (入力可能な文字) のカテゴリ</param>
        public void Show(System.Windows.Controls.TextBox target, KeyCategory category = KeyCategory.All, Action closedHandler = null)
        {
            // A read-only TextBox gets no keyboard. The PasswordBox overload has no such check and
            // passes no closedHandler.
            if (target.IsReadOnly) { return; }

            Show(new TextBoxAdapter(target), category, closedHandler);
        }

        /// <summary>
        /// ソフトキーボードで入力したテキストをセットするパスワードボックスを指定して、普通の英数字キーボードを表示します。
        /// </summary>
        /// <param name="target">入力された値をセットするパスワードボックス</param>
        /// <param name="category">キーボード (入力可能な文字) のカテゴリ</param>
        public void Show(PasswordBox target, KeyCategory category = KeyCategory.All)
        {
            Show(new PasswordBoxAdapter(target), category);
        }

        /// <summary>
        /// Any window-level state (the window itself, tables, geometry) is only touched after this
        /// guard, so a second call while the keyboard is open changes nothing.
        /// </summary>
        private void Show(ITextControlAdapter target, KeyCategory category, Action closedHandler = null)
        {
            // Only one keyboard can be open at a time; a second Show is ignored without replacing
            // Target.
            if (SkbdWindow != null)
            {
                Logger.Debug("softkeyboard already displayed");
                return;
            }

            // Set early because the rest of Show reads the control through Target.TextControl.
            Target = target;

            // 文字列マッピングテーブル初期化 初めて表示する時だけ実行
            if (_normalKeyTable == null)
            {
                _normalKeyTable = new Dictionary<string, string>();
                _shiftedKeyTable = new Dictionary<string, string>();
                switch (KeyLayout)
                {
                    case KeyLayoutType.JIS:
                        RegisterJisKeyboardLayout();
                        break;
                    case KeyLayoutType.US:
                        RegisterUsKeyboardLayout();
                        break;
                    default:
                        Logger.Error("unknown key layout type: {0}", KeyLayout);
                        break;
                }
            }

            // TextBox
            FrameworkElement fe = Target.TextControl;

            // KeyCategory
            var categoryValue = (KeyCategory)fe.GetValue(SoftKeyboardHelper.CategoryProperty);
            // A Category attached to the control overrides the argument, and None means "not set".
            // For example, a TextBox marked Hex that is shown with category All opens the Hex
            // panel.
            if (categoryValue != KeyCategory.None)
            {
                Category = categoryValue;
            }
            else
            {
                Category = category;
            }

            // 入力可能な文字の指定
            var allowed = fe.GetValue(SoftKeyboardHelper.AllowedCharsProperty) as string;
            // Replaced on every Show, so a control without the attached property clears the
            // previous control's list to null.
            AllowedChars = allowed;

            // 入力できない文字の指定
            var forbidden = fe.GetValue(SoftKeyboardHelper.ForbiddenCharsProperty) as string;
            ForbiddenChars = forbidden;

            // Root Visual
            FrameworkElement root = fe;
            // Walks up the visual tree to the hosting Window. If none is found, the owning Window
            // is used instead, and without one the keyboard is not shown.
            while (root != null && !(root is Window))
            {
                // The walk also stops with null if a parent is not a FrameworkElement, because the
                // "as" cast fails. The Window.GetWindow fallback below then applies.
                root = VisualTreeHelper.GetParent(root) as FrameworkElement;
            }
            // Records which path found the Window, because that decides how the control's position
            // is converted below.
            bool inWindowTree = root != null;
            if (root == null)
            {
                root = Window.GetWindow(fe);
            }
            if (root == null)
            {
                Logger.Error("softkeyboard target has no window");
                return;
            }
            RootElement = root as Window;

            Logger.Info("show softkeyboard: category={0} target={1} root={2}",
                Category, fe.GetType().Name, RootElement.GetType().Name);

            // Inside the visual tree the transform to the ancestor is exact. Otherwise the
            // position goes through screen coordinates, from the control to the screen and then to
            // the root.
            Point curTargetPos = inWindowTree
                ? fe.TransformToAncestor(root).Transform(new Point(0, 0))
                : root.PointFromScreen(fe.PointToScreen(new Point(0, 0)));
            RootElemViewbox = new Rect(0, 0, root.ActualWidth, root.ActualHeight);
            // The root area is centred in the popup, offset by the control's position and widened
            // by 1 pixel per side. Example: root 800×600 and control at (100,50) with size 200×30
            // give x = 112+100−1 = 211, y = 84+50−1 = 133, width 202 and height 32.
            HighlightViewbox = new Rect(
                (POPUP_WIDTH  - root.ActualWidth) / 2 + curTargetPos.X - 1,
                (POPUP_HEIGHT - root.ActualHeight) / 2 + curTargetPos.Y - 1,
                fe.ActualWidth + 2,
                fe.ActualHeight + 2
                );

            // Example: RootElement.Top 0, control Y 50 and height 30 give −(0+50) + (300−30)/2 =
            // −50 + 135 = 85.
            ViewboxYOffset = -(RootElement.Top + curTargetPos.Y) + (PREVIEW_HEIGHT - fe.ActualHeight) / 2;

            // Modalウィンドウ
            SkbdWindow = new SoftKeyboardWindow();
            // Lets the window's bindings reach this manager's commands and geometry properties.
            SkbdWindow.DataContext = this;
            if (closedHandler != null)
            {
                // The handler runs when the window raises Closed, which happens when Hide calls
                // Close.
                SkbdWindow.Closed += (s, e) => closedHandler();
            }
            // IsTenKey counts Hex as well, but Hex gets its own panel. Number and PositiveNumber
            // share the ten-key panel, and every other category gets the panel for the current
            // layout.
            switch (Category)
            {
                case KeyCategory.Number:
                case KeyCategory.PositiveNumber:
                    SkbdWindow.keyContent.Child = new SoftKeyboardTenKey();
                    break;
                case KeyCategory.Hex:
                    SkbdWindow.keyContent.Child = new SoftKeyboardHexKey();
                    break;
                default:
                    switch (KeyLayout)
                    {
                        case KeyLayoutType.JIS:
                            SkbdWindow.keyContent.Child = new SoftKeyboardJIS();
                            break;
                        case KeyLayoutType.US:
                            SkbdWindow.keyContent.Child = new SoftKeyboardUS();
                            break;
                    }
                    break;
            }

            // The window is placed at the screen origin with the popup size, which is what the
            // HighlightViewbox arithmetic assumes.
            SkbdWindow.Left   = 0;
            SkbdWindow.Top    = 0;
            SkbdWindow.Width  = POPUP_WIDTH;
            SkbdWindow.Height = POPUP_HEIGHT;
            // The owner is assigned before Show, which WPF requires, and ties the keyboard window
            // to the target's window.
            SkbdWindow.Owner = RootElement;
            SkbdWindow.Show();

            // The popup is opened only after the window it belongs to has been shown.
            SkbdWindow.popupKbd.IsOpen = true;

            // シフト状態をリセットする
            IsShiftLocked = false;

            // 入力テキストボックスにフォーカスをあてる
            fe.Focus();
            // Focus goes back to the target after the keyboard window opens. The handler added
            // below then keeps returning it there until Hide removes the handler.
            FocusManager.SetFocusedElement(RootElement, fe);
            // ポップアップ時にフォーカスが移動してしまうのを防止
            fe.LostKeyboardFocus += new KeyboardFocusChangedEventHandler(target_LostKeyboardFocus);
        }

        void target_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // Reads Target again on each event, so it always re-focuses whichever control the
            // current Show set.
            FrameworkElement fe = Target.TextControl;
            if (fe != null)
            {
                // フォーカスする場所をこちらで指定
                fe.Focus();
                FocusManager.SetFocusedElement(RootElement, fe);
            }
        }

        /// <summary>
        /// True only while Hide is running, including its early return when no window is open.
        /// </summary>
        public bool IsCloseStart;

        /// <summary>
        /// ソフトキーボードを閉じる
        /// </summary>
        public void Hide()
        {
            IsCloseStart = true;
            Logger.Info("hide softkeyboard");

            if (SkbdWindow == null)
            {
                IsCloseStart = false;
                return;
            }

            // The handler is removed before focus is cleared further down. Otherwise clearing
            // focus would fire it and put focus straight back on the control. Removing with a new
            // delegate works because delegates with the same target and method compare equal.
            Target.TextControl.LostKeyboardFocus -= new KeyboardFocusChangedEventHandler(target_LostKeyboardFocus);

            // 10キー入力が空のままだったら 0 をセットする
            if (Category == KeyCategory.Number || Category == KeyCategory.PositiveNumber || Category == KeyCategory.Hex)
            {
                if (string.IsNullOrEmpty(Target.Text))
                {
                    Target.Text = "0";
                }
            }

            SkbdWindow.Hide();
            SkbdWindow.popupKbd.IsOpen = false;

            var fm = FocusManager.GetFocusScope(Target.TextControl);
            // Clears the focused element in the control's focus scope, then keyboard focus, so the
            // control isn't left focused after the keyboard goes away.
            FocusManager.SetFocusedElement(fm, null);
            Keyboard.ClearFocus();

            SkbdWindow.Close();
            // Clearing the reference is what lets the next Show get past its "already displayed"
            // guard.
            SkbdWindow = null;

            Target = null;
            RootElement = null;
            IsCloseStart = false;
        }

        /// <summary>
        /// キー入力コマンドのインスタンスを返します。
        /// </summary>
        public KeyInputCommand KeyInputCmd
        {
            // Created once and cached, so its PropertyChanged subscription on the manager is made
            // only once.
            get { return _keyInputCmd ?? (_keyInputCmd = new KeyInputCommand(this)); }
        }

        /// <summary>
        /// キーボードを閉じるコマンドのインスタンスを返します。
        /// </summary>
        public CloseCommand CloseCmd
        {
            get { return _closeCmd ?? (_closeCmd = new CloseCommand(this)); }
        }

        /// <summary>
        /// キーボードが開かれるときのコマンドのインスタンスを返します。
        /// </summary>
        public OpenedCommand OpenedCmd
        {
            get { return _openedCmd ?? (_openedCmd = new OpenedCommand(this)); }
        }

        /// <summary>
        /// キャレットをひとつ前に戻すコマンドのインスタンスを返します。
        /// </summary>
        public PrevCommand PrevCmd
        {
            get { return _prevCmd ?? (_prevCmd = new PrevCommand(this)); }
        }

        /// <summary>
        /// キャレットをひとつ先に進めるコマンドのインスタンスを返します。
        /// </summary>
        public NextCommand NextCmd
        {
            get { return _nextCmd ?? (_nextCmd = new NextCommand(this)); }
        }

        /// <summary>
        /// バックスペースコマンドのインスタンスを返します。
        /// </summary>
        public BackspaceCommand BackspaceCmd
        {
            get { return _backspaceCmd ?? (_backspaceCmd = new BackspaceCommand(this)); }
        }

        /// <summary>
        /// 入力をクリアするコマンドのインスタンスを返します。
        /// </summary>
        public ClearCommand ClearCmd
        {
            get { return _clearCmd ?? (_clearCmd = new ClearCommand(this)); }
        }

        /// <summary>
        /// 正負反転コマンドのインスタンスを返します。
        /// </summary>
        public NegativeCommand NegativeCmd
        {
            get { return _negativeCmd ?? (_negativeCmd = new NegativeCommand(this)); }
        }

        /// <summary>
        /// ソフトウェアキーボードコマンド基底
        /// </summary>
        public abstract class SoftKeyboardCommandBase : ICommand
        {
            /// <summary>
            /// Every command keeps the manager and reads its current state when it runs, never a
            /// snapshot.
            /// </summary>
            public SoftKeyboardCommandBase(SoftKeyboardManager mgr) { this._mgr = mgr; }
            protected SoftKeyboardManager _mgr;

            public abstract void Execute(object parameter);

            /// <summary>
            /// Raising CanExecuteChanged makes bound controls query CanExecute again and update
            /// their enabled state.
            /// </summary>
            public void OnCanExecuteChanged()
            {
                if (CanExecuteChanged != null)
                {
                    CanExecuteChanged.Invoke(this, new EventArgs());
                }
            }

            public event EventHandler CanExecuteChanged;

            /// <summary>
            /// By default a command can always run. Subclasses override this only where a key
            /// should be disabled.
            /// </summary>
            public virtual bool CanExecute(object parameter)
            {
                return true;
            }
        }

        /// <summary>
        /// キー入力コマンド
        /// </summary>
        public class KeyInputCommand : SoftKeyboardCommandBase
        {
            public KeyInputCommand(SoftKeyboardManager mgr) :
                base(mgr)
            {
                // The subscription lasts as long as the manager, which is the single shared
                // instance.
                mgr.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(mgr_PropertyChanged);
            }

            void mgr_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "KeyTable")
                {
                    OnCanExecuteChanged();
                }
            }

            /// <summary>
            /// Uses the same lookup as Execute, so a key is enabled only if pressing it would
            /// insert something allowed. Example: JIS layout, no shift, Category Digit: key "A"
            /// maps to "a", IsDigit is false, so the key is disabled.
            /// </summary>
            public override bool CanExecute(object parameter)
            {
                string keyname = parameter as string;
                if (string.IsNullOrEmpty(keyname)) { return false; }

                string key;

                if (_mgr.IsTenKey)
                {
                    key = keyname;
                }
                else
                {
                    if (!_mgr.KeyTable.ContainsKey(keyname))
                    {
                        Logger.Error("key not found: {0}", keyname);
                        return false;
                    }
                    key = _mgr.KeyTable[keyname];
                    if (string.IsNullOrEmpty(key)) { return false; }
                }

                // Only the first character of the mapped text is checked. Every mapping in both
                // tables is a single character.
                return _mgr.CanInputChar(key[0]);
            }

            /// <summary>
            /// キーを叩かれた時の処理 (メインエントリー)
            /// </summary>
            /// <param name="parameter"></param>
            public override void Execute(object parameter)
            {
                string keyname = parameter as string;
                if (string.IsNullOrEmpty(keyname)) { return; }

                string key;

                // 10キーはテーブル引きしない
                if (_mgr.IsTenKey)
                {
                    // On ten-key panels the key name is the text itself, for example "7" inserts
                    // "7".
                    key = keyname;
                }
                else
                {
                    if (!_mgr.KeyTable.ContainsKey(keyname))
                    {
                        Logger.Error("key not found: {0}", keyname);
                        return;
                    }
                    key = _mgr.KeyTable[keyname];
                    if (string.IsNullOrEmpty(key)) { return; }
                }

                // Goes through the adapter, so the same path serves TextBox and PasswordBox.
                var target = _mgr.Target;
                target.Insert(key);
            }
        }

        /// <summary>
        /// キーボードを閉じるコマンド
        /// </summary>
        public class CloseCommand : SoftKeyboardCommandBase
        {
            public CloseCommand(SoftKeyboardManager mgr) :
                base(mgr)
            {
            }

            public override void Execute(object parameter)
            {
                // Closing from the keyboard runs the full Hide teardown, so closedHandler is
                // called as well.
                _mgr.Hide();
            }
        }

        /// <summary>
        /// キーボードが開かれるときのコマンド
        /// </summary>
        public class OpenedCommand : SoftKeyboardCommandBase
        {
            public OpenedCommand(SoftKeyboardManager mgr) : 
                base(mgr)
            { }

            public override void Execute(object parameter)
            {
                ITextControlAdapter target = _mgr.Target;

                // On ten-key panels the whole TextBox content is selected, so the first key typed
                // replaces the old value. A PasswordBox fails the cast and keeps its content
                // unselected.
                if (_mgr.IsTenKey && target != null)
                {
                    System.Windows.Controls.TextBox tb = target.TextControl as System.Windows.Controls.TextBox;
                    if (tb != null)
                    {
                        tb.SelectAll();
                    }
                }
            }
        }

        /// <summary>
        /// キャレットをひとつ前に戻すコマンド
        /// </summary>
        public class PrevCommand : SoftKeyboardCommandBase
        {
            public PrevCommand(SoftKeyboardManager mgr) : 
                base(mgr) 
            { 
            }

            public override void Execute(object parameter)
            {
                ITextControlAdapter tb = _mgr.Target;
                // Stops at 0, so pressing Prev at the start does nothing.
                if (0 < tb.CaretIndex)
                {
                    tb.CaretIndex--;
                }
            }

            public override bool CanExecute(object parameter)
            {
                ITextControlAdapter tb = _mgr.Target;
                // Defers to the adapter, which disables caret movement for PasswordBox.
                return tb.CanMoveCaret;
            }
        }

        /// <summary>
        /// キャレットをひとつ先に進めるコマンド
        /// </summary>
        public class NextCommand : SoftKeyboardCommandBase
        {
            public NextCommand(SoftKeyboardManager mgr) : 
                base(mgr) 
            { 
            }

            public override void Execute(object parameter)
            {
                ITextControlAdapter tb = _mgr.Target;
                // Stops at the end of the text.
                if (tb.CaretIndex < tb.Text.Length)
                {
                    tb.CaretIndex++;
                }
            }

            public override bool CanExecute(object parameter)
            {
                ITextControlAdapter tb = _mgr.Target;
                return tb.CanMoveCaret;
            }
        }

        /// <summary>
        /// バックスペースコマンド
        /// </summary>
        public class BackspaceCommand : SoftKeyboardCommandBase
        {
            public BackspaceCommand(SoftKeyboardManager mgr) :
                base(mgr)
            {
            }

            public override void Execute(object parameter)
            {
                var target = _mgr.Target;
                // The adapter simulates a Back key press, so deletion follows the control's own
                // rules for the caret and any selection.
                target.Backspace();
            }
        }

        /// <summary>
        /// 入力をクリアするコマンド
        /// </summary>
        public class ClearCommand : SoftKeyboardCommandBase
        {
            public ClearCommand(SoftKeyboardManager mgr) : 
                base(mgr) 
            {
            }

            public override void Execute(object parameter)
            {
                var target = _mgr.Target;
                // Empties the text directly, bypassing any input check.
                target.Text = "";
            }
        }

        /// <summary>
        /// 正負反転コマンド
        /// </summary>
        public class NegativeCommand : SoftKeyboardCommandBase
        {
            public NegativeCommand(SoftKeyboardManager mgr) :
                base(mgr)
            { }

            /// <summary>
            /// Parses with the current culture and writes back the negated value with the caret at
            /// the end. Examples: "12.5" becomes "-12.5", "-3" becomes "3", and text that doesn't
            /// parse, such as "1a", raises FormatException and clears the field.
            /// </summary>
            public override void Execute(object parameter)
            {
                var target = _mgr.Target;
                if (string.IsNullOrEmpty(target.Text)) { return; }

                try
                {
                    double val = double.Parse(target.Text);
                    string newstr = (-val).ToString();
                    target.Text = newstr;
                    target.CaretIndex = newstr.Length;
                }
                catch (FormatException)
                {
                    target.Text = "";
                }
            }

            public override bool CanExecute(object parameter)
            {
                // Disabled for PositiveNumber so that field can't be made negative. All other
                // categories allow it.
                if (_mgr.Category == KeyCategory.PositiveNumber) { return false; }
                return true;
            }
        }

        /// <summary>
        /// The commands use only these members, so each supported control type needs just one
        /// adapter.
        /// </summary>
        public interface ITextControlAdapter
        {
            Control TextControl { get; }
            string Text { get; set; }
            int CaretIndex { get; set; }
            bool CanMoveCaret { get; }
            void Insert(string key);
            void Backspace();
        }

        /// <summary>
        /// SoftKeyboardが対象としているコントロールにアクセスするためのアダプタ (TextBox)
        /// </summary>
        public class TextBoxAdapter : ITextControlAdapter
        {
            private System.Windows.Controls.TextBox _target;
            public TextBoxAdapter(System.Windows.Controls.TextBox tb)
            {
                _target = tb;
            }

            public Control TextControl
            {
                get { return _target; }
            }

            /// <summary>
            /// TextBox#Text
            /// </summary>
            public string Text
            {
                get { return _target.Text; }
                set { _target.Text = value; }
            }

            /// <summary>
            /// TextBox#CaretIndex
            /// </summary>
            public int CaretIndex
            {
                get { return _target.CaretIndex; }
                set { _target.CaretIndex = value; }
            }

            /// <summary>
            /// TextBox#CanMoveCaret
            /// </summary>
            public bool CanMoveCaret
            {
                // A TextBox has a real caret, so Prev and Next stay enabled.
                get { return true; }
            }

            /// <summary>
            /// TextBox に文字をセットする
            /// </summary>
            /// <param name="key"></param>
            public void Insert(string key)
            {
                // Starting a text composition aimed at the control delivers the text as ordinary
                // text input. It goes in at the caret or replaces the selection, just as typed
                // text would.
                TextCompositionManager.StartComposition(new TextComposition(InputManager.Current, _target, key));
            }

            /// <summary>
            /// TextBox#Backspace()
            /// </summary>
            public void Backspace()
            {
                // A KeyDown with Key.Back is raised on the control with timestamp 0, so the
                // control runs its normal backspace handling.
                _target.RaiseEvent(new KeyEventArgs(Keyboard.PrimaryDevice, 
                    PresentationSource.FromVisual(_target), 0, Key.Back)
                    { RoutedEvent = Keyboard.KeyDownEvent });
            }
        }

        /// <summary>
        /// SoftKeyboardが対象としているコントロールにアクセスするためのアダプタ (PasswordBox)
        /// </summary>
        public class PasswordBoxAdapter : ITextControlAdapter
        {
            private PasswordBox _target;
            public PasswordBoxAdapter(PasswordBox pw)
            {
                _target = pw;
            }

            public Control TextControl
            {
                get { return _target; }
            }

            /// <summary>
            /// PasswordBox#Password
            /// </summary>
            public string Text
            {
                // A PasswordBox keeps its content in Password, so Text maps to that.
                get { return _target.Password; }
                set { _target.Password = value; }
            }

            /// <summary>
            /// PasswordBox#CaretIndex
            /// </summary>
            public int CaretIndex
            {
                // The getter always reports the end of the password. The setter calls
                // PasswordBox's non-public Select method by reflection with length 0 to put the
                // caret at the given index.
                get { return _target.Password.Length; }
                set { _target.GetType().GetMethod("Select", 
                    System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(_target, new object[] { value, 0 }); 
                }
            }

            /// <summary>
            /// PasswordBox#CanMoveCaret
            /// </summary>
            public bool CanMoveCaret
            {
                // Disables Prev and Next for password input, because the getter above can't report
                // a real caret position.
                get { return false; }
            }

            /// <summary>
            /// PasswordBox に文字をセットする
            /// </summary>
            /// <param name="key"></param>
            public void Insert(string key)
            {
                // The same composition route as for TextBox, so the PasswordBox handles the text
                // as normal input.
                TextCompositionManager.StartComposition(new TextComposition(InputManager.Current, _target, key));
            }

            /// <summary>
            /// PasswordBox#Backspace()
            /// </summary>
            public void Backspace()
            {
                // Backspace works the same way as for TextBox, through a simulated KeyDown with
                // Key.Back raised on the PasswordBox.
                _target.RaiseEvent(new KeyEventArgs(Keyboard.PrimaryDevice,
                    PresentationSource.FromVisual(_target), 0, Key.Back)
                    { RoutedEvent = Keyboard.KeyDownEvent });
            }
        }
    }
}
