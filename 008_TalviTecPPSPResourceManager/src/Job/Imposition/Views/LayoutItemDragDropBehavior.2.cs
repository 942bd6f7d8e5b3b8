/*
 * Turns a left-button press and drag over a ListBox item into new offsets for the layout item that
 * item shows. A press records the pointer position, the item and its starting OffsetX and OffsetY,
 * runs ActivateSheetFaceCommand and subscribes to MouseMove. Each move scales the pointer travel
 * into sheet units, using SheetWidth, SheetHeight and the Viewbox size, and raises OnItemDropped
 * with the computed offset. Release restores the item's opacity and unsubscribes from MouseMove.
 * Until ViewBoxArea is set, the scale is zero and every move reports the start offset unchanged.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interactivity;
using TalviTec.PPSP.Portability.Helper;
using TalviTec.PPSP.ResourceManager.Job.Models;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public class LayoutItemDragDropBehavior : Behavior<ListBox>
    {
        public static readonly DependencyProperty ActivateSheetFaceCommandProperty =
            DependencyProperty.Register("ActivateSheetFaceCommand", typeof (ICommand), typeof (LayoutItemDragDropBehavior),
                new PropertyMetadata(null));

        /// <summary>
        /// The default of 0 for both sheet sizes makes GetScale return 0, so pointer travel has no
        /// effect until real sizes are bound.
        /// </summary>
        public static readonly DependencyProperty SheetHeightProperty =
            DependencyProperty.Register("SheetHeight", typeof (uint), typeof (LayoutItemDragDropBehavior),
                new PropertyMetadata(0u));

        public static readonly DependencyProperty SheetWidthProperty =
            DependencyProperty.Register("SheetWidth", typeof (uint), typeof (LayoutItemDragDropBehavior),
                new PropertyMetadata(0u));

        /// <summary>
        /// Set on every press, even when no item is hit, and cleared on release; MouseMove ignores
        /// events while it is false.
        /// </summary>
        private bool _isDragging;

        private ListBoxItem _draggingItem;

        private Point DragStartPoint { get; set; }

        private Point ItemStartOffset { get; set; }

        /// <summary>
        /// Opacity the item had at press time, restored on release after moves have set it to 0.8.
        /// </summary>
        private double DragItemOpacity { get; set; }

        public ICommand ActivateSheetFaceCommand
        {
            // The getter is private, so the command can be set or bound from outside but only this
            // class reads it.
            private get { return (ICommand) GetValue(ActivateSheetFaceCommandProperty); }
            set { SetValue(ActivateSheetFaceCommandProperty, value); }
        }

        public Viewbox ViewBoxArea { private get; set; }

        /// <summary>
        /// Does the same as setting ViewBoxArea directly; until one of them runs, GetScale returns
        /// 0.
        /// </summary>
        public void SetConfig(Viewbox viewBox)
        {
            this.ViewBoxArea = viewBox;
        }

        public uint SheetHeight
        {
            get { return (uint) GetValue(SheetHeightProperty); }
            set { SetValue(SheetHeightProperty, value); }
        }

        public uint SheetWidth
        {
            get { return (uint) GetValue(SheetWidthProperty); }
            set { SetValue(SheetWidthProperty, value); }
        }

        /// <summary>
        /// Converts pointer travel to sheet units with the smaller of the width and height ratios
        /// between sheet and Viewbox. Example: a 1000 by 800 sheet in a 500 by 500 Viewbox gives
        /// ratios 2 and 1.6, so 1.6 is returned.
        /// </summary>
        private double GetScale()
        {
            if (this.ViewBoxArea == null)
            {
                return 0d;
            }
            // A Viewbox not yet laid out has ActualWidth 0, which makes this ratio infinite when
            // SheetWidth is nonzero; the comparison below then returns the height ratio.
            double xScale = SheetWidth / this.ViewBoxArea.ActualWidth;
            double yScale = SheetHeight / this.ViewBoxArea.ActualHeight;
            return xScale > yScale ? yScale : xScale;
        }

        private double GetDistance(double startPoint, double movedPoint, double startOffset)
        {
            // New offset is the start offset plus the scaled travel: with scale 1.6, moving 10
            // pixels from an item at offset 100 gives 116.
            return (movedPoint - startPoint)*GetScale() + startOffset;
        }

        public delegate void OnItemDroppedHandler(object sender, LayoutItemDroppedEventArgs e);
        /// <summary>
        /// Backing delegate for OnItemDropped; the accessors update it with compare-and-swap loops
        /// so concurrent subscriptions cannot overwrite each other.
        /// </summary>
        private OnItemDroppedHandler cph;
        public event OnItemDroppedHandler OnItemDropped
        {
            add
            {
                OnItemDroppedHandler ocph, cp;
                ocph = this.cph;
                do
                {
                    cp = ocph;
                    OnItemDroppedHandler ncph = (OnItemDroppedHandler)Delegate.Combine(cp, value);
                    // Stores the combined delegate only if cph still equals the value read;
                    // otherwise another thread changed it and the loop retries with the fresh
                    // value.
                    ocph = System.Threading.Interlocked.CompareExchange<OnItemDroppedHandler>(ref this.cph, ncph, cp);
                } while (ocph != cp);
            }
            remove
            {
                OnItemDroppedHandler ocph, cp;
                ocph = this.cph;
                do
                {
                    cp = ocph;
                    OnItemDroppedHandler ncph = (OnItemDroppedHandler)Delegate.Remove(cp, value);
                    ocph = System.Threading.Interlocked.CompareExchange<OnItemDroppedHandler>(ref this.cph, ncph, cp);
                } while (ocph != cp);
            }
        }

        protected override void OnAttached()
        {
            base.OnAttached();
            // Passing true also delivers events already marked handled, so press and release still
            // arrive when ListBox selection handles the click.
            this.AssociatedObject.AddHandler(UIElement.MouseLeftButtonDownEvent,
                new MouseButtonEventHandler(AssociatedObject_MouseLeftButtonDown), true);
            this.AssociatedObject.AddHandler(UIElement.MouseLeftButtonUpEvent,
                new MouseButtonEventHandler(AssociatedObject_MouseLeftButtonUp), true);

            this.AssociatedObject.TouchDown += new EventHandler<TouchEventArgs>(AssociatedObject_TouchDown);
            this.AssociatedObject.TouchUp += new EventHandler<TouchEventArgs>(AssociatedObject_TouchUp);
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();
            // A new delegate for the same method and target compares equal, so this removes the
            // handler added in OnAttached.
            this.AssociatedObject.RemoveHandler(UIElement.MouseLeftButtonDownEvent,
                new MouseButtonEventHandler(AssociatedObject_MouseLeftButtonDown));
            this.AssociatedObject.RemoveHandler(UIElement.MouseLeftButtonUpEvent,
                new MouseButtonEventHandler(AssociatedObject_MouseLeftButtonUp));

            this.AssociatedObject.TouchDown -= AssociatedObject_TouchDown;
            this.AssociatedObject.TouchUp -= AssociatedObject_TouchUp;
        }

        private void AssociatedObject_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            _isDragging = true;
            // Taken relative to the window, as MouseMove does, so the difference between the two
            // is the pointer travel.
            DragStartPoint = e.GetPosition(null);
            _draggingItem= VisualTreeHelper.HitTest<ListBoxItem>(e, this.AssociatedObject);
            // Without an item that has content, MouseMove is not subscribed and the press ends
            // here, though _isDragging stays true until release.
            if (_draggingItem == null || _draggingItem.Content == null)
            {
                return;
            }
            DragItemOpacity = _draggingItem.Opacity;
            var layoutItem = _draggingItem.Content as ILayoutItem;
            if (layoutItem == null)
            {
                return;
            }
            ItemStartOffset = new Point(layoutItem.OffsetX, layoutItem.OffsetY);

            if (this.ActivateSheetFaceCommand != null)
            {
                this.ActivateSheetFaceCommand.Execute(this);
            }

            // Subscribed per press and removed on release, so moves are only tracked between the
            // two.
            this.AssociatedObject.MouseMove += AssociatedObject_MouseMove;
        }

        private void AssociatedObject_MouseMove(object sender, MouseEventArgs e)
        {
            if (!_isDragging)
            {
                return;
            }
            if (_draggingItem == null)
            {
                return;
            }
            // Opacity and selection are applied again on every move, not only the first.
            _draggingItem.Opacity = 0.8;
            _draggingItem.IsSelected = true;
            Point mousePoint = e.GetPosition(null);
            double distanceX = GetDistance(DragStartPoint.X, mousePoint.X, ItemStartOffset.X);
            double distanceY = GetDistance(DragStartPoint.Y, mousePoint.Y, ItemStartOffset.Y);
            // Copied to a local so a concurrent remove cannot clear the field between the check
            // and the call; the event fires on every move, not only at release.
            OnItemDroppedHandler handler = this.cph;
            if (handler != null)
                handler(this.AssociatedObject, new LayoutItemDroppedEventArgs() { Item = _draggingItem, MovedPoint = new Point(distanceX, distanceY) });
        }

        private void AssociatedObject_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            _isDragging = false;
            if (_draggingItem != null)
            {
                // Restores the opacity captured at press time, undoing the 0.8 set during moves.
                _draggingItem.Opacity = DragItemOpacity;
                _draggingItem = null;
            }
            ItemStartOffset = new Point();
            this.AssociatedObject.MouseMove -= AssociatedObject_MouseMove;
        }

        private void AssociatedObject_TouchDown(object sender, TouchEventArgs e)
        {
            MessageBox.Show("Hello, Touch");
        }

        private void AssociatedObject_TouchUp(object sender, TouchEventArgs e)
        {
            MessageBox.Show("Bye, Touch");
        }
    }
}
