using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace TalviTec.PPSP.Portability.Controls
{
    /// <summary>
    /// Wizard that shows one item at a time. Every item must be a WizardItem, because the step code
    /// casts with "as" and uses the result without a null check. The shown item's content, header,
    /// guide and button settings are copied into the Current* and button properties, which the
    /// template displays. _currentStep is the index into Items of the shown item, or -1 before the
    /// first load.
    /// </summary>
    public class WizardControl : ItemsControl
    {
        #region Routed Event

        /// <summary>
        /// Bubbles, so handlers on ancestor elements also receive it. It fires once per button
        /// click, and once per step crossed when CurrentStep jumps several steps.
        /// </summary>
        public static readonly RoutedEvent StepChangingEvent = EventManager.RegisterRoutedEvent(
        "StepChanging",
        RoutingStrategy.Bubble,
        typeof(RoutedEventHandler),
        typeof(WizardControl));

        /// <summary>
        /// Occurs when the step changing.
        /// </summary>
        public event RoutedEventHandler StepChanging
        {
            add { AddHandler(StepChangingEvent, value); }
            remove { RemoveHandler(StepChangingEvent, value); }
        }

        /// <summary>
        /// Only reached through RaiseStepChangingEvent, which first puts the template into its
        /// Changing visual state.
        /// </summary>
        private void RaiseStepChangingEventImpl()
        {
            RoutedEventArgs newEventArgs = new RoutedEventArgs(StepChangingEvent);
            this.OnStepChanging(newEventArgs);
        }

        /// <summary>
        /// Raises the <see cref="StepChanging"/> event.
        /// </summary>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        protected virtual void OnStepChanging(RoutedEventArgs e)
        {
            // An override that skips this call stops the event from reaching any handler.
            RaiseEvent(e);
        }

        /// <summary>
        /// Raised after all Current* and button properties hold the new item's values, so handlers
        /// read the new step.
        /// </summary>
        public static readonly RoutedEvent StepChangedEvent = EventManager.RegisterRoutedEvent(
        "StepChanged",
        RoutingStrategy.Bubble,
        typeof(RoutedEventHandler),
        typeof(WizardControl));
        /// <summary>
        /// Occurs when the step changed.
        /// </summary>
        public event RoutedEventHandler StepChanged
        {
            add { AddHandler(StepChangedEvent, value); }
            remove { RemoveHandler(StepChangedEvent, value); }
        }

        private void RaiseStepChangedEventImpl()
        {
            RoutedEventArgs newEventArgs = new RoutedEventArgs(StepChangedEvent);
            this.OnStepChanged(newEventArgs);
        }

        /// <summary>
        /// Raises the <see cref="StepChanged"/> event.
        /// </summary>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        protected virtual void OnStepChanged(RoutedEventArgs e)
        {
            RaiseEvent(e);
        }

        /// <summary>
        /// Raised only by the finish button. NextStepCommand runs before it and FinishCommand after
        /// it, and the step index does not change.
        /// </summary>
        public static readonly RoutedEvent FinishedEvent = EventManager.RegisterRoutedEvent(
        "Finished",
        RoutingStrategy.Bubble,
        typeof(RoutedEventHandler),
        typeof(WizardControl));

        /// <summary>
        /// Occurs when the finish.
        /// </summary>
        public event RoutedEventHandler Finished
        {
            add { AddHandler(FinishedEvent, value); }
            remove { RemoveHandler(FinishedEvent, value); }
        }

        private void RaiseFinishedEvent()
        {
            RoutedEventArgs newEventArgs = new RoutedEventArgs(FinishedEvent);
            this.OnFinished(newEventArgs);
        }

        /// <summary>
        /// Raises the <see cref="Finished"/> event.
        /// </summary>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        protected virtual void OnFinished(RoutedEventArgs e)
        {
            RaiseEvent(e);
        }

        private void AddEventHandler()
        {
            // Loaded can fire again when the control re-enters a visual tree; the handler removes
            // itself, so only the first one returns the wizard to the first item.
            this.Loaded += new RoutedEventHandler(WizardControl_Loaded);
        }


        private void OnApplyTemplateImpl()
        {
        }

        private void WizardControl_Loaded(object sender, RoutedEventArgs e)
        {
            this.Loaded -= WizardControl_Loaded;
            this.WizardStepInitialize();
        }

        #endregion
        #region Properties

        /// <summary>
        /// Introduction Property
        /// </summary>
        public static readonly DependencyProperty IntroductionProperty = DependencyProperty.Register(
        "Introduction",
        typeof(bool),
        typeof(WizardControl),
        new PropertyMetadata(false));
        /// <summary>
        /// Gets or sets the introduction.
        /// </summary>
        /// <value>The introduction.</value>
        public bool Introduction
        {
            get { return (bool)GetValue(IntroductionProperty); }
            set { SetValue(IntroductionProperty, value); }
        }
        /// <summary>
        /// CurrentHeader Property
        /// </summary>
        public static readonly DependencyProperty CurrentHeaderProperty = DependencyProperty.Register(
        "CurrentHeader",
        typeof(object),
        typeof(WizardControl),
        new PropertyMetadata(null));

        /// <summary>
        /// Gets or sets the current header.
        /// </summary>
        /// <value>The current header.</value>
        public object CurrentHeader
        {
            get { return GetValue(CurrentHeaderProperty); }
            set { SetValue(CurrentHeaderProperty, value); }
        }
        /// <summary>
        /// CurrentGuide Property
        /// </summary>
        public static readonly DependencyProperty CurrentGuideProperty = DependencyProperty.Register(
        "CurrentGuide",
        typeof(object),
        typeof(WizardControl),
        new PropertyMetadata(null));

        /// <summary>
        /// Gets or sets the current guide.
        /// </summary>
        /// <value>The current guide.</value>
        public object CurrentGuide
        {
            get { return GetValue(CurrentGuideProperty); }
            set { SetValue(CurrentGuideProperty, value); }
        }
        /// <summary>
        /// CurrentContent Property
        /// </summary>
        public static readonly DependencyProperty CurrentContentProperty = DependencyProperty.Register(
        "CurrentContent",
        typeof(object),
        typeof(WizardControl),
        new PropertyMetadata(null));

        /// <summary>
        /// Gets or sets the content of the current.
        /// </summary>
        /// <value>The content of the current.</value>
        public object CurrentContent
        {
            get { return GetValue(CurrentContentProperty); }
            set { SetValue(CurrentContentProperty, value); }
        }

        /// <summary>
        /// Gets or sets the previous step button face.
        /// </summary>
        /// <value>The previous step button face.</value>
        public static readonly DependencyProperty PreviousStepButtonFaceProperty = DependencyProperty.Register(
        "PreviousStepButtonFace",
        typeof(object),
        typeof(WizardControl),
        new PropertyMetadata("Previous", null));
        /// <summary>
        /// Gets or sets the previous step button face.
        /// </summary>
        /// <value>The previous step button face.</value>
        public object PreviousStepButtonFace
        {
            get { return GetValue(PreviousStepButtonFaceProperty); }
            set { SetValue(PreviousStepButtonFaceProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is previous step button enabled.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is previous step button enabled; otherwise, <c>false</c>.
        /// </value>
        public static readonly DependencyProperty IsPreviousStepButtonEnabledProperty = DependencyProperty.Register(
        "IsPreviousStepButtonEnabled",
        typeof(bool),
        typeof(WizardControl),
        new PropertyMetadata(true));
        /// <summary>
        /// Gets or sets a value indicating whether this instance is previous step button enabled.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is previous step button enabled; otherwise, <c>false</c>.
        /// </value>
        public bool IsPreviousStepButtonEnabled
        {
            get { return (bool)GetValue(IsPreviousStepButtonEnabledProperty); }
            set { SetValue(IsPreviousStepButtonEnabledProperty, value); }
        }

        /// <summary>
        /// Gets or sets the previous step command.
        /// </summary>
        /// <value>The previous step command.</value>
        public static readonly DependencyProperty PreviousStepCommandProperty = DependencyProperty.Register(
        "PreviousStepCommand",
        typeof(ICommand),
        typeof(WizardControl),
        new PropertyMetadata(null));
        /// <summary>
        /// Gets or sets the previous step command.
        /// </summary>
        /// <value>The previous step command.</value>
        public ICommand PreviousStepCommand
        {
            get { return (ICommand)GetValue(PreviousStepCommandProperty); }
            set { SetValue(PreviousStepCommandProperty, value); }
        }

        /// <summary>
        /// PreviousStepCommandParameter Property
        /// </summary>
        public static readonly DependencyProperty PreviousStepCommandParameterProperty = DependencyProperty.Register(
        "PreviousStepCommandParameter",
        typeof(object),
        typeof(WizardControl),
        new PropertyMetadata(null));
        /// <summary>
        /// Gets or sets the previous step command parameter.
        /// </summary>
        /// <value>The previous step command parameter.</value>
        public object PreviousStepCommandParameter
        {
            get { return GetValue(PreviousStepCommandParameterProperty); }
            set { SetValue(PreviousStepCommandParameterProperty, value); }
        }

        /// <summary>
        /// Gets or sets the next step button face.
        /// </summary>
        /// <value>The next step button face.</value>
        public static readonly DependencyProperty NextStepButtonFaceProperty = DependencyProperty.Register(
        "NextStepButtonFace",
        typeof(object),
        typeof(WizardControl),
        new PropertyMetadata("Next", null));
        /// <summary>
        /// Gets or sets the next step button face.
        /// </summary>
        /// <value>The next step button face.</value>
        public object NextStepButtonFace
        {
            get { return GetValue(NextStepButtonFaceProperty); }
            set { SetValue(NextStepButtonFaceProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is next step button enabled.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is next step button enabled; otherwise, <c>false</c>.
        /// </value>
        public static readonly DependencyProperty IsNextStepButtonEnabledProperty = DependencyProperty.Register(
        "IsNextStepButtonEnabled",
        typeof(bool),
        typeof(WizardControl),
        new PropertyMetadata(true));
        /// <summary>
        /// Gets or sets a value indicating whether this instance is next step button enabled.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is next step button enabled; otherwise, <c>false</c>.
        /// </value>
        public bool IsNextStepButtonEnabled
        {
            get { return (bool)GetValue(IsNextStepButtonEnabledProperty); }
            set { SetValue(IsNextStepButtonEnabledProperty, value); }
        }

        /// <summary>
        /// Gets or sets the next step command.
        /// </summary>
        /// <value>The next step command.</value>
        public static readonly DependencyProperty NextStepCommandProperty = DependencyProperty.Register(
        "NextStepCommand",
        typeof(ICommand),
        typeof(WizardControl),
        new PropertyMetadata(null));
        /// <summary>
        /// Gets or sets the next step command.
        /// </summary>
        /// <value>The next step command.</value>
        public ICommand NextStepCommand
        {
            get { return (ICommand)GetValue(NextStepCommandProperty); }
            set { SetValue(NextStepCommandProperty, value); }
        }

        /// <summary>
        /// NextStepCommandParameter Property
        /// </summary>
        public static readonly DependencyProperty NextStepCommandParameterProperty = DependencyProperty.Register(
        "NextStepCommandParameter",
        typeof(object),
        typeof(WizardControl),
        new PropertyMetadata(null));
        /// <summary>
        /// Gets or sets the next step command parameter.
        /// </summary>
        /// <value>The next step command parameter.</value>
        public object NextStepCommandParameter
        {
            get { return GetValue(NextStepCommandParameterProperty); }
            set { SetValue(NextStepCommandParameterProperty, value); }
        }
        /// <summary>
        /// FinishButtonFace Property
        /// </summary>
        public static readonly DependencyProperty FinishButtonFaceProperty = DependencyProperty.Register(
        "FinishButtonFace",
        typeof(object),
        typeof(WizardControl),
        new PropertyMetadata("Next", null));

        /// <summary>
        /// Gets or sets the finish button face.
        /// </summary>
        /// <value>The finish button face.</value>
        public object FinishButtonFace
        {
            get { return GetValue(FinishButtonFaceProperty); }
            set { SetValue(FinishButtonFaceProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is finish button enabled.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is finish button enabled; otherwise, <c>false</c>.
        /// </value>
        public static readonly DependencyProperty IsFinishButtonEnabledProperty = DependencyProperty.Register(
        "IsFinishButtonEnabled",
        typeof(bool),
        typeof(WizardControl),
        new PropertyMetadata(true));
        /// <summary>
        /// Gets or sets a value indicating whether this instance is finish button enabled.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is finish button enabled; otherwise, <c>false</c>.
        /// </value>
        public bool IsFinishButtonEnabled
        {
            get { return (bool)GetValue(IsFinishButtonEnabledProperty); }
            set { SetValue(IsFinishButtonEnabledProperty, value); }
        }

        /// <summary>
        /// Gets or sets the finish command.
        /// </summary>
        /// <value>The finish command.</value>
        public static readonly DependencyProperty FinishCommandProperty =
        DependencyProperty.Register("FinishCommand", typeof(ICommand), typeof(WizardControl),
        new PropertyMetadata(null));
        /// <summary>
        /// Gets or sets the finish command.
        /// </summary>
        /// <value>The finish command.</value>
        public ICommand FinishCommand
        {
            get { return (ICommand)GetValue(FinishCommandProperty); }
            set { SetValue(FinishCommandProperty, value); }
        }
        /// <summary>
        /// FinishCommandParameter Property
        /// </summary>
        public static readonly DependencyProperty FinishCommandParameterProperty =
        DependencyProperty.Register("FinishCommandParameter", typeof(object), typeof(WizardControl),
        new PropertyMetadata(null));
        /// <summary>
        /// Gets or sets the finish command parameter.
        /// </summary>
        /// <value>The finish command parameter.</value>
        public object FinishCommandParameter
        {
            get { return GetValue(FinishCommandParameterProperty); }
            set { SetValue(FinishCommandParameterProperty, value); }
        }
        /// <summary>
        /// Gets or sets the total steps.
        /// </summary>
        /// <value>The total steps.</value>
        public int TotalSteps
        {
            // Without Introduction every item is a step. With it the first item is not counted, so
            // 5 items give 4. The value is computed from Items on each read.
            get { return Introduction ? Items.Count - 1 : Items.Count; }
            set { }
        }

        /// <summary>
        /// CurrentStep Property
        /// </summary>
        public static readonly DependencyProperty CurrentStepProperty = DependencyProperty.Register(
        "CurrentStep",
        typeof(int),
        typeof(WizardControl),
        new PropertyMetadata(INTRODUCTIONSTEP, new PropertyChangedCallback(OnCurrentStepChanged)));

        /// <summary>
        /// Called when [current step changed].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        private static void OnCurrentStepChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            WizardControl wizard = d as WizardControl;
            // With Introduction the stored value is used as the index, since the getter maps it.
            // Only stored steps above 0 move the wizard, so the introduction is never returned to
            // here. Without it any step from 0 up does. Negative values never index Items.
            if (wizard.Introduction)
            {
                if ((int)e.NewValue > 0)
                {
                    wizard.ChangeCurrentStep(wizard._currentStep, (int)e.NewValue);
                }
            }
            else
            {
                if (wizard.CurrentStep >= 0)
                {
                    wizard.ChangeCurrentStep(wizard._currentStep, wizard.CurrentStep);
                }
            }
        }
        /// <summary>
        /// Gets or sets the current step.
        /// </summary>
        /// <value>The current step.</value>
        public int CurrentStep
        {
            get
            {
                // The stored default is INTRODUCTIONSTEP (-1), so a first assignment of 0 counts
                // as a change and reaches OnCurrentStepChanged.
                int step = (int)GetValue(CurrentStepProperty);
                // With Introduction, stored 0 reads as INTRODUCTIONSTEP and every other value
                // reads one lower, so stored 3 reads 2. Without Introduction the stored value is
                // returned as it is.
                return Introduction ? step == INTRODUCTIONSTEP + 1 ? INTRODUCTIONSTEP : step - 1 : step;
            }
            set { SetValue(CurrentStepProperty, value); }
        }

        /// <summary>
        /// Changes the current step.
        /// </summary>
        /// <param name="orgStep">The org step.</param>
        /// <param name="curStep">The cur step.</param>
        private void ChangeCurrentStep(int orgStep, int curStep)
        {
            // Both indices must be valid in Items. orgStep comes from _currentStep, which is only
            // a valid index after WizardStepInitialize has run. The target is read before the
            // equality test, so an out-of-range curStep fails even when nothing would change.
            WizardItem item = Items[curStep] as WizardItem;
            if (curStep == orgStep)
            {
                return;
            }
            else if (curStep < orgStep)
            {
                // Moving back clears IsProcessed on the items being left, from orgStep down to
                // curStep + 1, and raises StepChanging once for each. Going from 4 to 1 clears
                // items 4, 3 and 2 and raises three events.
                for (int i = orgStep; i > curStep; i--)
                {
                    item = Items[i] as WizardItem;
                    item.IsProcessed = false;
                    this.RaiseStepChangingEvent();
                }
            }
            else
            {
                // Moving forward marks the items passed, from orgStep up to curStep - 1, as
                // processed. Going from 1 to 4 marks 1, 2 and 3 and raises three events.
                // Afterwards IsProcessed is true for every item up to and including the current
                // one.
                for (int i = orgStep; i < curStep; i++)
                {
                    item = Items[i] as WizardItem;
                    item.IsProcessed = true;
                    this.RaiseStepChangingEvent();
                }
            }
            // _currentStep is updated before StepChanged fires, so the visual-state update reads
            // the new index.
            _currentStep = curStep;
            item = Items[_currentStep] as WizardItem;
            item.IsProcessed = true;
            // 現在のコンテンツを差し替える
            this.CurrentContent = item.Content;
            this.CurrentHeader = item.Header;
            this.CurrentGuide = item.Guide;
            // These are overwritten from the item on every step change, so values set directly on
            // the wizard last only until the next move. FinishButtonFace and the Is*Enabled
            // properties are not copied here.
            this.PreviousStepButtonFace = item.PreviousStepButtonFace;
            this.PreviousStepCommand = item.PreviousStepCommand;
            this.PreviousStepCommandParameter = item.PreviousStepCommandParameter;
            this.NextStepButtonFace = item.NextStepButtonFace;
            this.NextStepCommand = item.NextStepCommand;
            this.NextStepCommandParameter = item.NextStepCommandParameter;
            // StepChanged comes last so its handlers find the new item's values already in place.
            this.RaiseStepChangedEvent();
        }

        #endregion
        #region Template
        /// <summary>
        /// Marks that no item is shown yet. It is the initial value of _currentStep and the default
        /// of CurrentStepProperty.
        /// </summary>
        private const int INTRODUCTIONSTEP = -1;

        /// <summary>
        /// Previous button Element
        /// </summary>
        private ButtonBase _prevButtonElement;

        /// <summary>
        /// Gets or sets the prev button element.
        /// </summary>
        /// <value>The prev button element.</value>
        private ButtonBase PrevButtonElement
        {
            get { return _prevButtonElement; }
            set
            {
                // The handler is detached from the old button before the new one is attached, so
                // applying a new template leaves no stale or doubled subscription. The -= works
                // because a new delegate for the same method and target compares equal.
                if (_prevButtonElement != null)
                {
                    _prevButtonElement.Click -= new RoutedEventHandler(_prevButtonElement_Click);
                }
                _prevButtonElement = value;
                if (_prevButtonElement != null)
                {
                    _prevButtonElement.Click += new RoutedEventHandler(_prevButtonElement_Click);
                }
            }
        }


        /// <summary>
        /// Next button Element
        /// </summary>
        private ButtonBase _nextButtonElement;
        /// <summary>
        /// Gets or sets the next button element.
        /// </summary>
        /// <value>The next button element.</value>
        private ButtonBase NextButtonElement
        {
            get { return _nextButtonElement; }
            set
            {
                // Same detach-then-attach rule as PrevButtonElement.
                if (_nextButtonElement != null)
                {
                    _nextButtonElement.Click -= new RoutedEventHandler(_nextButtonElement_Click);
                }
                _nextButtonElement = value;
                if (_nextButtonElement != null)
                {
                    _nextButtonElement.Click += new RoutedEventHandler(_nextButtonElement_Click);
                }
            }
        }


        /// <summary>
        /// Finish button Element
        /// </summary>
        private ButtonBase _finishButtonElement;
        /// <summary>
        /// Gets or sets the finish button element.
        /// </summary>
        /// <value>The finish button element.</value>
        private ButtonBase FinishButtonElement
        {
            get { return _finishButtonElement; }
            set
            {
                // Same detach-then-attach rule as PrevButtonElement.
                if (_finishButtonElement != null)
                {
                    _finishButtonElement.Click -= new RoutedEventHandler(_finishButtonElement_Click);
                }
                _finishButtonElement = value;
                if (_finishButtonElement != null)
                {
                    _finishButtonElement.Click += new RoutedEventHandler(_finishButtonElement_Click);
                }
            }
        }


        /// <summary>
        /// Step bam items element
        /// </summary>
        private ItemsPresenter _stepItemsElement;
        /// <summary>
        /// Gets or sets the step items element.
        /// </summary>
        /// <value>The step items element.</value>
        private ItemsPresenter StepItemsElement
        {
            get { return _stepItemsElement; }
            set { _stepItemsElement = value; }
        }


        /// <summary>
        /// Content element
        /// </summary>
        private ContentPresenter _contentElement;
        /// <summary>
        /// Gets or sets the content element.
        /// </summary>
        /// <value>The content element.</value>
        private ContentPresenter ContentElement
        {
            get { return _contentElement; }
            set { _contentElement = value; }
        }


        /// <summary>
        /// Step bar element.
        /// </summary>
        private Grid _stepBarElement;
        /// <summary>
        /// Gets or sets the step bar element.
        /// </summary>
        /// <value>The step bar element.</value>
        private Grid StepBarElement
        {
            get { return _stepBarElement; }
            set { _stepBarElement = value; }
        }

        #endregion
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="WizardControl"/> class.
        /// </summary>
        public WizardControl()
            : base()
        {
            // The default style keyed on WizardControl supplies the template whose PART_ elements
            // OnApplyTemplate looks up.
            this.DefaultStyleKey = typeof(WizardControl);
            this.AddEventHandler();
        }

        #endregion



        #region Stepの制御
        /// <summary>
        /// Current Step
        /// Introductionが存在する場合はINTRODUCTIONSTEP、存在しない場合は、Stepは0から始まる。
        /// </summary>
        private int _currentStep = INTRODUCTIONSTEP;

        /// <summary>
        /// Step Changing Flag
        /// </summary>
        private bool _stepChanging = false;
        #endregion

        #region OnApplyTemplate

        /// <summary>
        /// When overridden in a derived class, is invoked whenever application code or internal processes (such as a rebuilding layout pass) call <see cref="M:System.Windows.Controls.Control.ApplyTemplate"/>. In simplest terms, this means the method is called just before a UI element displays in an application. For more information, see Remarks.
        /// </summary>
        public override void OnApplyTemplate()
        {
            // Every part is optional: "as" yields null for a missing or mistyped element, and all
            // later uses check for null. Without a button part, that navigation cannot be reached
            // from the UI. Assigning through the properties moves the click handlers.
            this.PrevButtonElement = this.GetTemplateChild("PART_PrevButton") as ButtonBase;
            this.NextButtonElement = this.GetTemplateChild("PART_NextButton") as ButtonBase;
            this.FinishButtonElement = this.GetTemplateChild("PART_FinishButton") as ButtonBase;
            this.StepItemsElement = this.GetTemplateChild("PART_StepItems") as ItemsPresenter;
            this.StepBarElement = this.GetTemplateChild("PART_StepBar") as Grid;
            this.ContentElement = this.GetTemplateChild("PART_Content") as ContentPresenter;
            this.OnApplyTemplateImpl();
        }

        #endregion

        /// <summary>
        /// Handles the Click event of the PART_PrevButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void _prevButtonElement_Click(object sender, RoutedEventArgs e)
        {
            // The command runs before the move and cannot stop it. When it is null or CanExecute
            // is false, only the command is skipped and the step still changes.
            if (this.PreviousStepCommand != null)
            {
                if (this.PreviousStepCommand.CanExecute(this.PreviousStepCommandParameter))
                {
                    this.PreviousStepCommand.Execute(this.PreviousStepCommandParameter);
                }
            }
            // StepChanging is raised while _currentStep still points at the item being left.
            this.RaiseStepChangingEvent();
            WizardItem item = Items[_currentStep] as WizardItem;
            // The item left when going back is no longer processed; the new current item is.
            item.IsProcessed = false;
            // The index moves before CurrentStep is assigned. Without Introduction the change
            // callback then sees equal old and new steps, so ChangeCurrentStep returns at once and
            // the walk is not repeated.
            this._currentStep--;
            this.CurrentStep = _currentStep;
            item = Items[_currentStep] as WizardItem;
            item.IsProcessed = true;
            // 現在のコンテンツを差し替える
            this.CurrentContent = item.Content;
            this.CurrentHeader = item.Header;
            this.CurrentGuide = item.Guide;
            this.PreviousStepButtonFace = item.PreviousStepButtonFace;
            this.PreviousStepCommand = item.PreviousStepCommand;
            this.PreviousStepCommandParameter = item.PreviousStepCommandParameter;
            this.NextStepButtonFace = item.NextStepButtonFace;
            this.NextStepCommand = item.NextStepCommand;
            this.NextStepCommandParameter = item.NextStepCommandParameter;
            this.RaiseStepChangedEvent();
        }

        /// <summary>
        /// Handles the Click event of the PART_NextButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void _nextButtonElement_Click(object sender, RoutedEventArgs e)
        {
            // Same order as the previous button: the command first, with no power to block the
            // move, then StepChanging, then the index.
            if (this.NextStepCommand != null)
            {
                if (this.NextStepCommand.CanExecute(this.NextStepCommandParameter))
                {
                    this.NextStepCommand.Execute(this.NextStepCommandParameter);
                }
            }
            this.RaiseStepChangingEvent();
            this._currentStep++;
            this.CurrentStep = _currentStep;
            WizardItem item = Items[_currentStep] as WizardItem;
            item.IsProcessed = true;
            // 現在のコンテンツを差し替える
            this.CurrentContent = item.Content;
            this.CurrentHeader = item.Header;
            this.CurrentGuide = item.Guide;
            this.PreviousStepButtonFace = item.PreviousStepButtonFace;
            this.PreviousStepCommand = item.PreviousStepCommand;
            this.PreviousStepCommandParameter = item.PreviousStepCommandParameter;
            this.NextStepButtonFace = item.NextStepButtonFace;
            this.NextStepCommand = item.NextStepCommand;
            this.NextStepCommandParameter = item.NextStepCommandParameter;
            this.RaiseStepChangedEvent();
        }

        /// <summary>
        /// Handles the Click event of the PART_FinishButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void _finishButtonElement_Click(object sender, RoutedEventArgs e)
        {
            // Runs the last step's NextStepCommand first, as a Next click would, then raises
            // Finished, then runs FinishCommand. There is no step change and no StepChanging or
            // StepChanged.
            if (this.NextStepCommand != null)
            {
                if (this.NextStepCommand.CanExecute(this.NextStepCommandParameter))
                {
                    this.NextStepCommand.Execute(this.NextStepCommandParameter);
                }
            }
            this.RaiseFinishedEvent();
            if (this.FinishCommand != null)
            {
                if (this.FinishCommand.CanExecute(this.FinishCommandParameter))
                {
                    this.FinishCommand.Execute(this.FinishCommandParameter);
                }
            }
        }
        /// <summary>
        /// Updates the state of the visual.
        /// </summary>
        /// <param name="useTransitions">If set to <c>true</c>, use transitions.</param>
        private void UpdateVisualState(bool useTransitions)
        {
            // useTransitions matters only to the content states; the button and step bar updates
            // ignore it.
            this.UpdateContentState(useTransitions);
            this.UpdateStepButtonsState(useTransitions);
            this.UpdateStepBarState(useTransitions);
        }

        /// <summary>
        /// Updates the state of the step buttons.
        /// </summary>
        /// <param name="useTransitions">If set to <c>true</c>, use transitions.</param>
        private void UpdateStepButtonsState(bool useTransitions)
        {
            // With one item that item is both first and last, so only the finish button shows.
            // With no items all three are collapsed.
            if (this.Items.Count <= 1)
            {
                if (this.PrevButtonElement != null)
                {
                    this.PrevButtonElement.Visibility = Visibility.Collapsed;
                }
                if (this.NextButtonElement != null)
                {
                    this.NextButtonElement.Visibility = Visibility.Collapsed;
                }
                if (this.FinishButtonElement != null)
                {
                    this.FinishButtonElement.Visibility = this.Items.Count == 0 ? Visibility.Collapsed : Visibility.Visible;
                }
            }
            else
            {
                // On the last item the finish button replaces next, and previous is always shown
                // and enabled.
                if (this._currentStep == this.Items.Count - 1)
                {
                    if (this.PrevButtonElement != null)
                    {
                        this.PrevButtonElement.Visibility = Visibility.Visible;
                        this.IsPreviousStepButtonEnabled = true;
                    }
                    if (this.NextButtonElement != null)
                    {
                        this.NextButtonElement.Visibility = Visibility.Collapsed;
                    }
                    if (this.FinishButtonElement != null)
                    {
                        this.FinishButtonElement.Visibility = Visibility.Visible;
                    }
                }
                else
                {
                    if (this.PrevButtonElement != null)
                    {
                        // At index 0 with Introduction the previous button is hidden. Without
                        // Introduction it stays visible but IsPreviousStepButtonEnabled is false.
                        // For example, with 4 items, no Introduction and index 0, previous is
                        // visible and disabled, next is visible and finish is collapsed.
                        this.PrevButtonElement.Visibility = this.Introduction && this._currentStep == 0 ? Visibility.Collapsed : Visibility.Visible;
                        this.IsPreviousStepButtonEnabled = this.Introduction || this._currentStep != 0;
                    }
                    if (this.NextButtonElement != null)
                    {
                        this.NextButtonElement.Visibility = Visibility.Visible;
                    }
                    if (this.FinishButtonElement != null)
                    {
                        this.FinishButtonElement.Visibility = Visibility.Collapsed;
                    }
                }
            }

        }

        /// <summary>
        /// Updates the state of the step bar.
        /// </summary>
        /// <param name="useTransitions">If set to <c>true</c>, use transitions.</param>
        private void UpdateStepBarState(bool useTransitions)
        {
            if (this.Items.Count >= 1)
            {
                if (this.StepItemsElement != null)
                {
                    // While index 0 is current with Introduction, the step items are made
                    // transparent rather than collapsed, so the layout keeps their space.
                    this.StepItemsElement.Opacity = this.Introduction && this._currentStep == 0 ? 0 : 1;
                }
            }
        }

        /// <summary>
        /// Updates the state of the content.
        /// </summary>
        /// <param name="useTransitions">If set to <c>true</c>, use transitions.</param>
        private void UpdateContentState(bool useTransitions)
        {
            // Expects the template to define "Changing" and "Changed" states. GoToState returns
            // false without an error when a state is missing.
            if (this._stepChanging)
            {
                VisualStateManager.GoToState(this, "Changing", useTransitions);
            }
            else
            {
                VisualStateManager.GoToState(this, "Changed", useTransitions);
            }
        }

        /// <summary>
        /// Raises the step changing event implementation.
        /// </summary>
        private void RaiseStepChangingEvent()
        {
            // The flag is set before the visual update so the Changing state is picked, and
            // handlers run with that state already applied.
            this._stepChanging = true;
            this.UpdateVisualState(true);
            this.RaiseStepChangingEventImpl();
        }

        /// <summary>
        /// Raises the step changed event implementation.
        /// </summary>
        private void RaiseStepChangedEvent()
        {
            // The flag is cleared before the update so the template is back in Changed before
            // StepChanged handlers run.
            this._stepChanging = false;
            this.UpdateVisualState(true);
            this.RaiseStepChangedEventImpl();
        }


        /// <summary>
        /// Wizard Step 初期設定
        /// </summary>
        private void WizardStepInitialize()
        {
            // With no items nothing is selected, _currentStep keeps -1, and only the visual state
            // is refreshed.
            if (Items.Count > 0)
            {
                // Always restarts at the first item, whether or not it is an introduction.
                // IsProcessed on the other items is left as it was.
                _currentStep = 0;
                WizardItem item = Items[_currentStep] as WizardItem;
                item.IsProcessed = true;
                // 現在のコンテンツを差し替える
                this.CurrentContent = item.Content;
                this.CurrentHeader = item.Header;
                this.CurrentGuide = item.Guide;
                this.PreviousStepButtonFace = item.PreviousStepButtonFace;
                this.PreviousStepCommand = item.PreviousStepCommand;
                this.PreviousStepCommandParameter = item.PreviousStepCommandParameter;
                this.NextStepButtonFace = item.NextStepButtonFace;
                this.NextStepCommand = item.NextStepCommand;
                this.NextStepCommandParameter = item.NextStepCommandParameter;

                // Introductionの非表示
                if (Introduction)
                {
                    // The introduction item's own element is collapsed; its content is still shown
                    // through CurrentContent.
                    item = Items[0] as WizardItem;
                    if (item != null)
                    {
                        item.Visibility = Visibility.Collapsed;
                    }
                }
                // Step ボタンの矢印を消す
                item = Items[Items.Count - 1] as WizardItem;
                // The last item supplies the finish button's face from its NextStepButtonFace, and
                // its arrow is hidden since no step follows it. Unlike item 0, a last item that is
                // not a WizardItem is skipped here.
                if (item != null)
                {
                    this.FinishButtonFace = item.NextStepButtonFace;
                    item.ArrowVisibility = Visibility.Collapsed;
                }
            }
            // No transitions on the first state, so the initial layout appears without animation.
            this.UpdateVisualState(false);
        }
    }
}
