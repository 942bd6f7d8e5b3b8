/*
 * A radio button that acts as a selectable item carrying a value and a view. A ControlBuilder
 * builds it at EndInit, and it can select itself at that point. It maps IsSelected onto its
 * checked state and holds a UIElement handed to AddItem as its ViewContent.
 */
#pragma warning disable 1591
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls.Helper;


namespace TalviTec.PPSP.Controls
{
    public class RadioButtonSelectorItem : TalviTec.PPSP.Portability.Controls.RadioButton, System.ComponentModel.ISupportInitialize, IControl, ISelectorItem
    {
        public string KeyName { get; set; }
        internal Helper.ControlBuilder ControlBuilder { get; set; }
        public string StyleResource { get; set; }
        public string Resource { get; set; }

        public static readonly DependencyProperty IconMarginProperty =
            DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(RadioButtonSelectorItem), null);
        /// <summary>
        /// アイコンのマージンを定義します。
        /// </summary>
        public Thickness IconMargin
        {
            get { return (Thickness)GetValue(IconMarginProperty); }
            set { SetValue(IconMarginProperty, value); }
        }

        public static readonly DependencyProperty LabelMarginProperty =
            DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(RadioButtonSelectorItem), null);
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

        public bool IsSelected
        {
            // An indeterminate (null) IsChecked reads as not selected.
            get { return (this.IsChecked == true); }
            set { this.IsChecked = value; }
        }

        public string Value { get; set; }

        public object ViewContent { get; set; }

        public bool SelectWhenOpened { get; set; }

        public RadioButtonSelectorItem()
        {
            ControlBuilder = new Helper.ControlBuilder(this)
            {
                TitlePropertyName = "Content",
            };
        }

        public override void BeginInit()
        {
        }

        public override void EndInit()
        {
            ControlBuilder.ConstructControl();
            // SelectWhenOpened is read after construction, so it must be set during
            // initialization. OnClick then checks the button as a user click would.
            if (SelectWhenOpened)
            {
                OnClick();
            }
        }

        /// <summary>
        /// Accepts only a UIElement, which replaces any earlier ViewContent, and returns true boxed
        /// as object. Any other item, including null, leaves ViewContent unchanged and returns
        /// null.
        /// </summary>
        public object AddItem(object item)
        {
            UIElement ui = item as UIElement;
            if (ui != null)
            {
                this.ViewContent = ui;
                return true;
            }

            return null;
        }
    }
}
