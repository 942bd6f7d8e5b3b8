/*
 * A label that shows one of several predefined contents, chosen by a string key. Items are added
 * to Contents either directly or through AddItem, which also links each item's builder back to
 * this label. Whenever SelectedValue changes, the label copies in the Content of the first item
 * whose Value equals the new value.
 */
using System;
using System.Windows;
using System.Collections.ObjectModel;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Controls.Helper;
using TalviTec.PPSP.Controls.Helper.Reflection;

namespace TalviTec.PPSP.Controls
{
    public class DynamicDescriptionLabel : Label
    {
        public static readonly DependencyProperty SelectedValueProperty
           = DependencyProperty.Register(
               "SelectedValue",
               typeof(String),
               typeof(DynamicDescriptionLabel),
               new PropertyMetadata(OnSelectedValuePropertyChanged));

        public String SelectedValue
        {
            set
            {
                SetValue(SelectedValueProperty, value);
            }
            get
            {
                return (String)GetValue(SelectedValueProperty);
            }
        }

        /// <summary>
        /// The property is registered only on this type, so d is this label or a subclass; the new
        /// value is read back from the property rather than from e.
        /// </summary>
        private static void OnSelectedValuePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DynamicDescriptionLabel c = d as DynamicDescriptionLabel;
            c.ChangeSelectValue((String)d.GetValue(SelectedValueProperty));
        }

        public virtual void ChangeSelectValue(string value)
        {
           // Uses string equality, so matching is case-sensitive and a null value matches an item
           // whose Value is null; with no match, Content is left as it was.
           foreach(DynamicDescriptionLabelItem cont in Contents)
           {
               if (cont.Value == value)
               {
                   base.Content = cont.Content;
                   return;
               }
           }
        }

        public Collection<DynamicDescriptionLabelItem> Contents
        {            
            get; 
            set;
        }

        public DynamicDescriptionLabel() : base()
        {
            this.Contents = new Collection<DynamicDescriptionLabelItem>();
            this.ControlBuilder = new ControlBuilder(this);
        }

        /// <summary>
        /// Returns a boxed true when the item is accepted; any other object is not added and yields
        /// null.
        /// </summary>
        public Object AddItem(Object item)
        {
            if (item is DynamicDescriptionLabelItem)
            {
                this.Contents.Add(item as DynamicDescriptionLabelItem);

                // The builder is read by name through ObjectExproler.GetProperty; an item without
                // one simply gets no LogicalParent.
                ControlBuilder cb = ObjectExproler.GetProperty(item, "ControlBuilder") as ControlBuilder;
                if (cb != null)
                {
                    cb.LogicalParent = this;
                }
                return true;
            }
            else
            {
                return null;
            }
        }
    }

}
