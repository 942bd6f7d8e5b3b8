/*
 * Wraps the portability BeltTabItem as an IControl. A ControlBuilder is created in the constructor
 * with its TitlePropertyName set to "Header", and EndInit runs ConstructControl once markup has
 * set the properties. Selecting the tab also reports it to OperationLogger. IconMargin and
 * LabelMargin are dependency properties; the other members are plain auto-properties.
 */
using System.ComponentModel;
using System.Windows;
using TalviTec.PPSP.Controls.Helper;
using TalviTec.PPSP.Controls.Helper.Reflection;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.Controls
{
    public class BeltTabItem : TalviTec.PPSP.Portability.Controls.BeltTabItem, ISupportInitialize, IControl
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

        public BeltTabItem()
        {
            ControlBuilder = new ControlBuilder(this);
            // This is set before EndInit so that ConstructControl already sees "Header" as the
            // title property.
            ControlBuilder.TitlePropertyName = "Header";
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
        /// The property is registered without metadata, so an unset margin is a zero Thickness.
        /// </summary>
        public static readonly DependencyProperty IconMarginProperty =
            DependencyProperty.Register("IconMargin", typeof(System.Windows.Thickness), typeof(BeltTabItem), null);
        public static readonly DependencyProperty LabelMarginProperty =
        DependencyProperty.Register("LabelMargin", typeof(System.Windows.Thickness), typeof(BeltTabItem), null);
        #endregion

        #region method
        protected override void OnSelected(RoutedEventArgs e)
        {
            // The tab is logged first, and only then does base.OnSelected carry out the normal
            // selection handling.
            OperationLogger.OnTabItemSelected(this);
            base.OnSelected(e);
        }
        #endregion
    }
}
