using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace TalviTec.PPSP.Portability.Controls
{
    /// <summary>
    /// DropDownToggleButtonクラスです。
    /// </summary>
    public class DropDownToggleButton : ToggleButton
    {

        public object CheckedContent
        {
            get { return GetValue(CheckedContentProperty); }
            set { SetValue(CheckedContentProperty, value); }
        }

        public Visibility ContentVisibility
        {
            get { return (Visibility)GetValue(ContentVisibilityProperty); }
            set { SetValue(ContentVisibilityProperty, value); }
        }

        public Visibility CheckedContentVisibility
        {
            get { return (Visibility)GetValue(CheckedContentVisibilityProperty); }
            set { SetValue(CheckedContentVisibilityProperty, value); }
        }

        public DropDownToggleButton()
        {
        }

        /// <summary>
        /// The change callbacks are empty. These properties only store values for the template to
        /// bind to.
        /// </summary>
        public static readonly DependencyProperty CheckedContentProperty
            = DependencyProperty.Register("CheckedContent", typeof(object), typeof(DropDownToggleButton),
            new PropertyMetadata(new PropertyChangedCallback((d, e) =>
            {
            })));

        public static readonly DependencyProperty ContentVisibilityProperty
            = DependencyProperty.Register("ContentVisibility", typeof(Visibility), typeof(DropDownToggleButton),
            new PropertyMetadata(new PropertyChangedCallback((d, e) =>
            {
            })));

        public static readonly DependencyProperty CheckedContentVisibilityProperty
            = DependencyProperty.Register("CheckedContentVisibility", typeof(Visibility), typeof(DropDownToggleButton),
            new PropertyMetadata(new PropertyChangedCallback((d, e) =>
            {
            })));

    }
}
