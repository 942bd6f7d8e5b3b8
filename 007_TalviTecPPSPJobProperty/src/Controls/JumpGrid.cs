/*
 * Turns the grid's declared children into a two-column jump list. On EndInit the children are
 * taken out, a button is made for each titled group found in them, and the children are put back
 * inside a scroll viewer in the right column, each wrapped in its own row grid. A button's KeyName
 * holds its index, which btn_Click uses both to sum the heights of the wrapped units above the
 * target and to pick the unit to highlight. btn_Click then hooks one shared timer to
 * ScrollDown_Event or ScrollUp_Event, which move the viewer in shrinking steps, paint the target
 * yellow on arrival and clear it one 150 ms tick later.
 */
using TalviTec.PPSP.Controls;

using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;
using System.Windows.Interactivity;

namespace TalviTec.PPSP.JobProperty.Controls
{
    /// <summary>
    /// The Class JumpGrid is a subClass of Grid.
    /// It defines all the  actions of JummpGrid.
    /// </summary>
    public class JumpListGrid : TalviTec.PPSP.Controls.Grid
    {
        private TalviTec.PPSP.Controls.StackPanel leftPanel = new TalviTec.PPSP.Controls.StackPanel();

        private System.Windows.Controls.ScrollViewer rightPanel = new System.Windows.Controls.ScrollViewer();

        private TalviTec.PPSP.Controls.Grid rightGrid = new TalviTec.PPSP.Controls.Grid();

        private ObservableCollection<TalviTec.PPSP.Controls.Grid> itemList = new ObservableCollection<TalviTec.PPSP.Controls.Grid>();

        /// <summary>
        /// One button per group title, in tree order; button i is expected to correspond to
        /// unitCollection[i].
        /// </summary>
        private ObservableCollection<TalviTec.PPSP.Controls.Button> buttonCollection = new ObservableCollection<TalviTec.PPSP.Controls.Button>();

        /// <summary>
        /// Wrapper grids, one per original child, in row order; their ActualHeight values give the
        /// scroll offsets.
        /// </summary>
        private ObservableCollection<TalviTec.PPSP.Controls.Grid> unitCollection = new ObservableCollection<TalviTec.PPSP.Controls.Grid>();

        /// <summary>
        /// A single timer drives both scroll directions, and its Interval doubles as a phase flag:
        /// any value other than 150 ms means still scrolling, and 150 ms means the highlight is
        /// showing.
        /// </summary>
        private DispatcherTimer timer = new DispatcherTimer();

        private UIElement[] eCollection;

        /// <summary>
        /// Index of the last clicked button, shared with the tick handlers so they can find the
        /// unit to highlight.
        /// </summary>
        private int selectBtn = 0;

        /// <summary>
        /// Target vertical offset, never above the viewer's ScrollableHeight.
        /// </summary>
        private double destination = 0;

        private double startposition = 0;

        /// <summary>
        /// Divisor for the step size: far from the target a tick moves third / TIME, and nearer to
        /// it first or second divided by TIME * 2.
        /// </summary>
        private readonly int TIME = 10;

        /// <summary>
        /// The ratios 1:2:5 split the distance to travel into first, second and third, out of a
        /// total of 8 parts.
        /// </summary>
        private readonly int FIRST_RATIO = 1;

        private readonly int SECOND_RATIO = 2;

        private readonly int THIRD_RATIO = 5;

        /// <summary>
        /// Signed shares of the distance; they are negative when scrolling up.
        /// </summary>
        private double first = 0;

        private double second = 0;

        private double third = 0;

        /// <summary>
        /// It defined what does this class doing.
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();

            eCollection = new UIElement[this.Children.Count];

            this.Children.CopyTo(eCollection, 0);
            // The children must be removed before they are re-parented into the wrapper grids,
            // since a WPF element can have only one parent.
            this.Children.Clear();

