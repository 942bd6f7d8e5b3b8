/*
 * Attached properties that mark input controls for the on-screen keyboard. Setting Category on a
 * PasswordBox subscribes its GotFocus event, which then asks SoftKeyboardManager to show the
 * keyboard for that box. AllowedChars and ForbiddenChars are stored as attached strings with null
 * defaults.
 */
#pragma warning disable 1591
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.Controls
{
    public static class SoftKeyboardHelper
    {
        /// <summary>
        /// Defaults to None, so elements without the property never get a handler. The change
        /// handler ignores control types other than PasswordBox.
        /// </summary>
        public static readonly DependencyProperty CategoryProperty =
            DependencyProperty.RegisterAttached("Category", typeof(SoftKeyboardManager.KeyCategory), typeof(SoftKeyboardHelper), new PropertyMetadata(SoftKeyboardManager.KeyCategory.None, OnCategoryPropertyChanged));

        private static void OnCategoryPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            // ShowSoftKeyboard is checked only when Category changes. If it is off at that moment,
            // the box gets no handler and later focus shows nothing.
            if (SoftKeyboardManager.Instance.ShowSoftKeyboard)
            {
                PasswordBox pwd = sender as PasswordBox;
                if (pwd != null)
                {
                    // Removing before adding keeps at most one handler per box when Category
                    // changes several times. Changing it back to None leaves the handler removed.
                    pwd.GotFocus -= new RoutedEventHandler(passwordBox_GotFocus);
                    if ((SoftKeyboardManager.KeyCategory)e.NewValue != SoftKeyboardManager.KeyCategory.None)
                        pwd.GotFocus += new RoutedEventHandler(passwordBox_GotFocus);
                }
            }
        }

        private static void passwordBox_GotFocus(object sender, RoutedEventArgs e)
        {
            PasswordBox pwd = sender as PasswordBox;
            if (pwd != null)
                SoftKeyboardManager.Instance.Show(pwd, SoftKeyboardManager.KeyCategory.All);
        }

        public static SoftKeyboardManager.KeyCategory GetCategory(DependencyObject dp)
        {
            return (SoftKeyboardManager.KeyCategory)dp.GetValue(CategoryProperty);
        }

        public static void SetCategory(DependencyObject dp, SoftKeyboardManager.KeyCategory value)
        {
            dp.SetValue(CategoryProperty, value);
        }

        public static readonly DependencyProperty AllowedCharsProperty =
            DependencyProperty.RegisterAttached("AllowedChars", typeof(string), typeof(SoftKeyboardHelper), new PropertyMetadata(null));

        public static string GetAllowedChars(DependencyObject dp)
        {
            return (string)dp.GetValue(AllowedCharsProperty);
        }

        public static void SetAllowedChars(DependencyObject dp, string value)
        {
            dp.SetValue(AllowedCharsProperty, value);
        }

        public static readonly DependencyProperty ForbiddenCharsProperty =
            DependencyProperty.RegisterAttached("ForbiddenChars", typeof(string), typeof(SoftKeyboardHelper), new PropertyMetadata(null));

        public static string GetForbiddenChars(DependencyObject dp)
        {
            return (string)dp.GetValue(ForbiddenCharsProperty);
        }

        public static void SetForbiddenChars(DependencyObject dp, string value)
        {
            dp.SetValue(ForbiddenCharsProperty, value);
        }
    }
}
