using System.ComponentModel;
using System.Windows;
using TalviTec.PPSP.Controls.Helper;

namespace TalviTec.PPSP.Controls
{
    /// <summary>
    /// Belt tab menu
    /// </summary>
    public class BeltTabMenu : PPSP.Portability.Controls.BeltTabMenu, ISupportInitialize, IControl
    {
        public static readonly DependencyProperty IconMarginProperty =
           DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(BeltTabMenu), null);

        public static readonly DependencyProperty LabelMarginProperty =
            DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(BeltTabMenu), null);

        #region IControl Members

        public string KeyName { get; set; }

        internal ControlBuilder ControlBuilder { get; set; }

        /// <summary>
        /// Control StyleResource Name
        /// </summary>
        public string StyleResource { get; set; }

        /// <summary>
        /// Control StringResourceName
        /// </summary>
        public string Resource { get; set; }

        /// <summary>
        /// Control Icon Margin
        /// </summary>
        public Thickness IconMargin
        {
            get { return (Thickness)GetValue(IconMarginProperty); }
            set { SetValue(IconMarginProperty, value); }
        }

        /// <summary>
        /// Control Title Margin
        /// </summary>
        public Thickness LabelMargin
        {
            get { return (Thickness)GetValue(LabelMarginProperty); }
            set { SetValue(LabelMarginProperty, value); }
        }

        /// <summary>
        /// Control Icon
        /// </summary>
        public string Icon { get; set; }

        /// <summary>
        /// Control ShortCutKey
        /// </summary>
        public string ShortCutKey { get; set; }

        /// <summary>
        /// Control Accelerator
        /// </summary>
        public string Accelarator { get; set; }

        /// <summary>
        /// Items Key Name
        /// </summary>
        public string ItemsKey { get; set; }

        /// <summary>
        /// Construct
        /// </summary>
        public BeltTabMenu()
            : base()
        {
            // No TitlePropertyName is set here, unlike for TabItem and ToggleButton, so the title
            // goes wherever ControlBuilder puts it by default.
            ControlBuilder = new ControlBuilder(this);
        }
        #endregion

        #region ISupportInitialize Members
        /// <summary>
        /// Event while begin init
        /// </summary>
        public override void BeginInit()
        {

        }

        /// <summary>
        /// Event while end init
        /// </summary>
        public override void EndInit()
        {
            // Building is deferred to EndInit so that every property set in XAML is already
            // present.
            ControlBuilder.ConstructControl();
        }
        #endregion
    }

    /// <summary>
    /// Belt tab Control
    /// </summary>
    public class BeltTabControl : PPSP.Portability.Controls.BeltTabControl, ISupportInitialize, IControl
    {
        public static readonly DependencyProperty IconMarginProperty =
            DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(BeltTabControl), null);

        public static readonly DependencyProperty LabelMarginProperty =
          DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(BeltTabControl), null);

        #region IControl Members

        public string KeyName { get; set; }

        internal ControlBuilder ControlBuilder { get; set; }

        /// <summary>
        /// Control StyleResource Name
        /// </summary>
        public string StyleResource { get; set; }

        /// <summary>
        /// Control StringResourceName
        /// </summary>
        public string Resource { get; set; }

        /// <summary>
        /// Control Icon Margin
        /// </summary>
        public Thickness IconMargin
        {
            get { return (Thickness)GetValue(IconMarginProperty); }
            set { SetValue(IconMarginProperty, value); }
        }

        /// <summary>
        /// Control Title Margin
        /// </summary>
        public Thickness LabelMargin
        {
            get { return (Thickness)GetValue(LabelMarginProperty); }
            set { SetValue(LabelMarginProperty, value); }
        }

        /// <summary>
        /// Control Icon
        /// </summary>
        public string Icon { get; set; }

        /// <summary>
        /// Control ShortCutKey
        /// </summary>
        public string ShortCutKey { get; set; }

        /// <summary>
        /// Control Accelerator
        /// </summary>
        public string Accelarator { get; set; }

        /// <summary>
        /// Items Key Name
        /// </summary>
        public string ItemsKey { get; set; }

        /// <summary>
        /// Construct
        /// </summary>
        public BeltTabControl()
            : base()
        {
            ControlBuilder = new ControlBuilder(this);
        }
        #endregion

        #region ISupportInitialize Members
        /// <summary>
        /// Event while begin init
        /// </summary>
        public override void BeginInit()
        {

        }

        /// <summary>
        /// Event while end init
        /// </summary>
        public override void EndInit()
        {
            // Building is deferred to EndInit so that every property set in XAML is already
            // present.
            ControlBuilder.ConstructControl();
        }
        #endregion
    }

    /// <summary>
    /// Megamenu separator
    /// </summary>
    public class MegaMenuSeparator : PPSP.Portability.Controls.MegaMenuSeparator
    {
        /// <summary>
        /// Construct
        /// </summary>
        public MegaMenuSeparator()
            : base()
        {
        }
    }
}
