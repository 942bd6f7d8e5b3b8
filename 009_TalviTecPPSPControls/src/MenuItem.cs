/*
 * A menu item that, once XAML initialization ends, runs its ControlBuilder and then turns string
 * settings into bindings: an icon image bound to a static resource key, a command bound by name,
 * and a command parameter bound one way. Clicks are reported to OperationLogger before the base
 * click runs. TagMenuItem adds only a public IsModified flag, which starts as false.
 */
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using Reflection = TalviTec.PPSP.Controls.Helper.Reflection;
using TalviTec.PPSP.Controls.Helper;
using TalviTec.PPSP.Controls.Helper.Reflection;
using System.Windows.Data;
using TalviTec.PPSP.Foundation;
using Telerik.Windows.Controls;

namespace TalviTec.PPSP.Controls
{
    public class MenuItem : TalviTec.PPSP.Portability.Controls.MenuItem, ISupportInitialize, IControl
    {
        #region Constructor
        public MenuItem()
        {
            this.ControlBuilder = new ControlBuilder(this) { TitlePropertyName = "Header" };
        }
        #endregion

        #region Properties

        public string KeyName { get; set; }

        internal ControlBuilder ControlBuilder { get; set; }

        public string StyleResource { get; set; }

        public string Resource { get; set; }

        public static readonly DependencyProperty IconMarginProperty =
            DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(MenuItem), null);

        public static readonly DependencyProperty LabelMarginProperty =
            DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(MenuItem), null);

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

        public string BindingCommand { get; set; }

        public string BindingCommandParameter { get; set; }

        public string ItemsKey { get; set; }

        #endregion

        #region Data
        public override void BeginInit()
        {
        }

        /// <summary>
        /// The builder runs before the bindings are set, so the bindings are applied on top of
        /// whatever it constructed.
        /// </summary>
        public override void EndInit()
        {
            this.ControlBuilder.ConstructControl();

            if (this.Icon != null && this.Icon.Length > 0)
            {
                Image image = new Image();
                // A new Image is assigned to the base Icon, which the string Icon property hides
                // here. The image's Source is then bound to the resource named by that string.
                base.Icon = image;
                ObjectBinder.BindStaticResource(image, "Source", this.Icon, this);
            }

            if (this.BindingCommand != null && this.BindingCommand.Length > 0)
            {
                ObjectBinder.BindCommand(this, this.BindingCommand);
            }

            // Unlike the command, an empty parameter string is still bound; only null skips the
            // binding.
            if (this.BindingCommandParameter != null)
            {
                ObjectBinder.BindData(this, "CommandParameter", this.BindingCommandParameter, BindingMode.OneWay);
            }
        }
        #endregion

        #region Operation LOG: to handle Click event for Humminghird LOG5
        protected override void OnClick()
        {
            // Logging happens before base.OnClick, so the click is recorded even if a click
            // handler throws.
            OperationLogger.OnMenuItemSelected(this as Telerik.Windows.Controls.RadMenuItem);
            base.OnClick();
        }
        #endregion
    }

    public class TagMenuItem : MenuItem
    {

        public bool IsModified = false;

        #region Constructor
        public TagMenuItem()
        {
        }
        #endregion
    }

}
