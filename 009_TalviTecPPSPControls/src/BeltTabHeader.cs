/*
 * Wraps the portability BeltTabHeader as an IControl in the same way as the other wrappers. A
 * ControlBuilder is created in the constructor with its TitlePropertyName set to "Content".
 * EndInit then runs ConstructControl after markup has set the properties. IconMargin and
 * LabelMargin are dependency properties; the rest are plain auto-properties.
 */
using System.ComponentModel;
using System.Windows;
using TalviTec.PPSP.Controls.Helper;
using TalviTec.PPSP.Controls.Helper.Reflection;

namespace TalviTec.PPSP.Controls
{
    public class BeltTabHeader : TalviTec.PPSP.Portability.Controls.BeltTabHeader, ISupportInitialize, IControl
    {
        #region IControl メンバ

        public string KeyName { get; set; }
        internal ControlBuilder ControlBuilder { get; set; }
        public string StyleResource { get; set; }
        public string Resource { get; set; }
        public System.Windows.Thickness IconMargin
        {
            get
            {
                return (System.Windows.Thickness)GetValue(IconMarginProperty);
            }
            set
            {
                SetValue(IconMarginProperty, value);
            }
        }
        public System.Windows.Thickness LabelMargin
        {
            get
            {
                return (System.Windows.Thickness)GetValue(LabelMarginProperty);
            }
            set
            {
                SetValue(LabelMarginProperty, value);
            }
        }
        public string Icon { get; set; }
        public string ShortCutKey { get; set; }
        public string Accelarator { get; set; }
        public string ItemsKey { get; set; }
        #endregion

        public BeltTabHeader()
        {
            ControlBuilder = new ControlBuilder(this);
            // This is set in the constructor so that it is already in place when EndInit calls
            // ConstructControl.
            ControlBuilder.TitlePropertyName = "Content";
        }

        #region ISupportInitialize メンバ
        public override void BeginInit()
        {
        }

        public override void EndInit()
        {
            ControlBuilder.ConstructControl();
        }
        #endregion

        #region DependencyProperty
        /// <summary>
        /// The property is registered without metadata, so an unset margin reads as the default
        /// Thickness, zero on every side.
        /// </summary>
        public static readonly DependencyProperty IconMarginProperty =
            DependencyProperty.Register("IconMargin", typeof(System.Windows.Thickness), typeof(BeltTabHeader), null);
        public static readonly DependencyProperty LabelMarginProperty =
        DependencyProperty.Register("LabelMargin", typeof(System.Windows.Thickness), typeof(BeltTabHeader), null);
        #endregion
    }
}
