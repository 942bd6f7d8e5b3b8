using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Shapes;
using System.Windows.Markup;

namespace TalviTec.PPSP.Portability.Controls
{
    /// <summary>
    /// One wizard step with header, guide and previous/next commands. IsProcessed selects the
    /// "Processed" or "UnProcessed" visual state.
    /// </summary>
    [TemplatePart(Name = "PART_Arrow", Type = typeof(Polygon))]
    [TemplatePart(Name = "PART_Bar", Type = typeof(Rectangle))]
    public class WizardItem : HeaderedContentControl
    {
        public WizardItem()
            : base()
        {
            this.DefaultStyleKey = typeof(WizardItem);
        }
        #region Dependency Properties

        /// <summary>
        /// Registered with a change callback, so bindings and styles switch visual state as well
        /// as the CLR setter.
        /// </summary>
        public static readonly DependencyProperty IsProcessedProperty =
            DependencyProperty.Register
            ("IsProcessed",
            typeof(bool),
            typeof(WizardItem),
            new PropertyMetadata(false, OnIsProcessedChanged));

        private static void OnIsProcessedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((WizardItem)d).UpdateVisualState(true);
        }

        public bool IsProcessed
        {
            get
            {
                return (bool)GetValue(IsProcessedProperty);
            }
            set
            {
                SetValue(IsProcessedProperty, value);
                // Switches state with transitions on every assignment, even when the value is
                // unchanged.
                UpdateVisualState(true);
            }
        }



        public static readonly DependencyProperty GuideProperty =
            DependencyProperty.Register
            ("Guide",
            typeof(object),
            typeof(WizardItem),
            new PropertyMetadata(null, null));

        public object Guide
        {
            get
            {
                return GetValue(GuideProperty);
            }
            set
            {
                SetValue(GuideProperty, value);
            }
        }



        public static readonly DependencyProperty StepHeaderProperty =
            DependencyProperty.Register
            ("StepHeader",
            typeof(object),
            typeof(WizardItem),
            new PropertyMetadata(null, null));

        public object StepHeader
        {
            get
            {
                return GetValue(StepHeaderProperty);
            }
            set
            {
                SetValue(StepHeaderProperty, value);
            }
        }



        /// <summary>
        /// The face defaults to the text "Previous" until content is assigned.
        /// </summary>
        public static readonly DependencyProperty PreviousStepButtonFaceProperty =
            DependencyProperty.Register
            ("PreviousStepButtonFace",
            typeof(object),
            typeof(WizardItem),
            new PropertyMetadata("Previous", null));

        public object PreviousStepButtonFace
        {
            get
            {
                return GetValue(PreviousStepButtonFaceProperty);
            }
            set
            {

                SetValue(PreviousStepButtonFaceProperty, value);
            }
        }



        public static readonly DependencyProperty PreviousStepCommandProperty =
            DependencyProperty.Register
            ("PreviousStepCommand",
            typeof(ICommand),
            typeof(WizardItem),
            new PropertyMetadata(null, null));

        public ICommand PreviousStepCommand
        {
            get
            {
                return (ICommand)GetValue(PreviousStepCommandProperty);
            }
            set
            {

                SetValue(PreviousStepCommandProperty, value);
            }
        }



        public static readonly DependencyProperty PreviousStepCommandParameterProperty =
            DependencyProperty.Register
            ("PreviousStepCommandParameter",
            typeof(object),
            typeof(WizardItem),
            new PropertyMetadata(null, null));

        public object PreviousStepCommandParameter
        {
            get
            {
                return GetValue(PreviousStepCommandParameterProperty);
            }
            set
            {

                SetValue(PreviousStepCommandParameterProperty, value);
            }
        }



        /// <summary>
        /// The face defaults to the text "Next" until content is assigned.
        /// </summary>
        public static readonly DependencyProperty NextStepButtonFaceProperty =
            DependencyProperty.Register
            ("NextStepButtonFace",
            typeof(object),
            typeof(WizardItem),
            new PropertyMetadata("Next", null));

        public object NextStepButtonFace
        {
            get
            {
                return GetValue(NextStepButtonFaceProperty);
            }
            set
            {

                SetValue(NextStepButtonFaceProperty, value);
            }
        }



        public static readonly DependencyProperty NextStepCommandProperty =
            DependencyProperty.Register
            ("NextStepCommand",
            typeof(ICommand),
            typeof(WizardItem),
            new PropertyMetadata(null, null));

        public ICommand NextStepCommand
        {
            get
            {
                return (ICommand)GetValue(NextStepCommandProperty);
            }
            set
            {

                SetValue(NextStepCommandProperty, value);
            }
        }



        public static readonly DependencyProperty NextStepCommandParameterProperty =
            DependencyProperty.Register
            ("NextStepCommandParameter",
            typeof(object),
            typeof(WizardItem),
            new PropertyMetadata(null, null));

        public object NextStepCommandParameter
        {
            get
            {
                return GetValue(NextStepCommandParameterProperty);
            }
            set
            {

                SetValue(NextStepCommandParameterProperty, value);
            }
        }



        public static readonly DependencyProperty ArrowVisibilityProperty =
            DependencyProperty.Register
            ("ArrowVisibility",
            typeof(Visibility),
            typeof(WizardItem),
            new PropertyMetadata(Visibility.Visible, null));

        public Visibility ArrowVisibility
        {
            get
            {
                return (Visibility)GetValue(ArrowVisibilityProperty);
            }
            set
            {
                SetValue(ArrowVisibilityProperty, value);
            }
        }

        #endregion


        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // Sets the initial state without transitions once the template exists, so the step
            // appears in its current state at once.
            UpdateVisualState(false);
        }

        private void UpdateVisualState(bool useTransitions)
        {
            if (IsProcessed == false)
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
