/*
 * Extends the portable list box item with the common IControl settings, a string Value and a
 * ParentControl link. Building is deferred to EndInit through a ControlBuilder made in the
 * constructor. Unlike ListBoxExItem, it adds no selection or visual-state handling of its own.
 */
using System.Collections.Generic;
using System.Windows;
using System.Resources;
using System.ComponentModel;
using TalviTec.PPSP.Controls.Helper;

namespace TalviTec.PPSP.Controls
{
    /// <summary>
    /// リストボックス項目クラス
    /// List box item class.
    /// </summary>
    public class ListBoxItem : TalviTec.PPSP.Portability.Controls.ListBoxItem, ISupportInitialize ,IControl, IItemControl
    {
        /// <summary>
        /// IconMarginのDependencyProperty
        /// The dependency property of IconMargin.
        /// </summary>
        public static readonly DependencyProperty IconMarginProperty
            = DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(ListBoxItem), null);

        /// <summary>
        /// Null metadata, so LabelMargin is an all-zero Thickness until assigned.
        /// </summary>
        public static readonly DependencyProperty LabelMarginProperty
            = DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(ListBoxItem), null);

        public string KeyName
        {
            get;
            set;
        }

        internal ControlBuilder ControlBuilder
        {
            get;
            set;
        }

        public string StyleResource
        {
            get;
            set;
        }

        public string Resource
        {
            get;
            set;
        }

        public Thickness IconMargin
        {
            set
            {
                SetValue(IconMarginProperty, value);
            }
            get
            {
                return (Thickness)GetValue(IconMarginProperty);
            }
        }

        public Thickness LabelMargin
        {
            set
            {
                SetValue(LabelMarginProperty, value);
            }
            get
            {
                return (Thickness)GetValue(LabelMarginProperty);
            }
        }

        public string Value { get; set; }

        public string Icon { get; set; }

        public string ShortCutKey { get; set; }

        public string Accelarator { get; set; }

        public string ItemsKey
        {
            get;
            set;
        }

        /// <summary>
        /// Only stored here; no logic in this class reads it.
        /// </summary>
        public ISelector ParentControl
        {
            get;
            set;
        }

        public ListBoxItem()
            : base()
        {
            // The builder is configured with Content as its TitlePropertyName and is shared by
            // EndInit and CloneItemTitle.
            this.ControlBuilder = new ControlBuilder(this) { TitlePropertyName = "Content" };
            // Set before markup is applied, so a VerticalAlignment given in markup overrides this
            // Top default.
            this.VerticalAlignment = VerticalAlignment.Top;
        }

        public override void BeginInit()
        {
        }

        /// <summary>
        /// Runs once the markup loader has assigned the properties, so the builder works from the
        /// final values rather than the constructor defaults.
        /// </summary>
        public override void EndInit()
        {
            this.ControlBuilder.ConstructControl();
        }

        public UIElement CloneItemTitle()
        {
            return this.ControlBuilder.CloneItemTitle();

        }
    }
}
