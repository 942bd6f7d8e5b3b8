/*
 * Toggle-button item for a button selector that joins the shared IControl setup: the constructor
 * creates its ControlBuilder with Content as the title property, and EndInit runs it. The checked
 * state doubles as the selection through IsSelected. A UIElement passed to AddItem is kept in
 * ViewContent. When SelectWhenOpened is set, EndInit clicks the item right after ConstructControl,
 * so the item starts out selected.
 */
using System.ComponentModel;
using System.Windows;

using TalviTec.PPSP.Controls.Helper;
using TalviTec.PPSP.Controls.Helper.Reflection;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Portability.Controls;

using Image = TalviTec.PPSP.Portability.Media.Image;

namespace TalviTec.PPSP.Controls
{
    /// <summary>
    /// ボタンセレクター項目クラス
    /// </summary>
    public class ButtonSelectorItem : TalviTec.PPSP.Portability.Controls.ToggleButton, System.ComponentModel.ISupportInitialize, IControl, ISelectorItem
    {
        #region IControl メンバ

        public string KeyName { get; set; }

        internal ControlBuilder ControlBuilder { get; set; }

        public string StyleResource { get; set; }

        #endregion

        #region Constructor || Destructor
        public ButtonSelectorItem()
        {
            // The builder is created per instance and told that the title lives in Content before
            // EndInit asks it to construct the control.
            this.ControlBuilder = new ControlBuilder(this);
            this.ControlBuilder.TitlePropertyName = "Content";
        }


        #endregion
        #region DependencyProperty

        public static readonly DependencyProperty IconMarginProperty =
                DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(ButtonSelectorItem));

        public static readonly DependencyProperty LabelMarginProperty =
                DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(ButtonSelectorItem));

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

        public string Icon { get; set; }

        public string ShortCutKey { get; set; }

        public string Accelarator { get; set; }

        public string Value { get; set; }

        public string ItemsKey { get; set; }

        public bool IsSelected
        {
            // Only IsChecked == true counts as selected; false and the indeterminate null both
            // read as false. The setter writes true or false straight into IsChecked.
            get { return !((this.IsChecked == false) || (this.IsChecked == null)); }
            set { this.IsChecked = value; }
        }

        public string Resource { get; set; }

        #endregion

        #region  add Property

        /// <summary>
        /// TabItemを格納する。
        /// </summary>
        public object ViewContent { get; set; }

        /// <summary>
        /// Open時で選択する。
        /// </summary>
        public bool SelectWhenOpened { get; set; }

        #endregion

        #region public Method


        #region ISupportInitialize メンバ

        public override void BeginInit()
        {
        }

        public override void EndInit()
        {
            // Construction runs before the optional click, so the click acts on the item as the
            // builder left it.
            this.ControlBuilder.ConstructControl();

            if (this.SelectWhenOpened)
            {
                this.OnClick();
            }
        }

        #endregion

        /// <summary>
        /// アイテムを格納する。
        /// </summary>
        /// <param name="item">格納するアイテム</param>
        /// <returns>格納した場合は true、それ以外は null</returns>
        public object AddItem(object item)
        {
            // Items that are not UIElements are ignored and null is returned. A UIElement replaces
            // any earlier ViewContent and yields a boxed true.
            if (item is UIElement)
            {
                this.ViewContent = item;
                return true;
            }
            return null;
        }

        #endregion
    }
}
