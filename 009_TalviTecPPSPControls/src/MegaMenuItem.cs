using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls.Helper;

namespace TalviTec.PPSP.Controls
{
    /// <summary>
    /// Class to Provide MegaMenuItem
    /// </summary>
    public class MegaMenuItem : TalviTec.PPSP.Portability.Controls.MegaMenuItem, ISupportInitialize,IControl
    {
        /// <summary>
        /// Gets or sets the name of the Key.
        /// </summary>
        /// <value>The name of the Key.</value>
        public string KeyName { get; set; }

        /// <summary>
        /// Gets or sets the ControlBuilder.
        /// </summary>
        /// <value>The control builder.</value>
        internal ControlBuilder ControlBuilder { get; set; }

        /// <summary>
        /// Gets or sets the name of the Style Resource.
        /// </summary>
        /// <value>The Style Resource name.</value>
        public string StyleResource { get; set; }

        /// <summary>
        /// Gets or sets the name of the Resource.
        /// </summary>
        /// <value>The resource.</value>
        public string Resource { get; set; }

        /// <summary>
        /// The Icon Margin Proporty
        /// </summary>
        public static readonly DependencyProperty IconMarginProperty =
                DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(MegaMenuItem), null);

        /// <summary>
        /// Gets or sets the Margin of the Icon.
        /// </summary>
        /// <value>The Margin of the Icon.</value>
        public Thickness IconMargin
        {
            // Registered with no metadata, so the default is an all-zero Thickness until a style
            // or markup sets it.
            get { return (Thickness)GetValue(IconMarginProperty); }
            set { SetValue(IconMarginProperty, value); }
        }

        /// <summary>
        /// The Label Margin Proporty
        /// </summary>
        public static readonly DependencyProperty LabelMarginProperty =
                DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(MegaMenuItem), null);

        /// <summary>
        /// Gets or sets the Margin of the Label.
        /// </summary>
        /// <value>The Margin of the Label.</value>
        public Thickness LabelMargin
        {
            // Same rule as IconMargin: no metadata, so the default is a zero Thickness.
            get { return (Thickness)GetValue(LabelMarginProperty); }
            set { SetValue(LabelMarginProperty, value); }
        }


        /// <summary>
        /// Gets or sets the name of the Icon.
        /// </summary>
        /// <value>The icon.</value>
        public string Icon { get; set; }

        /// <summary>
        /// Shortcut key for used to diplay on MegaMenu, as Header + ShortCutKey
        /// </summary>
        public string ShortCutKey { get; set; }

        /// <summary>
        /// Gets or sets the name of the Accelarator.
        /// </summary>
        /// <value>The name of the accelarator.</value>
        public string Accelarator { get; set; }

        #region Items Property
        /// <summary>
        /// Gets or sets the ItemsKey.
        /// </summary>
        /// <value>The items key.</value>
        public string ItemsKey { get; set; }
        #endregion
        /// <summary>
        /// Initializes a new instance of the <see cref="MegaMenuItem"/> class.
        /// </summary>
        public MegaMenuItem()
        {
            // The builder keeps a reference to this item and treats "Header" as the title
            // property, so whatever it builds writes the display text into Header rather than into
            // another property.
            ControlBuilder = new ControlBuilder(this) { TitlePropertyName = "Header" };
        }

        #region ISupportInitialize Members

        /// <summary>
        /// To implement ISupportInitialize Begin Portion
        /// </summary>
        public override void BeginInit()
        {
        }

        /// <summary>
        /// To implement ISupportInitialize End Portion
        /// </summary>
        public override void EndInit()
        {
            // Construction is deferred until EndInit so that KeyName, Resource, ItemsKey and the
            // other plain properties set in markup are already in place when the builder reads
            // them. BeginInit does nothing, and everything is done at the end of initialization.
            ControlBuilder.ConstructControl();
        }

        #endregion
    }
}
