/*
 * Mega-menu button that joins the IControl setup: the constructor creates its ControlBuilder with
 * Header as the title property, and EndInit runs it. IControl's IconMargin is forwarded to the
 * base class's margin, while LabelMargin gets its own dependency property. Clicks are routed to
 * the operation logger.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls.Helper;
using TalviTec.PPSP.Controls.Helper.Reflection;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Portability.Controls;

using Image = TalviTec.PPSP.Portability.Media.Image;

namespace TalviTec.PPSP.Controls
{
    /// <summary>
    /// メガメニューボタンクラス
    /// </summary>
    public class MegaMenuButton : TalviTec.PPSP.Portability.Controls.MegaMenuButton, System.ComponentModel.ISupportInitialize, IControl
    {
        #region IControl メンバ

        public string KeyName { get; set; }

        internal ControlBuilder ControlBuilder { get; set; }

        public string StyleResource { get; set; }

        Thickness IControl.IconMargin
        {
            // Explicit implementation: callers going through IControl read and write
            // base.IconMargin, and no new dependency property is registered for it.
            get { return base.IconMargin; }
            set { base.IconMargin = value; }
        }

        #endregion

        #region Constructor || Destructor
        public MegaMenuButton()
        {
            ControlBuilder = new ControlBuilder(this);
            ControlBuilder.TitlePropertyName = "Header";
        }

        #endregion
        #region DependencyProperty

        public static readonly DependencyProperty LabelMarginProperty =
                DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(MegaMenuButton));

        #endregion

        #region Property

        /// <summary>
        /// Hides the base LabelMargin, so code typed as the base class still reaches the base
        /// property, not this one.
        /// </summary>
        public new Thickness LabelMargin
        {
            get { return (Thickness)GetValue(LabelMarginProperty); }
            set { SetValue(LabelMarginProperty, value); }
        }

        public string Icon { get; set; }

        public string ShortCutKey { get; set; }

        public string Accelarator { get; set; }

        public string ItemsKey { get; set; }

        public string Resource { get; set; }

        #endregion

        #region public Method


        #region ISupportInitialize メンバ

        public override void BeginInit()
        {
        }

        public override void EndInit()
        {
            this.ControlBuilder.ConstructControl();
        }

        #endregion

        // 094コマンドログ採取用
        protected override void OnClick()
        {
            // base.OnClick isn't called, so the click goes to the logger with this button instead
            // of to the base handling.
            OperationLogger.OnMegaMenuButtonClicked(this);
        }

        #endregion
    }
}
