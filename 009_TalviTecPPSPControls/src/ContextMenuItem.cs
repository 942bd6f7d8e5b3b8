/*
 * Menu item for context menus that EndInit wires up from plain string properties. After the
 * ControlBuilder runs, it falls back to Name for Header and binds a string-resource title, an icon
 * image, a command and a command parameter, each step only when its source property is set.
 * Several members hide base members with new, so code typed as the base class sees the base
 * versions. Select clicks the item and reports success.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls.Helper;
using TalviTec.PPSP.Controls.Helper.Reflection;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Portability.Controls;
using Image = TalviTec.PPSP.Portability.Media.Image;

namespace TalviTec.PPSP.Controls
{
    /// <summary>
    /// コンテキストメニュー項目クラス
    /// </summary>
    public class ContextMenuItem : TalviTec.PPSP.Portability.Controls.MenuItem, System.ComponentModel.ISupportInitialize, IControl
    {
        #region IControl メンバ

        public string KeyName { get; set; }

        internal ControlBuilder ControlBuilder { get; set; }

        public string StyleResource { get; set; }

        public string Resource { get; set; }

        #endregion

        #region Constructor || Destructor
        public ContextMenuItem()
        {
            ControlBuilder = new ControlBuilder(this);
        }
        #endregion
        #region DependencyProperty

        public static readonly DependencyProperty IconMarginProperty =
                DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(ContextMenuItem));

        public static readonly DependencyProperty LabelMarginProperty =
                DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(ContextMenuItem));

        #endregion

        #region Property

        public new Thickness IconMargin
        {
            get { return (Thickness)GetValue(IconMarginProperty); }
            set { SetValue(IconMarginProperty, value); }
        }

        public new Thickness LabelMargin
        {
            get { return (Thickness)GetValue(LabelMarginProperty); }
            set { SetValue(LabelMarginProperty, value); }
        }

        /// <summary>
        /// Hides the base Icon with a string key; EndInit turns that key into an Image assigned to
        /// base.Icon.
        /// </summary>
        public new string Icon { get; set; }

        public string ShortCutKey { get; set; }

        public string Accelarator { get; set; }

        public string BindingCommand { get; set; }

        public string BindingCommandParameter { get; set; }

        public string ItemsKey { get; set; }

        #endregion

        #region public Method


        #region ISupportInitialize メンバ

        public override void BeginInit()
        {
        }

        public override void EndInit()
        {
            this.ControlBuilder.ConstructControl();

            // Name 自動バインド
            if (this.Header == null)
            {
                // Header falls back to the element's Name. This runs before the Resource step, so
                // a resource title, when given, is bound last.
                this.Header = this.Name;
            }

            // タイトル
            if ((this.Resource != null) && (this.Resource.Length > 0))
            {
                ObjectBinder.BindStringResource(this, "Header", this.Resource, null);
            }

            // アイコン自動バインド
            if ((this.Icon != null) && (this.Icon.Length > 0))
            {
                // A new Image is created on every EndInit call with a non-empty Icon, and its
                // Source is bound to the static resource named by the Icon string.
                System.Windows.Controls.Image image = new System.Windows.Controls.Image();
                base.Icon = image;
                ObjectBinder.BindStaticResource(image, "Source", this.Icon, this);
            }

            // コマンド自動バインド
            if ((this.BindingCommand != null) && (this.BindingCommand.Length > 0))
            {
                ObjectBinder.BindCommand(this, this.BindingCommand);
            }

            // コマンドパラメータ自動バインド
            if ((this.BindingCommandParameter != null))
            {
                // Only null is checked here, so an empty string is still bound one way onto
                // CommandParameter.
                ObjectBinder.BindData(this, "CommandParameter", this.BindingCommandParameter, System.Windows.Data.BindingMode.OneWay);
            }
        }

        #endregion

        #region ISelectorItem メンバ

        /// <summary>
        /// Declared with new, so only calls typed as ContextMenuItem reach it; selecting simply
        /// means raising the item's click.
        /// </summary>
        public new bool Select()
        {
            this.OnClick();

            // 常に成功とします。
            return true;
        }

        #endregion

        #endregion
    }
}
