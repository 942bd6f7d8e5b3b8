/*
 * Extends the portable belt menu with the common IControl settings: key and resource names, icon
 * and label margins, and shortcut strings. A ControlBuilder bound to this instance is created in
 * the constructor. EndInit asks that builder to construct the control, so construction waits until
 * the markup loader has assigned the properties.
 */
using System.ComponentModel;
using System.Windows.Controls;
using TalviTec.PPSP.Controls.Helper.Reflection;
using TalviTec.PPSP.Controls.Helper;

namespace TalviTec.PPSP.Controls
{
    public class BeltMenu : TalviTec.PPSP.Portability.Controls.BeltMenu,ISupportInitialize,IControl
    {
        /// <summary>
        /// Registered with null metadata, so IconMargin and LabelMargin stay an all-zero Thickness
        /// until they are set.
        /// </summary>
        public static readonly System.Windows.DependencyProperty IconMarginProperty
            = System.Windows.DependencyProperty.Register("IconMargin", typeof(System.Windows.Thickness), typeof(BeltMenu), null);

        public static readonly System.Windows.DependencyProperty LabelMarginProperty
            = System.Windows.DependencyProperty.Register("LabelMargin", typeof(System.Windows.Thickness), typeof(BeltMenu), null);

        public string KeyName
        {
            get;
            set;
        }

        internal ControlBuilder ControlBuilder
        {
            get;
            set;
        }

        public string StyleResource
        {
            get;
            set;
        }

        public string Resource
        {
            get;
            set;
        }

        public System.Windows.Thickness IconMargin
        {
            set
            {
                SetValue(IconMarginProperty, value);
            }
            get
            {
                return (System.Windows.Thickness)GetValue(IconMarginProperty);
            }
        }

        public System.Windows.Thickness LabelMargin
        {
            set
            {
                SetValue(LabelMarginProperty, value);
            }
            get
            {
                return (System.Windows.Thickness)GetValue(LabelMarginProperty);
            }
        }

        public string Icon { get; set; }

        public string ShortCutKey { get; set; }

        public string Accelarator { get; set; }

        public string ItemsKey
        {
            get;
            set;
        }

        public BeltMenu() : base()
        {
            ControlBuilder = new ControlBuilder(this);
        }

        /// <summary>
        /// Empty: nothing happens before the loader assigns properties, and all construction waits
        /// for EndInit.
        /// </summary>
        public override void BeginInit()
        {
        }

        /// <summary>
        /// Needs the ControlBuilder made in the constructor; each call runs ConstructControl again.
        /// </summary>
        public override void EndInit()
        {
            ControlBuilder.ConstructControl();
        }
    }
}
