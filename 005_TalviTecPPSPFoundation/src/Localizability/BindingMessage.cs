/*
 * Recovers the text an element displays, or the path of the binding that supplies it, so on-screen
 * messages can be matched to message IDs; it also finds the enclosing ChildWindow and its title.
 * GetMessageID and GetMessageText both go through GetBindingText. That method picks the
 * text-bearing property by element type and asks GetBindingPropertyString for either the binding
 * path or the current string. When that yields null, it recurses into the element's content,
 * header or tooltip. Panels join their children's results with spaces.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.Portability.Helper;
using Telerik.Windows.Controls;
using FrameworkElement = System.Windows.FrameworkElement;
using CheckBox = System.Windows.Controls.CheckBox;
using RadioButton = System.Windows.Controls.RadioButton;
using ComboBoxItem = System.Windows.Controls.ComboBoxItem;
using ContentControl = System.Windows.Controls.ContentControl;
using TabItem = System.Windows.Controls.TabItem;

namespace TalviTec.PPSP.Foundation.Localizability
{
    /// <summary>
    /// Holds one target element, and every lookup starts from it; nothing is cached, so each call
    /// walks the element tree again.
    /// </summary>
    public class BindingMessage
    {
        /// <summary>
        /// 対象エレメント
        /// </summary>
        public FrameworkElement Target { get; private set; }

        public BindingMessage(FrameworkElement target)
        {
            this.Target = target;
        }

        /// <summary>
        /// ウィンドウのタイトルのテキストを取得
        /// </summary>
        public string GetWindowTitleText()
        {
            ChildWindow window = GetWindow();
            // With no ChildWindow ancestor, the element is treated as part of the main window, and
            // the main_window operation string is returned in place of a title.
            if (window == null)
                return OperationStrings.main_window;
            // Title is read through ToString, so a title that is not a string yields its ToString
            // text.
            return window.Title.ToString();
        }

        /// <summary>
        /// ウィンドウを取得
        /// </summary>
        public ChildWindow GetWindow()
        {
            // 親を再帰的に探す
            UIElement wnd = this.Target;
            // The walk starts with the target itself, so a ChildWindow target returns itself; it
            // ends when a parent is missing or is not a UIElement.
            while (wnd != null)
            {
                if (wnd is ChildWindow)
                {
                    // 見つかった
                    return wnd as ChildWindow;
                }
                // 親要素を取得
                wnd = VisualTreeHelper.GetParent(wnd) as UIElement;
            }
            return null;
        }

        /// <summary>
        /// Bindingに指定されたメッセージIDを取得する
        /// </summary>
        public string GetMessageID()
        {
            // For a TextBlock whose Text is bound to the path msg_save, this returns "msg_save",
            // while GetMessageText returns the string currently shown.
            return GetBindingText(Target, true);
        }

        /// <summary>
        /// Bindingに指定されたメッセージを取得する
        /// </summary>
        public string GetMessageText()
        {
            return GetBindingText(Target, false);
        }

        /// <summary>
        /// Bindingに設定されているテキストを取得する
        /// </summary>
        private string GetBindingText(FrameworkElement elem, bool isMessageID)
        {
            // Branches are tested in order and the first matching type wins, so an element that
            // fits several checks uses the earliest one. A null elem matches none and falls
            // through to string.Empty.
            if (elem is Panel)
            {
                // パネルの場合は子のテキストを返す
                string strRtn = "";
                foreach (var d in (elem as Panel).Children)
                {
                    // Children that are not FrameworkElements are skipped without adding a
                    // separator.
                    if (d is FrameworkElement)
                        strRtn += (strRtn == "" ? "" : " ") + GetBindingText(d as FrameworkElement, isMessageID);
                }
                return strRtn;
            }
            else if (elem is TextBlock)
            {
                // テキストブロックの場合はTextを取得
                string strRtn = GetBindingPropertyString(elem, TextBlock.TextProperty, isMessageID);
                // A TextBlock with neither a usable binding nor a string value returns "?" rather
                // than an empty string, unlike unrecognised element types.
                if (strRtn != null)
                    return strRtn;
                else
                    return "?";
            }
            else if (elem is ToolTip)
            {
                // ツールチップの場合はContentを取得
                string strRtn = GetBindingPropertyString(elem, ToolTip.ContentProperty, isMessageID);
                if (strRtn != null)
                    return strRtn;
                else
                    return "?";
            }
            else if (elem is System.Windows.Controls.Button)
            {
                // ボタンの場合はContent、を取得
                string strText = GetBindingPropertyString(elem, System.Windows.Controls.Button.ContentProperty, isMessageID);
                if (strText != null)
                    return strText;
                // Contentが取れない場合は、子要素のテキストを取得する
                string strText2 = GetBindingText((elem as System.Windows.Controls.Button).Content as FrameworkElement, isMessageID);
                if (string.IsNullOrEmpty(strText2))
                {
                    // 子要素も取れない場合は、Tooltipから取得を行う
                    string strText3 = GetBindingPropertyString(elem, ToolTipService.ToolTipProperty, isMessageID);
                    if (strText3 != null)
                        return strText3;
                    // The tooltip is tried first as a bound or string value, then as an element,
                    // such as a ToolTip or TextBlock, whose own text is resolved recursively.
                    return GetBindingText((elem as System.Windows.Controls.Button).GetValue(ToolTipService.ToolTipProperty) as FrameworkElement, isMessageID);
                }
                return strText2;
            }
            else if (elem is Portability.Controls.ToggleButton)
            {
                // ボタンの場合はContent、を取得
                string strText = GetBindingPropertyString(elem, System.Windows.Controls.Button.ContentProperty, isMessageID);
                if (strText != null)
                    return strText;
                return GetBindingText((elem as Portability.Controls.ToggleButton).Content as FrameworkElement, isMessageID);
            }
            else if (elem is CheckBox)
            {
                // チェックボックスの場合はContent、を取得
                string strText = GetBindingPropertyString(elem, System.Windows.Controls.CheckBox.ContentProperty, isMessageID);
                if (strText != null)
                    return strText;
                return GetBindingText((elem as CheckBox).Content as FrameworkElement, isMessageID);
            }
            else if (elem is RadioButton)
            {
                // ラジオボタンの場合はContent、を取得
                string strText = GetBindingPropertyString(elem, System.Windows.Controls.RadioButton.ContentProperty, isMessageID);
                if (strText != null)
                    return strText;
                return GetBindingText((elem as RadioButton).Content as FrameworkElement, isMessageID);
            }
            else if (elem is ComboBoxItem)
            {
                // ComboBoxItemの場合はContentのテキストを取得
                string strText = GetBindingPropertyString(elem, ContentControl.ContentProperty, isMessageID);
                if (strText != null)
                    return strText;
                return GetBindingText((elem as ComboBoxItem).Content as FrameworkElement, isMessageID);
            }
            else if (elem is TabItem)
            {
                // タブアイテムの場合はHeader、を取得
                string strText = GetBindingPropertyString(elem, System.Windows.Controls.TabItem.HeaderProperty, isMessageID);
                if (strText != null)
                    return strText;
                return GetBindingText((elem as System.Windows.Controls.TabItem).Header as FrameworkElement, isMessageID);
            }
            else if (elem is RadMenuItem)
            {
                // メニューアイテムの場合はHeader、を取得
                string strText = GetBindingPropertyString(elem, Telerik.Windows.Controls.RadMenuItem.HeaderProperty, isMessageID);
                if (strText != null)
                    return strText;
                return GetBindingText((elem as RadMenuItem).Header as FrameworkElement, isMessageID);
            }
            else if (elem is System.Windows.Controls.TreeViewItem)
            {
                // ツリービューアイテムの場合はHeader、を取得
                string strText = GetBindingPropertyString(elem, System.Windows.Controls.TreeViewItem.HeaderProperty, isMessageID);
                if (strText != null)
                    return strText;
                return GetBindingText((elem as System.Windows.Controls.TreeViewItem).Header as FrameworkElement, isMessageID);
            }
            else if (elem is MegaMenuButton)
            {
                // ボタンの場合はHeader、を取得
                string strText = GetBindingPropertyString(elem, MegaMenuButton.HeaderProperty, isMessageID);
                if (strText != null)
                    return strText;
                return GetBindingText((elem as MegaMenuButton).Header as FrameworkElement, isMessageID);
            }
            else if (elem is MegaMenuRadioButton)
            {
                // ラジオボタンの場合はHeader、を取得
                string strText = GetBindingPropertyString(elem, MegaMenuRadioButton.HeaderProperty, isMessageID);
                if (strText != null)
                    return strText;
                return GetBindingText((elem as MegaMenuRadioButton).Header as FrameworkElement, isMessageID);
            }
            else
            {
                // Unrecognised element types and null give an empty string, which lets the Panel
                // and Button branches treat them as having no text.
                return string.Empty;
            }
        }

        /// <summary>
        /// Bindingの文字列を取得する
        /// </summary>
        private static string GetBindingPropertyString(FrameworkElement elem, DependencyProperty dp, bool isMessageID)
        {
            // Message-ID mode ignores the current value and reads only the binding path; no
            // binding, or a binding with an empty path, yields null.
            if (isMessageID)
            {
                BindingExpression bindExp = elem.GetBindingExpression(dp);
                if (bindExp != null)
                {
                    Binding bind = bindExp.ParentBinding;
                    if (bind != null && bind.Path != null && string.IsNullOrEmpty(bind.Path.Path) == false)
                    {
                        // Bindingの文字列を返す（表示はMessageIDを対象にする）
                        return bind.Path.Path;
                    }
                }
            }
            else
            {
                // Text mode returns the current value only when it is a string, so content such as
                // a nested element yields null and makes the caller recurse into it.
                object obj = elem.GetValue(dp);
                if (obj is string)
                    return obj as string;
            }

            // Null means nothing was found and triggers each caller's fallback.
            return null;
        }

    }


}
