/*
 * A WPF TreeView that builds itself through a ControlBuilder, which the constructor creates and
 * hands this instance. XAML first sets the plain IControl properties such as KeyName and ItemsKey.
 * EndInit runs once markup initialization is complete and then calls ConstructControl, so
 * construction sees the final property values. IconMargin and LabelMargin are the two dependency
 * properties, so they can be bound or styled. The remaining members are ordinary auto-properties.
 */
using System.ComponentModel;
using System.Windows;

namespace TalviTec.PPSP.Controls
{
    /// <summary>
    /// Panel bar built by ControlBuilder from its ItemsKey (the AccordionItems section); its items
    /// are PanelBarItems, which are tree view items.
    /// </summary>
    public class PanelBar : System.Windows.Controls.TreeView, ISupportInitialize, IControl
    {
        #region IControl メンバ

        public string KeyName { get; set; }
        internal Helper.ControlBuilder ControlBuilder { get; set; }
        public string StyleResource { get; set; }
        public string Resource { get; set; }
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
        #endregion

        public PanelBar()
        {
            ControlBuilder = new Helper.ControlBuilder(this);
        }

        #region ISupportInitialize メンバ

        /// <summary>
        /// Nothing has to happen before XAML assigns properties; all building waits for EndInit.
        /// </summary>
        public override void BeginInit()
        {
        }

        /// <summary>
        /// Construction runs after all XAML properties are set.
        /// </summary>
        public override void EndInit()
        {
            ControlBuilder.ConstructControl();
        }
        #endregion

        #region DependencyProperty
        /// <summary>
        /// Registered with null metadata, so the default is default(Thickness), zero on all four
        /// sides.
        /// </summary>
        public static readonly DependencyProperty IconMarginProperty =
            DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(PanelBar), null);
        public static readonly DependencyProperty LabelMarginProperty =
            DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(PanelBar), null);
        #endregion
    }
}