            // Any rows and columns from markup are dropped; the layout is always an auto-width
            // button column beside a star-width content column.
            this.RowDefinitions.Clear();
            this.ColumnDefinitions.Clear();

            this.ColumnDefinitions.Add(
                new ColumnDefinition()
                {
                    Width = new GridLength(1.0, GridUnitType.Auto)
                }
            );

            this.ColumnDefinitions.Add(
                new ColumnDefinition()
                {
                    Width = new GridLength(1.0, GridUnitType.Star)
                }
            );
            foreach (UIElement u in eCollection)
            {
                FindPropertyItemUnit(u);
            }

            int count = 0;
            foreach (TalviTec.PPSP.Controls.Button b in buttonCollection)
            {
                b.Width = 150;
                // KeyName holds the button's index as text, which btn_Click parses back.
                b.KeyName = (count++).ToString();
                b.Click += new RoutedEventHandler(btn_Click);
                leftPanel.Children.Add(b);
            }

            count = 0;
            foreach (UIElement u in eCollection)
            {
                rightGrid.RowDefinitions.Add(
                new RowDefinition() { Height = new GridLength(1.0, GridUnitType.Auto) }
                    );
                // Each child gets its own wrapper grid and auto row; the margin set on the child
                // lies inside the wrapper, so the wrapper's ActualHeight includes it when offsets
                // are summed.
                TalviTec.PPSP.Controls.Grid g = new TalviTec.PPSP.Controls.Grid();
                (u as FrameworkElement).Margin = new Thickness(0, 5, 0, 6);

                g.Children.Add(u);

                SetRow(g, count++);
                rightGrid.Children.Add(g);
                unitCollection.Add(g);
            }
            rightGrid.Margin = new Thickness(5, 0, 5, 0);
            rightPanel.Content = rightGrid;
            rightPanel.VerticalScrollBarVisibility = System.Windows.Controls.ScrollBarVisibility.Auto;
            SetColumn(leftPanel, 0);
			SetColumn(rightPanel, 1);
            this.Children.Add(leftPanel);
            this.Children.Add(rightPanel);
        }

		/// <summary>
        /// Chage tha ScrollViewer's ScrollOffset to make the button you choosed be visiable.
        /// </summary>
        private void btn_Click(object sender, RoutedEventArgs e)
        {
            if (sender is TalviTec.PPSP.Controls.Button)
            {

                // The index decides both how many units lie above the target and which unit to
                // highlight, so the mapping holds only when each top-level child produced exactly
                // one button.
                unitCollection[selectBtn].Background = null;
                selectBtn = int.Parse((sender as TalviTec.PPSP.Controls.Button).KeyName);

                double offset = 0;
                // Sums the heights of the units above the target and caps the sum at
                // ScrollableHeight so the destination is always reachable. For example, with
                // heights 120, 80 and 200 and a ScrollableHeight of 150, button 2 gives 120 + 80 =
                // 200, which is capped to 150.
                for (int i = 0; i < selectBtn; i++)
                {
                    offset += unitCollection[i].ActualHeight;
                    if (offset > rightPanel.ScrollableHeight)
                    {
                        offset = rightPanel.ScrollableHeight;
                        break;
                    }
                }
                destination = offset;

                startposition = rightPanel.VerticalOffset;
                double total = destination - startposition;

                // Example: moving from 0 to 400 gives first 50, second 100 and third 250; a tick
                // then moves 25 while 100 or more remains, then 5, then 2.5 once less than 50
                // remains.
                this.first = total * this.FIRST_RATIO / (FIRST_RATIO + SECOND_RATIO + THIRD_RATIO);
                this.second = total * this.SECOND_RATIO / (FIRST_RATIO + SECOND_RATIO + THIRD_RATIO);
                this.third = total * this.THIRD_RATIO / (FIRST_RATIO + SECOND_RATIO + THIRD_RATIO);

                // Stopping the timer and resetting the interval to 1 ms puts it back in its
                // scrolling phase, even if a previous highlight was showing.
                timer.Stop();
                timer.Interval = TimeSpan.FromMilliseconds(1);

                // Both handlers are removed before one is added, so repeated clicks never leave
                // two handlers on the timer; delegates for the same method and target compare
                // equal, which lets these new instances remove the earlier ones.
                timer.Tick -= new EventHandler(ScrollDown_Event);
                timer.Tick -= new EventHandler(ScrollUp_Event);

                // When the viewer already sits at the destination, neither handler is attached, so
                // the started timer does nothing and no highlight appears.
                if (rightPanel.VerticalOffset < destination)
                {
                    timer.Tick += new EventHandler(ScrollDown_Event);
                }
                else if (rightPanel.VerticalOffset > destination)
                {
                    timer.Tick += new EventHandler(ScrollUp_Event);
                }

                timer.Start();
            }
        }


