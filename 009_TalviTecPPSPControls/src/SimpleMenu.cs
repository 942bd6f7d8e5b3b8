/*
 * Holds two types. SimpleMenuService is an attached property that links a SimpleMenu to the
 * element it is set on by keeping the menu's Owner in step. SimpleMenu is a menu that joins the
 * IControl setup by creating a ControlBuilder in its constructor and running it in EndInit.
 * FrameworkElement is aliased to the WPF type because the imported portability namespace also
 * declares a FrameworkElement.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

using TalviTec.PPSP.Controls.Helper.Reflection;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Portability.Controls;

using Image = TalviTec.PPSP.Portability.Media.Image;
using FrameworkElement = System.Windows.FrameworkElement;

namespace TalviTec.PPSP.Controls
{
    /// <summary>
    /// コンテキストメニューとの関連付けを行う
    /// </summary>
    public static class SimpleMenuService
    {
        public static SimpleMenu GetSimpleMenu(DependencyObject obj)
        {
            return (SimpleMenu)obj.GetValue(SimpleMenuProperty);
        }

        public static void SetSimpleMenu(DependencyObject obj, SimpleMenu value)
        {
            obj.SetValue(SimpleMenuProperty, value);
        }

        /// <summary>
        /// The default is null, so the first assignment reaches the callback with OldValue null and
        /// only sets the new owner.
        /// </summary>
        public static readonly DependencyProperty SimpleMenuProperty =
            DependencyProperty.RegisterAttached("SimpleMenu", typeof(SimpleMenu), typeof(SimpleMenuService), new PropertyMetadata(null, OnSimpleMenuChanged));

        private static void OnSimpleMenuChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            FrameworkElement host = o as FrameworkElement;
            // Hosts that aren't WPF FrameworkElements still store the value, but no Owner is
            // changed.
            if (host != null)
            {
                // The old menu is released before the new one is attached. Example: one menu set
                // on host X, then on host Y, ends with Owner Y; clearing it later from X sets
                // Owner to null even though Y still holds it.
                SimpleMenu oldMenu = e.OldValue as SimpleMenu;
                if (oldMenu != null)
                {
                    // reset menu owner
                    oldMenu.Owner = null;
                }

                SimpleMenu newMenu = e.NewValue as SimpleMenu;
                if (newMenu != null)
                {
                    newMenu.Owner = host;
                }
            }
        }
    }

    /// <summary>
    /// コンテキストメニュークラス
    /// </summary>
    public class SimpleMenu : TalviTec.PPSP.Portability.Controls.SimpleMenu, System.ComponentModel.ISupportInitialize, IControl
    {
        #region IControl メンバ

        public string KeyName { get; set; }

        internal Helper.ControlBuilder ControlBuilder { get; set; }

        public string StyleResource { get; set; }

        #endregion

        #region Constructor || Destructor
        public SimpleMenu()
        {
            // No TitlePropertyName is assigned here, unlike the items that pass Content or Header.
            this.ControlBuilder = new Helper.ControlBuilder(this);
        }
        #endregion
        #region DependencyProperty

        public static readonly DependencyProperty IconMarginProperty =
                DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(SimpleMenu));

        public static readonly DependencyProperty LabelMarginProperty =
                DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(SimpleMenu));

        #endregion

        #region Property

        public Thickness IconMargin
        {
            get { return (Thickness)GetValue(IconMarginProperty); }
            set { SetValue(IconMarginProperty, value); }
        }

        public Thickness LabelMargin
        {
            get { return (Thickness)GetValue(LabelMarginProperty); }
            set { SetValue(LabelMarginProperty, value); }
        }

        public string Icon { get; set; }

        public string ShortCutKey { get; set; }

        public string Accelarator { get; set; }

        public string ItemsKey { get; set; }

        public string Resource { get; set; }

        #endregion

        #region public Method


        #region ISupportInitialize メンバ

        /// <summary>
        /// データバインディング処理の初期化
        /// </summary>
        public override void BeginInit()
        {
        }

        /// <summary>
        /// オブジェクト内のデータバインディング処理の終了
        /// </summary>
        public override void EndInit()
        {
            // Icon, ShortCutKey, Accelarator, ItemsKey and Resource are not read anywhere in this
            // class; EndInit only hands over to the builder.
            this.ControlBuilder.ConstructControl();
        }

        #endregion


        #endregion
    }
}
