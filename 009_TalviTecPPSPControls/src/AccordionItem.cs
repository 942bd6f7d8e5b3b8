/*
 * Accordion item whose key, resources, icon, margins, shortcut and item settings are gathered
 * during initialization and then handed to a ControlBuilder. Building waits for EndInit, so every
 * property set between BeginInit and EndInit is in place before ConstructControl runs. BeginInit
 * does nothing, and the builder is told to put the title in Header.
 */
using System.Windows;

namespace TalviTec.PPSP.Controls
{
    /// <summary>
    /// Accordion item built by ControlBuilder, with the title placed in Header.
    /// </summary>
    public class AccordionItem : TalviTec.PPSP.Portability.Controls.AccordionItem, System.ComponentModel.ISupportInitialize, IControl
    {
        public string KeyName { get; set; }
        internal Helper.ControlBuilder ControlBuilder { get; set; }
        public string StyleResource { get; set; }
        public string Resource { get; set; }

        /// <summary>
        /// Registered with no metadata, so IconMargin, like LabelMargin, reads as a zero Thickness
        /// until set.
        /// </summary>
        public static readonly DependencyProperty IconMarginProperty =
            DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(AccordionItem), null);
        /// <summary>
        /// アイコンのマージンを定義します。
        /// </summary>
        public Thickness IconMargin
        {
            get { return (Thickness)GetValue(IconMarginProperty); }
            set { SetValue(IconMarginProperty, value); }
        }

        public static readonly DependencyProperty LabelMarginProperty =
            DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(AccordionItem), null);
        /// <summary>
        /// ラベルのマージンを定義します。
        /// </summary>
        public Thickness LabelMargin
        {
            get { return (Thickness)GetValue(LabelMarginProperty); }
            set { SetValue(LabelMarginProperty, value); }
        }

        public string Icon { get; set; }
        public string ShortCutKey { get; set; }
        public string Accelarator { get; set; }
        public string ItemsKey { get; set; }

        /// <summary>
        /// The builder is created here so that it already exists when EndInit uses it.
        /// </summary>
        public AccordionItem()
        {
            // The title goes to Header, as in PanelBarItem.
            ControlBuilder = new Helper.ControlBuilder(this)
            {
                TitlePropertyName = "Header",
            };
        }

        public override void BeginInit()
        {
        }

        /// <summary>
        /// ConstructControl runs only once initialization ends, after all properties set during
        /// initialization have been applied.
        /// </summary>
        public override void EndInit()
        {
            ControlBuilder.ConstructControl();
        }
    }
}