        /// <summary>
        /// Scroll down the scrollViewer to the unit you choosed.
        /// If the scrollViewer scroll over the unit, clear the unit's background and stop the timer
        /// else draw the unit yellow.
        /// </summary>
        private void ScrollDown_Event(object sender, EventArgs e)
        {
            // During the highlight phase the viewer is not moved; that tick only clears the
            // highlight and stops the timer.
            if ((sender as DispatcherTimer).Interval != TimeSpan.FromMilliseconds(150))
            {
                if (destination - rightPanel.VerticalOffset < first)
                {
                    rightPanel.ScrollToVerticalOffset(rightPanel.VerticalOffset + first / (TIME * 2));
                }
                else if (destination - rightPanel.VerticalOffset < second)
                {
                    rightPanel.ScrollToVerticalOffset(rightPanel.VerticalOffset + second / (TIME * 2));
                }
                else
                {
                    rightPanel.ScrollToVerticalOffset(rightPanel.VerticalOffset + third / TIME);
                }
            }

            double offset = rightPanel.VerticalOffset;
            // A step may pass the destination, but ScrollToVerticalOffset clamps to the scrollable
            // range and the >= test still ends the scroll. Arrival paints the unit yellow and
            // switches to 150 ms; the next tick clears it and stops, so the highlight lasts one
            // such tick.
            if (offset >= destination)
            {
                if ((sender as DispatcherTimer).Interval == TimeSpan.FromMilliseconds(150))
                {
                    unitCollection[selectBtn].Background = null;
                    (sender as DispatcherTimer).Stop();
                }
                else
                {
                    unitCollection[selectBtn].Background = Brushes.Yellow;
                    (sender as DispatcherTimer).Interval = TimeSpan.FromMilliseconds(150);
                }
            }
        }

        /// <summary>
        /// Scroll up the scrollViewer to the unit you choosed.
        /// If the scrollViewer scroll over the unit, clear the unit's background and stop the timer
        /// else draw the unit yellow.
        /// </summary>
        private void ScrollUp_Event(object sender, EventArgs e)
        {
            if ((sender as DispatcherTimer).Interval != TimeSpan.FromMilliseconds(150))
            {
                // first, second and third are negative here, so these > tests mirror the < tests
                // in ScrollDown_Event: with 400 to travel upward, each tick moves -25 until less
                // than 100 remains, then -5, then -2.5.
                if (destination - rightPanel.VerticalOffset > first)
                {
                    rightPanel.ScrollToVerticalOffset(rightPanel.VerticalOffset + first / (TIME * 2));
                }
                else if (destination - rightPanel.VerticalOffset > second)
                {
                    rightPanel.ScrollToVerticalOffset(rightPanel.VerticalOffset + second / (TIME * 2));
                }
                else
                {
                    rightPanel.ScrollToVerticalOffset(rightPanel.VerticalOffset + third / TIME);
                }
            }

            double offset = rightPanel.VerticalOffset;
            // Same two-phase ending as in ScrollDown_Event, with the test reversed for upward
            // travel.
            if (offset <= destination)
            {
                if ((sender as DispatcherTimer).Interval == TimeSpan.FromMilliseconds(150))
                {
                    unitCollection[selectBtn].Background = null;
                    (sender as DispatcherTimer).Stop();
                }
                else
                {
                    unitCollection[selectBtn].Background = Brushes.Yellow;
                    (sender as DispatcherTimer).Interval = TimeSpan.FromMilliseconds(150);
                }
            }
        }

