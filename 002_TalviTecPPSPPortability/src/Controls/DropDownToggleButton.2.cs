/*
 * Adds three styleable values to a toggle button: content for the checked state, and visibilities
 * for the normal and the checked content. The button itself never reads them; its template can
 * bind to them to switch what is shown when IsChecked changes.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace TalviTec.PPSP.Portability.Controls
{
    public class DropDownToggleButton:ToggleButton
    {
        /// <summary>
        /// The change callbacks are empty, so setting any of these properties only stores the
        /// value. Defaults come from the property types: null for the content and Visible for both
        /// visibilities.
        /// </summary>
        public static readonly DependencyProperty CheckedContentProperty = DependencyProperty.Register(
            "CheckedContent", typeof(object), typeof(DropDownToggleButton),
            new PropertyMetadata((d, e) => { }));
        public object CheckedContent
        {
            get { return this.GetValue(CheckedContentProperty); }
            set { this.SetValue(CheckedContentProperty, value); }
        }

        public static readonly DependencyProperty ContentVisibilityProperty =
            DependencyProperty.Register("ContentVisibility",
                                        typeof (Visibility),
                                        typeof (DropDownToggleButton),
                                        new PropertyMetadata((d, e) => { }));
        public Visibility ContentVisibility
        {
            get { return (Visibility)GetValue(ContentVisibilityProperty); }
            set { SetValue(ContentVisibilityProperty, value); }
        }

        public static readonly DependencyProperty CheckedContentVisibilityProperty =
            DependencyProperty.Register("CheckedContentVisibility",
                                        typeof(Visibility),
                                        typeof(DropDownToggleButton),
                                        new PropertyMetadata((d, e) => { }));
        public Visibility CheckedContentVisibility
        {
            get { return (Visibility)GetValue(CheckedContentVisibilityProperty); }
            set { SetValue(CheckedContentVisibilityProperty, value); }
        }
    }

}
