/*
 * A grid that shows one image, chosen by the string SelectedValue, from a collection of
 * value-to-image items declared as its content. Items enter Contents through AddItem, which also
 * points each item's builder at this control. Setting SelectedValue runs ChangeSelectValue, which
 * replaces the grid's children with the matching image, or with the image of an item whose value
 * is null as a fallback. Construction of the control itself is handed to a ControlBuilder when
 * XAML initialization ends.
 */
using System.Windows;
using TalviTec.PPSP.Portability.Controls;
using System.Windows.Markup;
using TalviTec.PPSP.Controls.Helper;
using System.ComponentModel;
using Reflection = TalviTec.PPSP.Controls.Helper.Reflection;
using System.Windows.Controls;

namespace TalviTec.PPSP.Controls
{
    /// <summary>
    /// Dynamic Image
    /// </summary>
    [ContentProperty("Contents")]
    public class DynamicImage : TalviTec.PPSP.Portability.Controls.Grid, ISupportInitialize, IControl
    {
        #region Properties

        public string KeyName { get; set; }

        public string StyleResource { get; set; }

        public string Resource { get; set; }

        public static readonly DependencyProperty IconMarginProperty =
            DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(DynamicImage), null);

        public static readonly DependencyProperty LabelMarginProperty =
            DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(DynamicImage), null);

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

        internal ControlBuilder ControlBuilder { get; set; }

        #endregion

        #region Constructor
        public DynamicImage()
        {
            // Contents must exist before XAML adds items, because AddItem and ChangeSelectValue
            // use it without a null check.
            this.Contents = new System.Collections.ObjectModel.Collection<DynamicImageItem>();
            this.ControlBuilder = new ControlBuilder(this);
        }

        public override void BeginInit()
        {
        }

        public override void EndInit()
        {
            this.ControlBuilder.ConstructControl();
        }
        #endregion

        #region Dependency Properties
        public static readonly DependencyProperty SelectedValueProperty =
            DependencyProperty.Register("SelectedValue", typeof(string), typeof(DynamicImage), new PropertyMetadata(new PropertyChangedCallback(OnSelectedValuePropertyChanged)));


        public string SelectedValue
        {
            get
            {
                return (string)GetValue(SelectedValueProperty);
            }
            set
            {
                SetValue(SelectedValueProperty, value);
            }
        }


        /// <summary>
        /// Runs on each change of SelectedValue, including changes from bindings. Setting the same
        /// value again raises no change, so the children are not rebuilt.
        /// </summary>
        private static void OnSelectedValuePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DynamicImage win = d as DynamicImage;
            win.ChangeSelectValue((string)d.GetValue(SelectedValueProperty));
        }
        #endregion

        #region Data
        public virtual void ChangeSelectValue(string value)
        {
            Image emptyContent = null;

            // Children are cleared first, so the grid ends up empty when no item matches and no
            // fallback exists.
            this.Children.Clear();
            foreach (DynamicImageItem item in this.Contents)
            {
                // An item with a null Value serves as the fallback, and when there are several,
                // the last one wins. A null SelectedValue matches the first such item directly at
                // the equality test. For items with values "on" and null, selecting "off" shows
                // the null item.
                if (item.Value == null)
                {
                    emptyContent = item.Content;
                }
                if (item.Value == value)
                {
                    this.Children.Add(item.Content);
                    return;
                }
            }
            if (emptyContent != null)
            {
                this.Children.Add(emptyContent);
            }
        }

        public System.Collections.ObjectModel.Collection<DynamicImageItem> Contents { get; set; }
       
        /// <summary>
        /// Returns true, boxed as object, for accepted items and null for anything else, so other
        /// child types never reach Contents.
        /// </summary>
        public object AddItem(object item)
        {
            if (item is DynamicImageItem)
            {
                this.Contents.Add(item as DynamicImageItem);
                ControlBuilder kwgenerator = TalviTec.PPSP.Controls.Helper.Reflection.ObjectExproler.GetProperty(item, "ControlBuilder") as ControlBuilder;
                if (kwgenerator != null)
                {
                    kwgenerator.LogicalParent = this;
                }
                return true;
            }
            else
            {
                return null;
            }
        }
        #endregion

    }
}
