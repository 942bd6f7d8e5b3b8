/*
 * A menu item that a ControlBuilder builds at EndInit, with the title written to Header. It
 * declares its own LabelMargin dependency property but takes IconMargin from its base class,
 * exposing it to IControl through an explicit implementation.
 */
#pragma warning disable 1591
using System.ComponentModel;
using System.Windows.Controls;
using TalviTec.PPSP.Controls.Helper;
using System.Windows;


namespace TalviTec.PPSP.Controls
{
    public class SimpleMenuItem : TalviTec.PPSP.Portability.Controls.SimpleMenuItem, System.ComponentModel.ISupportInitialize, IControl
    {
        public string KeyName { get; set; }
        internal Helper.ControlBuilder ControlBuilder { get; set; }
        public string StyleResource { get; set; }
        public string Resource { get; set; }


        public static readonly DependencyProperty LabelMarginProperty =
            DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(SimpleMenuItem), null);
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

        public SimpleMenuItem()
        {
            ControlBuilder = new Helper.ControlBuilder(this)
            {
                TitlePropertyName = "Header",
            };
        }

        /// <summary>
        /// Does nothing; all construction happens in EndInit once initialization is complete.
        /// </summary>
        public override void BeginInit()
        {
        }

        public override void EndInit()
        {
            ControlBuilder.ConstructControl();
        }

        /// <summary>
        /// Explicit implementation: code using the item as IControl reads and writes the base class
        /// IconMargin, so both views share one value.
        /// </summary>
        Thickness IControl.IconMargin
        {
            get { return base.IconMargin; }
            set { base.IconMargin = value; }
        }
    }
}
