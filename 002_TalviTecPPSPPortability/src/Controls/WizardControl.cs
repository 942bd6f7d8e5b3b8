/*
 * A templated ItemsControl that runs a step-by-step wizard over its items. The Current* and button
 * dependency properties mirror the content, header, guide, button faces and commands of the active
 * item so the template can bind to them. They are copied from that item on first Loaded, on a
 * Previous or Next click through buttons found in OnApplyTemplate, and when CurrentStep is set.
 * Each move raises StepChanging, which puts the control in the "Changing" visual state, and ends
 * with StepChanged, which sets "Changed" and refreshes button visibility and step-bar opacity.
 * With Introduction on, item 0 is an overview step hidden from the step list.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace TalviTec.PPSP.Portability.Controls
{
    /// <summary>
    /// Step code indexes Items directly and reads WizardItem members from each entry, so every item
    /// is expected to be a WizardItem.
    /// </summary>
    public class WizardControl : ItemsControl
    {
        #region Dependency Property

        /// <summary>
        /// 概要が存在するかどうかを示す値を取得または設定します。
        /// </summary>
        /// <value>概要が存在するかどうかを示す値。</value>     
        public bool Introduction
        {
            // When true, item 0 is treated as the overview: it is not counted by TotalSteps, it is
            // collapsed in the step list, its Previous button is collapsed and the step bar is
            // transparent while it is shown. Defaults to false.
            get { return (bool)GetValue(IntroductionProperty); }
            set { this.SetValue(IntroductionProperty, value); }
        }

        /// <summary>
        /// Introductionの依存関係プロパティを識別します
        /// </summary>
        public static readonly DependencyProperty IntroductionProperty =
            DependencyProperty.Register("Introduction", typeof(bool), typeof(WizardControl),
            new PropertyMetadata(false, null));

        /// <summary>
        /// 現在ステップのヘッダ部を取得または設定します。
        /// </summary>
        /// <value>ヘッダ部のオブジェクトを示す値。</value>
        public object CurrentHeader
        {
            // Holds no value until a step is shown; afterwards it always holds the active item's
            // Header, rewritten on every step change.
            get { return GetValue(CurrentHeaderProperty); }
            set { this.SetValue(CurrentHeaderProperty, value); }
        }

        /// <summary>
        /// CurrentHeaderの依存関係プロパティを識別します
        /// </summary>
        public static readonly DependencyProperty CurrentHeaderProperty =
            DependencyProperty.Register("CurrentHeader", typeof(object), typeof(WizardControl),
            new PropertyMetadata(null, null));

        /// <summary>
        /// 現在ステップのガイド部を取得または設定します。
        /// </summary>
        /// <value>ガイド部のオブジェクトを示す値。</value>
        public object CurrentGuide
        {
            get { return GetValue(CurrentGuideProperty); }
            set { this.SetValue(CurrentGuideProperty, value); }
        }

        /// <summary>
        /// CurrentGuideの依存関係プロパティを識別します
        /// </summary>
        public static readonly DependencyProperty CurrentGuideProperty =
            DependencyProperty.Register("CurrentGuide", typeof(object), typeof(WizardControl),
            new PropertyMetadata(null, null));

        /// <summary>
        /// 現在ステップのコンテンツ部を取得または設定します。
        /// </summary>
        /// <value>コンテンツ部のオブジェクトを示す値。</value>
        public object CurrentContent
        {
            get { return GetValue(CurrentContentProperty); }
            set { this.SetValue(CurrentContentProperty, value); }
        }

        /// <summary>
        /// CurrentContentの依存関係プロパティを識別します
        /// </summary>
        public static readonly DependencyProperty CurrentContentProperty =
            DependencyProperty.Register("CurrentContent", typeof(object), typeof(WizardControl),
            new PropertyMetadata(null, null));

        /// <summary>
        /// 現在ステップの前ボタン面を取得または設定します。
        /// </summary>
        /// <value>前ボタン面のオブジェクトを示す値。</value>
        public object PreviousStepButtonFace
        {
            // Holds "Previous" only until the first item is shown, after which it is overwritten
            // with each item's own face.
            get { return GetValue(PreviousStepButtonFaceProperty); }
            set { this.SetValue(PreviousStepButtonFaceProperty, value); }
        }

        /// <summary>
        /// PreviousStepButtonFaceの依存関係プロパティを識別します
        /// </summary>
        public static readonly DependencyProperty PreviousStepButtonFaceProperty =
            DependencyProperty.Register("PreviousStepButtonFace", typeof(object), typeof(WizardControl),
            new PropertyMetadata("Previous", null));

        /// <summary>
        /// 前ボタンが有効かどうかを示す値を取得または設定します。
        /// </summary>
        /// <value>前ボタンが有効かどうかを示す値。</value>
        public bool IsPreviousStepButtonEnabled
        {
            // Written only by UpdateStepButtonsState, and only when the template supplies a
            // Previous button; it is false on step 0 when there is no introduction step and true
            // otherwise.
            get { return (bool)GetValue(IsPreviousStepButtonEnabledProperty); }
            set { this.SetValue(IsPreviousStepButtonEnabledProperty, value); }
        }

        /// <summary>
        /// IsPreviousStepButtonEnabledの依存関係プロパティを識別します
        /// </summary>
        public static readonly DependencyProperty IsPreviousStepButtonEnabledProperty =
            DependencyProperty.Register("IsPreviousStepButtonEnabled", typeof(bool), typeof(WizardControl),
            new PropertyMetadata(true, null));

        /// <summary>
        /// 前ボタン面のコマンドが関連づけられたPreviousStepCommandインターフェイスを取得または設定します。
        /// </summary>
        /// <value>コマンドが関連づけられたPreviousStepCommandインターフェイスのオブジェクトを示す値。</value>
        public ICommand PreviousStepCommand
        {
            // Run on a Previous click before the step moves back, then replaced by the command of
            // the item being moved to.
            get { return (ICommand)GetValue(PreviousStepCommandProperty); }
            set { this.SetValue(PreviousStepCommandProperty, value); }
        }

        /// <summary>
        /// PreviousStepCommandの依存関係プロパティを識別します。
        /// </summary>
        public static readonly DependencyProperty PreviousStepCommandProperty =
            DependencyProperty.Register("PreviousStepCommand", typeof(ICommand), typeof(WizardControl),
            new PropertyMetadata(null, null));

        /// <summary>
        /// 前ボタン面のコマンドパラメーターを取得または設定します。
        /// </summary>
        /// <value>前ボタン面のコマンドパラメーターを示す値。</value>
        public object PreviousStepCommandParameter
        {
            // Passed both to CanExecute and to Execute of PreviousStepCommand.
            get { return GetValue(PreviousStepCommandParameterProperty); }
            set { this.SetValue(PreviousStepCommandParameterProperty, value); }
        }

        /// <summary>
        /// PreviousStepCommandParameterの依存関係プロパティを識別します。
        /// </summary>
        public static readonly DependencyProperty PreviousStepCommandParameterProperty =
            DependencyProperty.Register("PreviousStepCommandParameter", typeof(object), typeof(WizardControl),
            new PropertyMetadata(null, null));

        /// <summary>
        /// 現在ステップの次ボタン面を取得または設定します。
        /// </summary>
        /// <value>次ボタン面のオブジェクトを示す値。</value>
        public object NextStepButtonFace
        {
            // Holds "Next" only until the first item is shown, after which it is overwritten with
            // each item's own face.
            get { return GetValue(NextStepButtonFaceProperty); }
            set { this.SetValue(NextStepButtonFaceProperty, value); }
        }

        /// <summary>
        /// NextStepButtonFaceの依存関係プロパティを識別します
        /// </summary>
        public static readonly DependencyProperty NextStepButtonFaceProperty =
            DependencyProperty.Register("NextStepButtonFace", typeof(object), typeof(WizardControl),
            new PropertyMetadata("Next", null));

        /// <summary>
        /// 次ボタンが有効かどうかを示す値を取得または設定します。
        /// </summary>
        /// <value>次ボタンが有効かどうかを示す値。</value>
        public bool IsNextStepButtonEnabled
        {
            // Nothing in this class writes this value, so it stays true unless it is set from
            // outside.
            get { return (bool)GetValue(IsNextStepButtonEnabledProperty); }
            set { this.SetValue(IsNextStepButtonEnabledProperty, value); }
        }

        /// <summary>
        /// IsNextStepButtonEnabledの依存関係プロパティを識別します
        /// </summary>
        public static readonly DependencyProperty IsNextStepButtonEnabledProperty =
            DependencyProperty.Register("IsNextStepButtonEnabled", typeof(bool), typeof(WizardControl),
            new PropertyMetadata(true, null));

        /// <summary>
        /// 次ボタン面のコマンドが関連づけられたNextStepCommandインターフェイスを取得または設定します。
        /// </summary>
        /// <value>コマンドが関連づけられたNextStepCommandインターフェイスのオブジェクトを示す値。</value>
        public ICommand NextStepCommand
        {
            // Run on a Next click and also on a Finish click, each time only when CanExecute
            // returns true.
            get { return (ICommand)GetValue(NextStepCommandProperty); }
            set { this.SetValue(NextStepCommandProperty, value); }
        }

        /// <summary>
        /// NextStepCommandの依存関係プロパティを識別します。
        /// </summary>
        public static readonly DependencyProperty NextStepCommandProperty =
            DependencyProperty.Register("NextStepCommand", typeof(ICommand), typeof(WizardControl),
            new PropertyMetadata(null, null));

        /// <summary>
        /// 次ボタン面のコマンドパラメーターを取得または設定します。
        /// </summary>
        /// <value>次ボタン面のコマンドパラメーターを示す値。</value>
        public object NextStepCommandParameter
        {
            get { return GetValue(NextStepCommandParameterProperty); }
            set { this.SetValue(NextStepCommandParameterProperty, value); }
        }

        /// <summary>
        /// NextStepCommandParameterの依存関係プロパティを識別します。
        /// </summary>
        public static readonly DependencyProperty NextStepCommandParameterProperty =
            DependencyProperty.Register("NextStepCommandParameter", typeof(object), typeof(WizardControl),
            new PropertyMetadata(null, null));

        /// <summary>
        /// 完了ボタン面を取得または設定します。
        /// </summary>
        /// <value>完了ボタン面のオブジェクトを示す値。</value>
        public object FinishButtonFace
        {
            // WizardStepInitialize sets this to the last item's NextStepButtonFace, so the "Next"
            // default shows only while there are no items.
            get { return GetValue(FinishButtonFaceProperty); }
            set { this.SetValue(FinishButtonFaceProperty, value); }
        }

        /// <summary>
        /// FinishButtonFaceの依存関係プロパティを識別します
        /// </summary>
        public static readonly DependencyProperty FinishButtonFaceProperty =
            DependencyProperty.Register("FinishButtonFace", typeof(object), typeof(WizardControl),
            new PropertyMetadata("Next", null));

        /// <summary>
        /// 完了ボタンが有効かどうかを示す値を取得または設定します。
        /// </summary>
        /// <value>完了ボタンが有効かどうかを示す値。</value>
        public bool IsFinishButtonEnabled
        {
            // Nothing in this class writes this value, so it stays true unless it is set from
            // outside.
            get { return (bool)GetValue(IsFinishButtonEnabledProperty); }
            set { this.SetValue(IsFinishButtonEnabledProperty, value); }
        }

        /// <summary>
        /// IsFinishButtonEnabledの依存関係プロパティを識別します
        /// </summary>
        public static readonly DependencyProperty IsFinishButtonEnabledProperty =
            DependencyProperty.Register("IsFinishButtonEnabled", typeof(bool), typeof(WizardControl),
            new PropertyMetadata(true, null));

        /// <summary>
        /// 完了ボタン面のコマンドが関連づけられたFinishCommandインターフェイスを取得または設定します。
        /// </summary>
        /// <value>コマンドが関連づけられたFinishCommandインターフェイスのオブジェクトを示す値。</value>
        public ICommand FinishCommand
        {
            // Runs after the Finished event has been raised, and only if CanExecute returns true
            // for FinishCommandParameter.
            get { return (ICommand)GetValue(FinishCommandProperty); }
            set { this.SetValue(FinishCommandProperty, value); }
        }

        /// <summary>
        /// FinishCommandの依存関係プロパティを識別します。
        /// </summary>
        public static readonly DependencyProperty FinishCommandProperty =
            DependencyProperty.Register("FinishCommand", typeof(ICommand), typeof(WizardControl),
            new PropertyMetadata(null, null));

        /// <summary>
        /// 完了ボタン面のコマンドパラメーターを取得または設定します。
        /// </summary>
        /// <value>完了ボタン面のコマンドパラメーターを示す値。</value>
        public object FinishCommandParameter
        {
            get { return GetValue(FinishCommandParameterProperty); }
            set { this.SetValue(FinishCommandParameterProperty, value); }
        }

        /// <summary>
        /// FinishCommandParameterの依存関係プロパティを識別します。
        /// </summary>
        public static readonly DependencyProperty FinishCommandParameterProperty =
            DependencyProperty.Register("FinishCommandParameter", typeof(object), typeof(WizardControl),
            new PropertyMetadata(null, null));

        /// <summary>
        /// ステップ数を取得します。
        /// </summary>
        /// <value>ステップ数を示す値。</value>
        public int TotalSteps
        {
            // Counts visible steps: 5 items with Introduction on gives 4, with it off gives 5.
            get
            {
                if (Introduction == false) // 概要ステップ無し
                {
                    return Items.Count;
                }
                else
                {
                    return Items.Count - 1; // 概要ステップは数えないので。
                }
            }
            // The setter discards its value; the count always follows Items.
            set { }
        }

        /// <summary>
        /// 現在ステップを取得または設定します。
        /// </summary>
        /// <value>現在ステップを示す値。</value>
        public int CurrentStep
        {
            // Converts the stored raw index for callers: with Introduction on, a stored 0 reads as
            // -1 (INTRODUCTIONSTEP) and a stored 3 reads as 2; with it off the stored value is
            // returned unchanged.
            get
            {
                int currentStep = (int)GetValue(CurrentStepProperty);
                if (Introduction)
                {
                    if (currentStep == 0)
                    {
                        return INTRODUCTIONSTEP;
                    }
                    else
                    {
                        return currentStep - 1;
                    }
                }
                else
                {
                    return currentStep;
                }
            }
            // Stores the raw Items index, not the adjusted value the getter returns, and the
            // change callback then moves the wizard to that index.
            set { SetValue(CurrentStepProperty, value); }
        }

        /// <summary>
        /// CurrentStepの依存関係プロパティを識別します。
        /// </summary>
        public static readonly DependencyProperty CurrentStepProperty =
            DependencyProperty.Register("CurrentStep", typeof(int), typeof(WizardControl),
            new PropertyMetadata(INTRODUCTIONSTEP, OnCurrentStepChanged));

        /// <summary>
        /// With Introduction on, only values above 0 move the wizard; with it off, values from 0 up
        /// do, so the -1 default never triggers a move.
        /// </summary>
        private static void OnCurrentStepChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var d2 = d as WizardControl;
            var newStep = (int)e.NewValue;
            if (d2.Introduction)
            {
                if (newStep > 0)
                {
                    // When the click handlers assign CurrentStep they have already updated
                    // _currentStep, so the two arguments are equal and ChangeCurrentStep returns
                    // early; the handlers do the copying themselves.
                    d2.ChangeCurrentStep(d2._currentStep, newStep);
                }
            }
            else
            {
                if (newStep >= 0)
                {
                    d2.ChangeCurrentStep(d2._currentStep, newStep);
                }
            }
        }

        /// <summary>
        /// 現在のステップの移行を行います。
        /// </summary>
        /// <param name="orgStep">元のステップを示す値。</param>
        /// <param name="curStep">現在のステップを示す値。</param>
        private void ChangeCurrentStep(int orgStep, int curStep)
        {
            var orgItem = Items[curStep] as WizardItem;
            // A request for the step already shown changes nothing and raises no events.
            if (curStep == orgStep)
                return;
            // Moving back clears IsProcessed on every item passed, one StepChanging per step:
            // going from 4 to 1 clears items 4, 3 and 2 and raises StepChanging three times.
            if (curStep < orgStep)
            {
                var i = orgStep;
                while (i > curStep)
                {
                    orgItem = Items[i] as WizardItem;
                    orgItem.IsProcessed = false;
                    RaiseStepChangingEvent();
                    i--;
                }
            }
            else
            {
                // Moving forward marks every item passed as processed, one StepChanging per step:
                // going from 1 to 4 marks items 1, 2 and 3 and raises StepChanging three times.
                var i = orgStep;
                while (i < curStep)
                {
                    orgItem = Items[i] as WizardItem;
                    orgItem.IsProcessed = true;
                    RaiseStepChangingEvent();
                    i++;
                }
            }

            // The target item is then marked processed and its header, content, guide, faces and
            // commands become the control's current values.
            _currentStep = curStep;
            orgItem = Items[_currentStep] as WizardItem;
            orgItem.IsProcessed = true;
            CurrentContent = orgItem.Content;
            CurrentHeader = orgItem.Header;
            CurrentGuide = orgItem.Guide;
            PreviousStepButtonFace = orgItem.PreviousStepButtonFace;
            PreviousStepCommand = orgItem.PreviousStepCommand;
            PreviousStepCommandParameter = orgItem.PreviousStepCommandParameter;
            NextStepButtonFace = orgItem.NextStepButtonFace;
            NextStepCommand = orgItem.NextStepCommand;
            NextStepCommandParameter = orgItem.NextStepCommandParameter;

            // Only one StepChanged is raised, however many steps were crossed.
            RaiseStepChangedEvent();
        }

        /// <summary>
        /// テンプレートの前ボタンの部品を取得または設定します。
        /// </summary>
        private ButtonBase PrevButtonElement
        {
            get { return _prevButtonElement; }
            set
            {
                // Swapping a template part detaches the click handler from the old button before
                // attaching it to the new one, so reapplying a template leaves no handler on a
                // discarded button and never attaches one twice.
                if (_prevButtonElement != null)
                {
                    _prevButtonElement.Click -=
                    _prevButtonElement_Click;
                }
                _prevButtonElement = value;
                if (_prevButtonElement != null)
                {
                    _prevButtonElement.Click +=
                                _prevButtonElement_Click;
                }
            }
        }

        /// <summary>
        /// テンプレートの次ボタンの部品を取得または設定します。
        /// </summary>
        private ButtonBase NextButtonElement
        {
            get { return _nextButtonElement; }
            set
            {
                if (_nextButtonElement != null)
                {
                    _nextButtonElement.Click -=
                    _nextButtonElement_Click;
                }
                _nextButtonElement = value;
                if (_nextButtonElement != null)
                {
                    _nextButtonElement.Click +=
                                _nextButtonElement_Click;
                }
            }
        }

        /// <summary>
        /// テンプレートの完了ボタンの部品を取得または設定します。
        /// </summary>
        private ButtonBase FinishButtonElement
        {
            get { return _finishButtonElement; }
            set
            {
                if (_finishButtonElement != null)
                {
                    _finishButtonElement.Click -=
                    _finishButtonElement_Click;
                }
                _finishButtonElement = value;
                if (_finishButtonElement != null)
                {
                    _finishButtonElement.Click +=
                        _finishButtonElement_Click;
                }
            }
        }

        /// <summary>
        /// テンプレートのステップアイテムオブジェクトを取得または設定します。
        /// </summary>
        private ItemsPresenter StepItemsElement
        {
            // Read only by UpdateStepBarState, which changes its opacity.
            get
            {
                return _stepItemsElement;
            }
            set
            {
                _stepItemsElement = value;
            }
        }

        /// <summary>
        /// テンプレートのコンテンツオブジェクトを取得または設定します。
        /// </summary>
        private ContentPresenter ContentElement
        {
            get
            {
                return _contentElement;
            }
            set
            {
                _contentElement = value;
            }
        }

        /// <summary>
        /// テンプレートのステップバーオブジェクトを取得または設定します。
        /// </summary>
        private System.Windows.Controls.Grid StepBarElement
        {
            get
            {
                return _stepBarElement;
            }
            set
            {
                _stepBarElement = value;
            }
        }

        #endregion

        #region メンバー
        /// <summary>
        /// The default raw value of CurrentStepProperty, and what the CurrentStep getter reports
        /// for item 0 when Introduction is on.
        /// </summary>
        private const int INTRODUCTIONSTEP = -1;               //概要の値
        private ButtonBase _prevButtonElement;                 //前ボタンオブジェクト
        private ButtonBase _nextButtonElement;                 //次ボタンオブジェクト
        private ButtonBase _finishButtonElement;               //完了ボタンオブジェクト
        private ItemsPresenter _stepItemsElement;              //ステップアイテムオブジェクト
        private ContentPresenter _contentElement;              //コンテンツオブジェクト
        private System.Windows.Controls.Grid _stepBarElement;  //ステップバーオブジェクト
        /// <summary>
        /// Raw index into Items that the buttons, ChangeCurrentStep and the visual-state updates
        /// all work from; it is not adjusted for the introduction step.
        /// </summary>
        private int _currentStep;                              //現在ステップ
        /// <summary>
        /// True between RaiseStepChangingEvent and RaiseStepChangedEvent; it picks the "Changing"
        /// or "Changed" visual state.
        /// </summary>
        private bool _stepChanging;                            //ステップが移行中かどうか
        /// <summary>
        /// All three routed events bubble, so a parent element can handle them for any wizard
        /// inside it.
        /// </summary>
        public static readonly RoutedEvent StepChangingEvent = EventManager.RegisterRoutedEvent("StepChanging", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(WizardControl));
        public static readonly RoutedEvent StepChangedEvent = EventManager.RegisterRoutedEvent("StepChanged", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(WizardControl));
        public static readonly RoutedEvent FinishedEvent = EventManager.RegisterRoutedEvent("Finished", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(WizardControl));

        #endregion

        public event RoutedEventHandler StepChanging
        {
            add { AddHandler(StepChangingEvent, value); }
            remove { RemoveHandler(StepChangingEvent, value); }
        }

        private void RaiseStepChangingEventImpl()
        {
            RoutedEventArgs newEventArgs = new RoutedEventArgs(WizardControl.StepChangingEvent);
            OnStepChanging(newEventArgs);
        }

        /// <summary>
        /// Subclasses that override this must call the base method, or the routed event is never
        /// raised.
        /// </summary>
        protected virtual void OnStepChanging(RoutedEventArgs e)
        {
            RaiseEvent(e);
        }

        public event RoutedEventHandler StepChanged
        {
            add { AddHandler(StepChangedEvent, value); }
            remove { RemoveHandler(StepChangedEvent, value); }
        }

        private void RaiseStepChangedEventImpl()
        {
            RoutedEventArgs newEventArgs = new RoutedEventArgs(WizardControl.StepChangedEvent);
            OnStepChanged(newEventArgs);
        }

        protected virtual void OnStepChanged(RoutedEventArgs e)
        {
            RaiseEvent(e);
        }

        public event RoutedEventHandler Finished
        {
            add { AddHandler(FinishedEvent, value); }
            remove { RemoveHandler(FinishedEvent, value); }
        }

        private void RaiseFinishedEvent()
        {
            RoutedEventArgs newEventArgs = new RoutedEventArgs(WizardControl.FinishedEvent);
            OnFinished(newEventArgs);
        }

        protected virtual void OnFinished(RoutedEventArgs e)
        {
            RaiseEvent(e);
        }

        /// <summary>
        /// クラスの新しいインスタンスを初期化します。
        /// </summary>
        public WizardControl()
        {
            // The default template is looked up by this type and is expected to supply the PART_
            // elements and the "Changing"/"Changed" states used below.
            this.DefaultStyleKey = typeof(WizardControl);
            // Only Loaded is subscribed here; the step state is filled in when the control loads,
            // not at construction.
            AddEventHandler();
        }

        /// <summary>
        /// テンプレートが適用された時に起動されます
        /// </summary>
        public override void OnApplyTemplate()
        {
            // The "as" casts yield null for a part that is missing or of another type; the
            // property setters accept null, and the button updates skip null parts.
            PrevButtonElement = GetTemplateChild("PART_PrevButton") as ButtonBase;
            NextButtonElement = GetTemplateChild("PART_NextButton") as ButtonBase;
            FinishButtonElement = GetTemplateChild("PART_FinishButton") as ButtonBase;
            StepItemsElement = GetTemplateChild("PART_StepItems") as ItemsPresenter;
            StepBarElement = GetTemplateChild("PART_StepBar") as System.Windows.Controls.Grid;
            ContentElement = GetTemplateChild("PART_Content") as ContentPresenter;

            // Extension point with an empty body; nothing else runs after the parts are fetched.
            OnApplyTemplateImpl();
        }

        /// <summary>
        /// 前ボタンがクリックされた時に起動されます。
        /// </summary>
        /// <param name="sender">イベントのトリガーとなった要素またはオブジェクトが格納されています。</param>
        /// <param name="e">イベントの状態を格納する RoutedEventArgs オブジェクトです。</param>
        private void _prevButtonElement_Click(object sender, RoutedEventArgs e)
        {
            // Handle the click logic
            if (PreviousStepCommand != null)
            {
                // The current step's command runs before the step moves back; if CanExecute is
                // false the command is skipped, but the step still moves.
                if (PreviousStepCommand.CanExecute(PreviousStepCommandParameter))
                {
                    PreviousStepCommand.Execute(PreviousStepCommandParameter);
                }
            }

            // Raised before the index changes, so StepChanging handlers still see the old step and
            // the content is in the "Changing" state while they run.
            RaiseStepChangingEvent();
            var item = Items[_currentStep] as WizardItem;
            item.IsProcessed = false;
            _currentStep--;
            // Keeps the CurrentStep property in step with _currentStep; the change callback finds
            // both equal and does no extra work.
            CurrentStep = _currentStep;
            item = Items[_currentStep] as WizardItem;
            item.IsProcessed = true;
            CurrentContent = item.Content;
            CurrentHeader = item.Header;
            CurrentGuide = item.Guide;
            PreviousStepButtonFace = item.PreviousStepButtonFace;
            PreviousStepCommand = item.PreviousStepCommand;
            PreviousStepCommandParameter = item.PreviousStepCommandParameter;
            NextStepButtonFace = item.NextStepButtonFace;
            NextStepCommand = item.NextStepCommand;
            NextStepCommandParameter = item.NextStepCommandParameter;

            // Also refreshes button visibility for the new index, for example hiding Next on the
            // last item.
            RaiseStepChangedEvent();
        }

        /// <summary>
        /// 次ボタンがクリックされた時に起動されます。
        /// </summary>
        /// <param name="sender">イベントのトリガーとなった要素またはオブジェクトが格納されています。</param>
        /// <param name="e">イベントの状態を格納する RoutedEventArgs オブジェクトです。</param>
        private void _nextButtonElement_Click(object sender, RoutedEventArgs e)
        {
            // Handle the click logic
            if (NextStepCommand != null)
            {
                if (NextStepCommand.CanExecute(NextStepCommandParameter))
                {
                    // The leaving step's Next command runs first, with its own parameter, before
                    // that command is replaced by the next item's.
                    NextStepCommand.Execute(NextStepCommandParameter);
                }
            }

            RaiseStepChangingEvent();
            _currentStep++;
            CurrentStep = _currentStep;
            var item = Items[_currentStep] as WizardItem;
            item.IsProcessed = true;
            CurrentContent = item.Content;
            CurrentHeader = item.Header;
            CurrentGuide = item.Guide;
            PreviousStepButtonFace = item.PreviousStepButtonFace;
            PreviousStepCommand = item.PreviousStepCommand;
            PreviousStepCommandParameter = item.PreviousStepCommandParameter;
            NextStepButtonFace = item.NextStepButtonFace;
            NextStepCommand = item.NextStepCommand;
            NextStepCommandParameter = item.NextStepCommandParameter;

            RaiseStepChangedEvent();
        }

        /// <summary>
        /// 完了ボタンがクリックされた時に起動されます。
        /// </summary>
        /// <param name="sender">イベントのトリガーとなった要素またはオブジェクトが格納されています。</param>
        /// <param name="e">イベントの状態を格納する RoutedEventArgs オブジェクトです。</param>
        private void _finishButtonElement_Click(object sender, RoutedEventArgs e)
        {
            // Finish reuses the last step's Next command first, so that step's forward action
            // still runs; the step index itself is not changed.
            if (NextStepCommand != null)
            {
                if (NextStepCommand.CanExecute(NextStepCommandParameter))
                {
                    NextStepCommand.Execute(NextStepCommandParameter);
                }
            }

            // Raised before FinishCommand, so Finished handlers run whether or not the command can
            // execute.
            RaiseFinishedEvent();

            if ((FinishCommand != null) && (FinishCommand.CanExecute(FinishCommandParameter)))
            {
                FinishCommand.Execute(FinishCommandParameter);
            }
        }

        /// <summary>
        /// 視覚的状態を更新します。
        /// </summary>
        /// <param name="useTransitions">遷移を利用するかどうか。</param>
        private void UpdateVisualState(bool useTransitions)
        {
            // Transitions are used for step changes and skipped only for the first update in
            // WizardStepInitialize.
            UpdateContentState(useTransitions);
            UpdateStepButtonsState(useTransitions);
            UpdateStepBarState(useTransitions);
        }

        /// <summary>
        /// ステップボタンの状態を更新します。
        /// </summary>
        /// <param name="useTransitions">遷移を利用するかどうか。</param>
        private void UpdateStepButtonsState(bool useTransitions)
        {
            // With one item, Previous and Next are collapsed and only Finish is shown; with no
            // items all three are collapsed.
            if (Items.Count <= 1)
            {
                if (PrevButtonElement != null) PrevButtonElement.Visibility = Visibility.Collapsed;
                if (NextButtonElement != null) NextButtonElement.Visibility = Visibility.Collapsed;
                if (FinishButtonElement != null)
                {
                    if (Items.Count == 0)
                    {
                        FinishButtonElement.Visibility = Visibility.Collapsed;
                    }
                    else
                    {
                        FinishButtonElement.Visibility = Visibility.Visible;
                    }
                }
            }
            else
            {
                // The last item shows Previous (enabled) and Finish and hides Next.
                if (_currentStep == Items.Count - 1)
                {
                    if (PrevButtonElement != null)
                    {
                        PrevButtonElement.Visibility = Visibility.Visible;
                        IsPreviousStepButtonEnabled = true;
                    }
                    if (NextButtonElement != null) NextButtonElement.Visibility = Visibility.Collapsed;
                    if (FinishButtonElement != null) FinishButtonElement.Visibility = Visibility.Visible;
                }
                else
                {
                    if (PrevButtonElement != null)
                    {
                        // On item 0 the Previous button is collapsed when it is the introduction
                        // step, and shown but disabled when it is a normal first step.
                        PrevButtonElement.Visibility = Introduction == true && _currentStep == 0 ? Visibility.Collapsed : Visibility.Visible;
                        IsPreviousStepButtonEnabled = (Introduction == false && _currentStep == 0) ? false : true;
                    }
                    if (NextButtonElement != null) NextButtonElement.Visibility = Visibility.Visible;
                    if (FinishButtonElement != null) FinishButtonElement.Visibility = Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// ステップバーの状態を更新します。
        /// </summary>
        /// <param name="useTransitions">遷移を利用するかどうか。</param>
        private void UpdateStepBarState(bool useTransitions)
        {
            if (Items.Count >= 1)
            {
                if (StepItemsElement != null)
                {
                    // Opacity 0 hides the step list while it keeps its layout space, so the
                    // content does not shift when leaving the introduction step.
                    StepItemsElement.Opacity = Introduction == true && _currentStep == 0 ? 0.0 : 1.0;
                }
            }
        }

        /// <summary>
        /// コンテンツの状態を更新します。
        /// </summary>
        /// <param name="useTransitions">遷移を利用するかどうか。</param>
        private void UpdateContentState(bool useTransitions)
        {
            if (_stepChanging)
            {
                // The template must define a state with this exact name for the change to have a
                // visible effect.
                VisualStateManager.GoToState(this, "Changing", useTransitions);
            }
            else
            {
                VisualStateManager.GoToState(this, "Changed", useTransitions);
            }
        }

        /// <summary>
        /// ステップ変更イベントを起動します。
        /// </summary>
        private void RaiseStepChangingEvent()
        {
            // The flag is set before the visual update so the state becomes "Changing", and the
            // event is raised after it, so handlers run with that state already applied.
            _stepChanging = true;
            UpdateVisualState(true);
            RaiseStepChangingEventImpl();
        }

        /// <summary>
        /// ステップ変更終了イベントを起動します。
        /// </summary>
        private void RaiseStepChangedEvent()
        {
            // Cleared before the visual update so the state returns to "Changed" before
            // StepChanged handlers run.
            _stepChanging = false;
            UpdateVisualState(true);
            RaiseStepChangedEventImpl();
        }

        /// <summary>
        /// ウィイドウステップを初期化します。
        /// </summary>
        private void WizardStepInitialize()
        {

            // With no items, the current values keep their defaults, but the visual state is still
            // updated, which collapses all three buttons.
            if (Items.Count > 0)
            {
                // Always starts from item 0, which is the introduction item when Introduction is
                // on; the CurrentStep property is not written here.
                _currentStep = 0;
                var item = Items[_currentStep] as WizardItem;
                item.IsProcessed = true;
                CurrentContent = item.Content;
                CurrentHeader = item.Header;
                CurrentGuide = item.Guide;
                PreviousStepButtonFace = item.PreviousStepButtonFace;
                PreviousStepCommand = item.PreviousStepCommand;
                PreviousStepCommandParameter = item.PreviousStepCommandParameter;
                NextStepButtonFace = item.NextStepButtonFace;
                NextStepCommand = item.NextStepCommand;
                NextStepCommandParameter = item.NextStepCommandParameter;
                if (Introduction == true)
                {
                    var introductionItem = Items[0] as WizardItem;
                    // Hides the introduction item in the step list while it stays in Items at
                    // index 0.
                    if (introductionItem != null) introductionItem.Visibility = Visibility.Collapsed;
                }

                var finishItem = Items[Items.Count - 1] as WizardItem;
                if (finishItem != null)
                {
                    // The last item's next-button face becomes the Finish face, and its arrow is
                    // hidden because no step follows it.
                    FinishButtonFace = finishItem.NextStepButtonFace;
                    finishItem.ArrowVisibility = System.Windows.Visibility.Collapsed;

                }

            }
            // false: the first display is drawn without transitions.
            UpdateVisualState(false);
        }

        #region イベントハンドラーの追加

        /// <summary>
        /// イベントハンドラーを追加します。
        /// </summary>
        private void AddEventHandler()
        {
            this.Loaded += new RoutedEventHandler(WizardControl_Loaded);
        }

        #endregion

        #region subpart

        private void OnApplyTemplateImpl()
        {

        }

        /// <summary>
        /// WizardStepのLoadedイベントにより呼び出されます。
        /// </summary>
        /// <param name="sender">イベントのトリガーとなった要素またはオブジェクトが格納されています。</param>
        /// <param name="e">イベントの状態を格納する RoutedEventArgs オブジェクトです。</param>
        private void WizardControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Unsubscribing makes initialization run only once, even if the control is unloaded
            // and loaded again; items added after that are not picked up by it.
            this.Loaded -= WizardControl_Loaded;
            WizardStepInitialize();
        }
        #endregion
    }
}
