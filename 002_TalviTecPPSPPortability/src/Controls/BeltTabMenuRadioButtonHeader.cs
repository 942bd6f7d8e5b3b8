/*
 * A RadioButton that takes its look from its own default style, whose template declares parts for
 * an arrow, a shape per state and a text block. It adds one property, IsArrowVisibility, which the
 * template can bind to show or hide the arrow.
 */
namespace TalviTec.PPSP.Portability.Controls
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Shapes;

    [TemplatePart(Name = "PART_Arrow", Type = typeof(Path))]
    [TemplatePart(Name = "PART_MouseOver", Type = typeof(Path))]
    [TemplatePart(Name = "PART_Normal", Type = typeof(Path))]
    [TemplatePart(Name = "PART_Disabled", Type = typeof(Path))]
    [TemplatePart(Name = "PART_Checked", Type = typeof(Path))]
    [TemplatePart(Name = "PART_Text", Type = typeof(TextBlock))]
    public class BeltTabMenuRadioButtonHeader : RadioButton
    {
        #region プロパティ宣言   IsArrowVisibility

        /// <summary>
        /// Defaults to Collapsed, so the arrow stays hidden until a value is set; no change
        /// callback is registered.
        /// </summary>
        public static readonly DependencyProperty IsArrowVisibilityProperty =
            DependencyProperty.Register(
                "IsArrowVisibility",
                typeof(Visibility),
                typeof(BeltTabMenuRadioButtonHeader),
                new PropertyMetadata(Visibility.Collapsed, null));

        public Visibility IsArrowVisibility
        {
            get
            {
                return (Visibility)GetValue(IsArrowVisibilityProperty);
            }
            set
            {
                SetValue(IsArrowVisibilityProperty, value);
            }
        }

        #endregion

        /// <summary>
        /// Setting DefaultStyleKey makes WPF look up the theme style keyed by this type instead of
        /// the RadioButton one.
        /// </summary>
        public BeltTabMenuRadioButtonHeader()
        {
            // Required to initialize variables
            this.DefaultStyleKey = typeof(BeltTabMenuRadioButtonHeader);
        }
    }
}
