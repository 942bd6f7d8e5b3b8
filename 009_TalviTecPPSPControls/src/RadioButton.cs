/*
 * A radio button that runs its ControlBuilder when XAML initialization ends, with the builder's
 * title routed to the Content property. It reports each click to OperationLogger. It carries the
 * same builder-facing string properties as the other controls here.
 */
using System.Windows;
using System.ComponentModel;
using TalviTec.PPSP.Foundation;
using Reflection = TalviTec.PPSP.Controls.Helper.Reflection;
using TalviTec.PPSP.Controls.Helper;

namespace TalviTec.PPSP.Controls
{
    public class RadioButton : TalviTec.PPSP.Portability.Controls.RadioButton, IControl, ISupportInitialize
    {
        #region Constructor
        public RadioButton()
        {
            this.ControlBuilder = new ControlBuilder(this) { TitlePropertyName = "Content" };
        }
        #endregion

        #region Properties

        public string KeyName { get; set; }

        internal ControlBuilder ControlBuilder { get; set; }

        public string StyleResource { get; set; }

        public string Resource { get; set; }

        public static readonly DependencyProperty IconMarginProperty =
            DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(RadioButton), null);

        public static readonly DependencyProperty LabelMarginProperty =
            DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(RadioButton), null);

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

        #region Data
        public override void BeginInit()
        {
        }

        /// <summary>
        /// BeginInit is empty. All construction waits for EndInit, so every property set in XAML is
        /// present before the builder runs.
        /// </summary>
        public override void EndInit()
        {
            this.ControlBuilder.ConstructControl();
        }
        #endregion

        #region Operation LOG: to handle CLICK event for Humminghird LOG
        protected override void OnClick()
        {
            // Unlike MenuItem, the base click runs first, so the checked state set by the click is
            // already in place when the logger is called. If a click handler throws, nothing is
            // logged.
            base.OnClick();
            OperationLogger.OnRadioButtonClicked(this as System.Windows.Controls.RadioButton);
        }
        #endregion
    }

}
