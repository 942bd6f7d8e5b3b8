/*
 * Represents one step of a wizard as a headered content control. It holds values for its template
 * to display: a guide, a step header, faces for the previous and next buttons with their commands
 * and parameters, and the arrow's visibility. The item itself only stores these. The class never
 * executes the commands, so the template must bind them to its buttons. IsProcessed selects the
 * "Processed" or "UnProcessed" visual state. That state is set without transitions when the
 * template is applied, and with transitions when the value is set through the IsProcessed
 * property.
 */
using TalviTec.PPSP.Portability.Controls;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Shapes;

namespace TalviTec.PPSP.Portability.Controls
{
    /// <summary>
    /// Description for WizardItem.
    /// </summary>
    [TemplatePart(Name = "PART_Arrow", Type = typeof(Polygon))]
    [TemplatePart(Name = "PART_Bar", Type = typeof(Rectangle))]
    public class WizardItem : HeaderedContentControl
    {
        public static readonly DependencyProperty IsProcessedProperty
            = DependencyProperty.Register(nameof(IsProcessed), typeof(bool), typeof(WizardItem), new PropertyMetadata(false, (d, e) => ((WizardItem)d).UpdateVisualState(true)));
        /// <summary>
        /// The visual state follows the value however it is set: the change callback switches it
        /// for a binding or SetValue as well as for this setter.
        /// </summary>
        public bool IsProcessed
        {
            get => (bool)GetValue(IsProcessedProperty);
            set
            {
                SetValue(IsProcessedProperty, value);
                UpdateVisualState(true);
            }
        }

        public static readonly DependencyProperty GuideProperty
            = DependencyProperty.Register(nameof(Guide), typeof(object), typeof(WizardItem), new PropertyMetadata(null, null));
        public object Guide
        {
            get => GetValue(GuideProperty);
            set => SetValue(GuideProperty, value);
        }

        public static readonly DependencyProperty StepHeaderProperty
            = DependencyProperty.Register(nameof(StepHeader), typeof(object), typeof(WizardItem), new PropertyMetadata(null, null));
        public object StepHeader
        {
            get => GetValue(StepHeaderProperty);
            set => SetValue(StepHeaderProperty, value);
        }

        /// <summary>
        /// The default face is the string "Previous", and the next button's is "Next", so the
        /// buttons show text until other content is set.
        /// </summary>
        public static readonly DependencyProperty PreviousStepButtonFaceProperty
            = DependencyProperty.Register("PreviousStepButtonFace", typeof(object), typeof(WizardItem), new PropertyMetadata("Previous", null));
        public object PreviousStepButtonFace
        {
            get => GetValue(PreviousStepButtonFaceProperty);
            set => SetValue(PreviousStepButtonFaceProperty, value);
        }

        public static readonly DependencyProperty PreviousStepCommandProperty
            = DependencyProperty.Register("PreviousStepCommand", typeof(ICommand), typeof(WizardItem), new PropertyMetadata(null, null));
        public ICommand PreviousStepCommand
        {
            get => (ICommand)GetValue(PreviousStepCommandProperty);
            set => SetValue(PreviousStepCommandProperty, value);
        }

        public static readonly DependencyProperty PreviousStepCommandParameterProperty
            = DependencyProperty.Register("PreviousStepCommandParameter", typeof(object), typeof(WizardItem), new PropertyMetadata(null, null));
        public object PreviousStepCommandParameter
        {
            get => GetValue(PreviousStepCommandParameterProperty);
            set => SetValue(PreviousStepCommandParameterProperty, value);
        }

        public static readonly DependencyProperty NextStepButtonFaceProperty
            = DependencyProperty.Register("NextStepButtonFace", typeof(object), typeof(WizardItem), new PropertyMetadata("Next", null));
        public object NextStepButtonFace
        {
            get => GetValue(NextStepButtonFaceProperty);
            set => SetValue(NextStepButtonFaceProperty, value);
        }

        public static readonly DependencyProperty NextStepCommandProperty
            = DependencyProperty.Register("NextStepCommand", typeof(ICommand), typeof(WizardItem), new PropertyMetadata(null, null));
        public ICommand NextStepCommand
        {
            get => (ICommand)GetValue(NextStepCommandProperty);
            set => SetValue(NextStepCommandProperty, value);
        }

        public static readonly DependencyProperty NextStepCommandParameterProperty
            = DependencyProperty.Register("NextStepCommandParameter", typeof(object), typeof(WizardItem), new PropertyMetadata(null, null));
        public object NextStepCommandParameter
        {
            get => GetValue(NextStepCommandParameterProperty);
            set => SetValue(NextStepCommandParameterProperty, value);
        }

        /// <summary>
        /// The arrow is visible by default.
        /// </summary>
        public static readonly DependencyProperty ArrowVisibilityProperty
            = DependencyProperty.Register("ArrowVisibility", typeof(Visibility), typeof(WizardItem), new PropertyMetadata(Visibility.Visible, null));
        public Visibility ArrowVisibility
        {
            get => (Visibility)GetValue(ArrowVisibilityProperty);
            set => SetValue(ArrowVisibilityProperty, value);
        }

        public WizardItem()
        {
            // The default style is looked up by the WizardItem type.
            DefaultStyleKey = typeof(WizardItem);
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // Without transitions, the new template starts directly in the state for the current
            // IsProcessed value.
            UpdateVisualState(false);
        }

        /// <summary>
        /// GoToState returns false and changes nothing when the template defines no state with the
        /// given name.
        /// </summary>
        private void UpdateVisualState(bool useTransitions)
        {
            if (!IsProcessed)
            {
                VisualStateManager.GoToState(this, "UnProcessed", useTransitions);
            }
            else
            {
                VisualStateManager.GoToState(this, "Processed", useTransitions);
            }
        }
    }
}