        /// <summary>
        /// Search PropertyItemUnit(recursion)
        /// </summary>
        /// <param name="current"></param>
        private void FindPropertyItemUnit(DependencyObject current)
        {
            // Children that are not DependencyObjects, such as strings, arrive as null through the
            // as cast and stop here.
            if (current == null)
            {
                return;
            }

            if (LogicalTreeHelper.GetChildren(current) == null)
            {
                return;
            }

            foreach (object obj in LogicalTreeHelper.GetChildren(current))
            {
                // A null child ends the scan of the remaining siblings.
                if (obj == null)
                {
                    break;
                }
                else if (obj.GetType() == typeof(PropertyItemUnit))
                {
                    // Only the exact PropertyItemUnit type matches, not subclasses, and the search
                    // does not descend below a match, so nested units produce no buttons. A unit
                    // with a Title gives a button showing that title; without one, a checkbox in
                    // its content supplies the button text.
                    PropertyItemUnit pUnit = obj as PropertyItemUnit;
                    if (pUnit.Title == null)
                    {
                        FindChildCheckBoxTitle(pUnit.Content);
                    }
                    else
                    {
                        buttonCollection.Add(new TalviTec.PPSP.Controls.Button() { Content = pUnit.Title });
                    }
                }
                else
                {
                    FindPropertyItemUnit(obj as DependencyObject);
                }
            }
        }

        /// <summary>
        /// Search CheckBox "Title"(recursion)
        /// </summary>
        /// <param name="current"></param>
        private void FindChildCheckBoxTitle(DependencyObject current)
        {
            if (current == null)
            {
                return;
            }

            if (current.GetType() == typeof(TalviTec.PPSP.Controls.CheckBox))
            {
                TalviTec.PPSP.Controls.CheckBox cb = current as TalviTec.PPSP.Controls.CheckBox;
                buttonCollection.Add(new TalviTec.PPSP.Controls.Button() { Content = cb.Content });
                return;
            }

            if (current.GetType() == typeof(System.Windows.Controls.CheckBox))
            {
                System.Windows.Controls.CheckBox cb = current as System.Windows.Controls.CheckBox;
                buttonCollection.Add(new TalviTec.PPSP.Controls.Button() { Content = cb.Content });
                return;
            }

            if (LogicalTreeHelper.GetChildren(current) == null)
            {
                return;
            }

            // Direct children are checked before descending. A checkbox child of either the
            // project type or the WPF type ends this call, and a checkbox found deeper ends it as
            // well, so the remaining siblings are not searched.
            foreach (object tc in LogicalTreeHelper.GetChildren(current))
            {
                if (tc == null)
                {
                    return;
                }
                else if (tc.GetType() == typeof(TalviTec.PPSP.Controls.CheckBox))
                {
                    TalviTec.PPSP.Controls.CheckBox cb = tc as TalviTec.PPSP.Controls.CheckBox;
                    buttonCollection.Add(new TalviTec.PPSP.Controls.Button() { Content = cb.Content });
                    return;
                }
                else if (tc.GetType() == typeof(System.Windows.Controls.CheckBox))
                {
                    System.Windows.Controls.CheckBox cb = tc as System.Windows.Controls.CheckBox;
                    buttonCollection.Add(new TalviTec.PPSP.Controls.Button() { Content = cb.Content });
                    return;
                }
                int found = buttonCollection.Count;
                FindChildCheckBoxTitle(tc as DependencyObject);
                if (buttonCollection.Count > found)
                {
                    return;
                }
            }
        }
    }
}
