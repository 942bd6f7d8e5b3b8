/*
 * Label item built on the portability FrameworkElement that joins the IControl setup: the
 * constructor gives its ControlBuilder Content as the title property, and EndInit runs it.
 * Content, IconMargin and LabelMargin are dependency properties declared here, so they can take
 * bindings. The other strings are plain properties with no behavior of their own in this class.
 */
using System.Windows;
using TalviTec.PPSP.Controls.Helper;
using TalviTec.PPSP.Portability.Controls;

namespace TalviTec.PPSP.Controls
{
    /// <summary>
    /// ラベル項目用クラス
    /// </summary>
    public class DynamicDescriptionLabelItem : TalviTec.PPSP.Portability.Controls.FrameworkElement, System.ComponentModel.ISupportInitialize, IControl
    {
        #region IControl メンバ

        public string KeyName { get; set; }

        internal ControlBuilder  ControlBuilder { get; set; }

        public string StyleResource { get; set; }

        public string Resource { get; set; }

        #endregion

        #region Constructor || Destructor
        public DynamicDescriptionLabelItem()
        {
            this.ControlBuilder = new ControlBuilder(this);
            // Names the Content dependency property declared below as the title target.
            this.ControlBuilder.TitlePropertyName = "Content";
        }
        #endregion
        #region DependencyProperty

        public static readonly DependencyProperty IconMarginProperty =
                DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(DynamicDescriptionLabelItem));

        public static readonly DependencyProperty LabelMarginProperty =
                DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(DynamicDescriptionLabelItem));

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

        /// <summary>
        /// Value, Icon, ShortCutKey, Accelarator and ItemsKey are only stored; nothing in this
        /// class reads them.
        /// </summary>
        public string Value { get; set; }

        public string Icon { get; set; }

        public string ShortCutKey { get; set; }

        public string Accelarator { get; set; }

        public string ItemsKey { get; set; }

        public static readonly DependencyProperty ContentProperty =
           DependencyProperty.Register("Content", typeof(object), typeof(DynamicDescriptionLabelItem));

        public object Content
        {
            get { return this.GetValue(ContentProperty); }
            set { this.SetValue(ContentProperty, value); }
        }

        #endregion

        #region public Method


        #region ISupportInitialize メンバ

        public override void BeginInit()
        {
        }

        public override void EndInit()
        {
            // BeginInit is empty, so all construction happens here, after XAML has finished
            // setting the properties.
            this.ControlBuilder.ConstructControl();
        }

        #endregion

        #endregion
    }
}
