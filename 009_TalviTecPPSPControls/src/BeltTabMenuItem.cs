/*
 * Extends a base belt-tab menu item with the string properties the ControlBuilder works from, such
 * as KeyName, Resource, Icon and ShortCutKey. The builder is created in the constructor with its
 * title routed to the Header property, and it does its work only when XAML initialization ends.
 */
using System.Windows;
using System.Windows.Controls.Primitives;
using System.ComponentModel;
using Reflection = TalviTec.PPSP.Controls.Helper.Reflection;
using TalviTec.PPSP.Controls.Helper;

namespace TalviTec.PPSP.Controls
{
    public class BeltTabMenuItem : TalviTec.PPSP.Portability.Controls.BeltTabMenuItem, ISupportInitialize, IControl
    {
        #region Properties

        public string KeyName { get; set; }

        internal ControlBuilder ControlBuilder { get; set; }

        public string StyleResource { get; set; }

        public string Resource { get; set; }

        /// <summary>
        /// Registered with null metadata, so the default is default(Thickness), all sides zero, and
        /// no change callback runs.
        /// </summary>
        public static readonly DependencyProperty IconMarginProperty =
            DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(BeltTabMenuItem), null);

        public static readonly DependencyProperty LabelMarginProperty =
            DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(BeltTabMenuItem), null);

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

        #region Constructor
        public BeltTabMenuItem()
        {
            this.ControlBuilder = new ControlBuilder(this) { TitlePropertyName = "Header" };
        }

        public override void BeginInit()
        {
        }

        /// <summary>
        /// Construction waits for EndInit so that every property set in XAML is in place before the
        /// builder runs. BeginInit does nothing.
        /// </summary>
        public override void EndInit()
        {
            this.ControlBuilder.ConstructControl();
        }
        #endregion
    }

}
