using System.Windows;
using System.Windows.Controls;
using System;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.Controls.Helper
{
    /// <summary>
    /// Will handle horizontal and vertical offset of scroll
    /// </summary>
    public class ScrollViewerHelper : FrameworkElement
    {
        public static DependencyProperty TargetProperty = DependencyProperty.Register("Target",
            typeof(ScrollViewer), typeof(ScrollViewerHelper), new PropertyMetadata(OnTargetChanged));

        private static void OnTargetChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {

        }

        /// <summary>
        /// Target Scroll Viewer property
        /// </summary>
        public ScrollViewer Target
        {
            get => (ScrollViewer)GetValue(TargetProperty);
            set => SetValue(TargetProperty, value);
        }

        /// <summary>
        /// current horizontal position of scroll bar
        /// </summary>
        public static DependencyProperty CurrentHorizontalOffsetProperty = DependencyProperty.Register
                                               ("CurrentHorizontalOffset",
                                               typeof(double),
                                               typeof(ScrollViewerHelper),
                                               new PropertyMetadata(OnHorizontalChanged));

        /// <summary>
        /// Get and set current horizontal position of scroll bar
        /// </summary>
        public double CurrentHorizontalOffset
        {
            get => (double)GetValue(CurrentHorizontalOffsetProperty);
            set => SetValue(CurrentHorizontalOffsetProperty, value);
        }

        private static void OnHorizontalChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ScrollViewerHelper scrollViewerBehavior = d as ScrollViewerHelper;
            if (scrollViewerBehavior != null)
            {
                ScrollViewer targetScrollViewer = scrollViewerBehavior.Target;
                if (targetScrollViewer != null)
                {
                    // Each animation frame lands here, so the scroll position follows the eased
                    // value frame by frame.
                    targetScrollViewer.ScrollToHorizontalOffset((double)e.NewValue);
                }
            }
        }

        /// <summary>
        /// current vertical position of scroll bar
        /// </summary>
        public static DependencyProperty CurrentVerticalOffsetProperty = DependencyProperty.Register("CurrentVerticalOffset", typeof(double), typeof(ScrollViewerHelper), new PropertyMetadata(OnVerticalChanged));

        /// <summary>
        /// Get and set current vertical position of scroll bar
        /// </summary>
        public double CurrentVerticalOffset
        {
            get => (double)GetValue(CurrentVerticalOffsetProperty);
            set => SetValue(CurrentVerticalOffsetProperty, value);
        }

        private static void OnVerticalChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ScrollViewerHelper scrollViewerBehavior = d as ScrollViewerHelper;
            if (scrollViewerBehavior != null)
            {
                ScrollViewer targetScrollViewer = scrollViewerBehavior.Target;
                if (targetScrollViewer != null)
                {
                    targetScrollViewer.ScrollToVerticalOffset((double)e.NewValue);
                }
            }
        }

        /// <summary>
        /// For animated horizontal scrolling.
        /// </summary>
        /// <param name="offset">Horizontal offset.</param>
        /// <param name="durationInMilliseconds">Duration of scroll animation in milliseconds.</param>
        /// <param name="easingFunc">The Easing function used in ScrollControl animation</param>
        public void AnimatedScrollToHorizontalOffset(double offset, double durationInMilliseconds = 500, EasingFunctionBase easingFunc = null)
        {
            if (Target == null)
            {
                return;
            }

            // The other axis keeps its current offset; it is still animated from its value to that
            // same value, so it does not move.
            AnimatedScrollTo(offset, Target.VerticalOffset, durationInMilliseconds, easingFunc);
        }

        /// <summary>
        /// For animated vertical scrolling.
        /// </summary>
        /// <param name="offset">the vertical offset.</param>
        /// <param name="durationInMilliseconds">Duration of scroll animation in milliseconds.</param>
        /// <param name="easingFunc">The Easing function used in ScrollControl animation</param> 
        public void AnimatedScrollToVerticalOffset(double offset, double durationInMilliseconds = 500, EasingFunctionBase easingFunc = null)
        {
            if (Target == null)
            {
                return;
            }

            AnimatedScrollTo(Target.HorizontalOffset, offset, durationInMilliseconds, easingFunc);
        }

        /// <summary>
        /// For Scroll by program
        /// </summary>
        /// <param name="x">Horizontal pos</param>
        /// <param name="y">Vertical pos</param>
        /// <param name="durationInMilliseconds">Duration of scroll animation in milliseconds.</param>
        /// <param name="easingFunc">The Easing function used in ScrollControl animation</param>
        public void AnimatedScrollTo(double x, double y, double durationInMilliseconds = 500, EasingFunctionBase easingFunc = null)
        {
            if (easingFunc == null)
            {
                // The default QuarticEase with EaseOut moves fast at first and slows toward the
                // end; over the default 500 ms most of the distance is covered early.
                easingFunc = new QuarticEase
                {
                    EasingMode = EasingMode.EaseOut
                };
            }

            // Target must be non-null here; only the two single-axis wrappers check it.
            DoubleAnimation h = new DoubleAnimation
            {
                From = Target.HorizontalOffset,
                To = x,
                Duration = new Duration(TimeSpan.FromMilliseconds(durationInMilliseconds)),
                EasingFunction = easingFunc
            };

            DoubleAnimation v = new DoubleAnimation
            {
                From = Target.VerticalOffset,
                To = y,
                Duration = new Duration(TimeSpan.FromMilliseconds(durationInMilliseconds)),
                EasingFunction = easingFunc
            };

            Storyboard st = new Storyboard();
            st.Children.Add(h);
            st.Children.Add(v);

            Storyboard.SetTarget(h, this);
            Storyboard.SetTargetProperty(h, new PropertyPath(CurrentHorizontalOffsetProperty));

            Storyboard.SetTarget(v, this);
            Storyboard.SetTargetProperty(v, new PropertyPath(CurrentVerticalOffsetProperty));

            // The storyboard holds the helper properties at their final values after it finishes,
            // and a new call replaces the running animation.
            st.Begin();
        }
    }
}
