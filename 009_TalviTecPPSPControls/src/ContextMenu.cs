/*
 * A context menu built on the portability layer's ContextMenu that carries extra string settings
 * (key name, style, resource, icon, shortcut, accelerator and items key) and two margin dependency
 * properties. It takes part in two-step initialization through ISupportInitialize. BeginInit does
 * nothing. EndInit runs after XAML has set the properties, and it hands the control to the
 * ControlBuilder that the constructor created.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls.Helper;

namespace TalviTec.PPSP.Controls
{
    public class ContextMenu : TalviTec.PPSP.Portability.Controls.ContextMenu, System.ComponentModel.ISupportInitialize, IControl
    {
        public string KeyName { get; set; }

        internal TalviTec.PPSP.Controls.Helper.ControlBuilder ControlBuilder { get; set; }
        public string StyleResource { get; set; }
        public string Resource { get; set; }

        /// <summary>
        /// アイコン(画像/ラベル)の内側のスペース
        /// </summary>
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
        /// <summary>
        /// Registered with no metadata, so the default is a Thickness of 0 on every side and no
        /// callback runs when the value changes.
        /// </summary>
        public static readonly DependencyProperty IconMarginProperty =
            DependencyProperty.Register("IconMargin", typeof(System.Windows.Thickness), typeof(TalviTec.PPSP.Controls.ContextMenu));

        /// <summary>
        /// ラベルの内側のスペース
        /// </summary>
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
        public static readonly DependencyProperty LabelMarginProperty =
            DependencyProperty.Register("LabelMargin", typeof(System.Windows.Thickness), typeof(TalviTec.PPSP.Controls.ContextMenu));

        public string Icon { get; set; }

        #region Shortcut&Accelarator
        public string ShortCutKey { get; set; }
        public string Accelarator { get; set; }
        #endregion

        public string ItemsKey { get; set; }


        public ContextMenu()
            : base()
        {
            // Built here so that it already exists when EndInit calls ConstructControl; the
            // builder is given this menu.
            this.ControlBuilder = new TalviTec.PPSP.Controls.Helper.ControlBuilder(this);
        }

        public override void BeginInit()
        {
        }

        public override void EndInit()
        {
            this.ControlBuilder.ConstructControl();
        }
    }
}
