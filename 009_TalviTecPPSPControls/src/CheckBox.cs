/*
 * A check box that takes part in the shared ControlBuilder setup and uses Content as its title
 * property. That title is filled with a Resource string or replaced by an icon-and-label panel.
 * Every click is reported to OperationLogger. The setup runs when EndInit finishes XAML
 * initialization.
 */
using System;
using System.Windows;
using System.ComponentModel;
using TalviTec.PPSP.Controls.Helper;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.Controls
{
    public class CheckBox : TalviTec.PPSP.Portability.Controls.CheckBox, IControl, ISupportInitialize
    {
        internal ControlBuilder ControlBuilder { get; set; }

        #region constructor and destructor

        public CheckBox()
        {
            // The builder binds a resource string to Content, or replaces Content with a panel
            // that holds the icon, the label and the existing content.
            ControlBuilder = new ControlBuilder(this) { TitlePropertyName = "Content" };
        }

        #endregion

        #region implement properties of IContorl interface

        public string KeyName { get; set; }

        public string StyleResource { get; set; }

        public string Resource { get; set; }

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

        #region implement methods of IContorl interface

        public override void BeginInit()
        {
        }

        /// <summary>
        /// ConstructControl guards itself with a flag, so repeated EndInit calls build the control
        /// only once.
        /// </summary>
        public override void EndInit()
        {
            ControlBuilder.ConstructControl();
        }

        #endregion

        #region OnClick override

        protected override void OnClick()
        {
            base.OnClick();
            OperationLogger.OnCheckBoxClicked(this);
        }

        #endregion

        #region ToolTipContent Property Definition

        /// <summary>
        /// ToolTipContent is a plain auto-property, unlike the margins, so it cannot be the target
        /// of a binding.
        /// </summary>
        public String ToolTipContent
        {
            get ;
            set ;
        }
        #endregion

        #region IconMargin Attached Dependency Property Definition
        /// <summary>
        /// The margins are dependency properties, so styles and bindings can set them. The builder
        /// reads them when it assembles the title panel.
        /// </summary>
        public static readonly DependencyProperty IconMarginProperty = DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(CheckBox), null);
        #endregion

        #region LabelMargin Attached Dependency Property Definition
        public static readonly DependencyProperty LabelMarginProperty = DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(CheckBox), null);
        #endregion
    }
}
