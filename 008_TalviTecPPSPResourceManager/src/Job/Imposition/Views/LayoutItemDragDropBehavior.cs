/*
 * Lets the user move layout items on a sheet by dragging them inside a ListBox. A left press
 * records the pointer position and the item's starting offset, then attaches a mouse-move handler.
 * Each move turns the pointer travel into sheet units with a Viewbox-based scale and raises
 * OnItemDropped with the new offset. Release restores the item's opacity and detaches the move
 * handler. SetConfig must supply the Viewbox, and SheetWidth and SheetHeight must give the sheet
 * size, before the scale means anything.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interactivity;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Portability.Helper;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;
using System.Collections.Generic;
namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public class LayoutItemDragDropBehavior : Behavior<ListBox>
    {
        #region Dependency Properties

        /// <summary>
        /// Optional command, run with this behavior as its parameter when a drag starts on a layout
        /// item.
        /// </summary>
        public static readonly DependencyProperty ActivateSheetFaceCommandProperty =
            DependencyProperty.Register(
                "ActivateSheetFaceCommand",
                typeof (ICommand),
                typeof (LayoutItemDragDropBehavior),
                new PropertyMetadata(null)
                );

        public ICommand ActivateSheetFaceCommand
        {
            private get { return (ICommand) GetValue(ActivateSheetFaceCommandProperty); }
            set { SetValue(ActivateSheetFaceCommandProperty, value); }
        }

        /// <summary>
        /// Viewbox that shows the sheet; its rendered size is compared with SheetWidth and
        /// SheetHeight to scale pointer movement.
        /// </summary>
        public Viewbox ViewBoxArea { private get; set; }

        public void SetConfig(Viewbox viewBox)
        {
            this.ViewBoxArea = viewBox;
        }

        #region SheetHeight

        public static readonly DependencyProperty SheetHeightProperty =
            DependencyProperty.Register(
                "SheetHeight",
                typeof (uint),
                typeof (LayoutItemDragDropBehavior),
                new PropertyMetadata(default(uint))
                );

        public uint SheetHeight
        {
            get { return (uint) GetValue(SheetHeightProperty); }
            set { SetValue(SheetHeightProperty, value); }
        }

        #endregion

        #region SheetWidth

        public static readonly DependencyProperty SheetWidthProperty =
            DependencyProperty.Register(
                "SheetWidth",
                typeof (uint),
                typeof (LayoutItemDragDropBehavior),
                new PropertyMetadata(default(uint))
                );

        public uint SheetWidth
        {
            get { return (uint) GetValue(SheetWidthProperty); }
            set { SetValue(SheetWidthProperty, value); }
        }

        #endregion

        /// <summary>
        /// Opacity the item had before the drag. Moves dim the item to 0.8, so this value is put
        /// back on release.
        /// </summary>
        private double DragItemOpacity { get; set; }

        #endregion

        /// <summary>
        /// Picks the smaller of the two sheet-to-screen ratios. A 1000 by 1400 sheet in a 500 by
        /// 1000 Viewbox gives 2 and 1.4, so 1.4 is used. Without a Viewbox the scale is 0, which
        /// leaves items at their start offset.
        /// </summary>
        private double GetScale()
        {
            if (ViewBoxArea == null) return 0;

            var hScale = (double) SheetWidth/ViewBoxArea.ActualWidth;
            var vScale = (double) SheetHeight/ViewBoxArea.ActualHeight;
            return (hScale > vScale) ? vScale : hScale;
        }

        /// <summary>
        /// Offset after a move is the pointer travel times the scale, plus the start offset. With
        /// the start at 100, the pointer at 150, a scale of 1.4 and a start offset of 20, the
        /// result is 90.
        /// </summary>
        private double GetDistance(double startPoint, double movedPoint, double startOffset)
        {
            return (movedPoint - startPoint)*GetScale() + startOffset;
        }

        public delegate void OnItemDroppedHandler(object sender, LayoutItemDroppedEventArgs e);

        /// <summary>
        /// Raised on every mouse move during a drag, not only on release, carrying the dragged
        /// ListBoxItem and its offset in sheet units.
        /// </summary>
        public event OnItemDroppedHandler OnItemDropped;

        private Point DragStartPoint { get; set; }
        private Point ItemStartOffset { get; set; }

        protected override void OnAttached()
        {
            base.OnAttached();
            // Registered with handledEventsToo set to true, so presses and releases reach the
            // behavior even after the ListBox marks them handled.
            AssociatedObject.AddHandler(UIElement.MouseLeftButtonDownEvent,
                new MouseButtonEventHandler(AssociatedObject_MouseLeftButtonDown), true);
            AssociatedObject.AddHandler(UIElement.MouseLeftButtonUpEvent,
                new MouseButtonEventHandler(AssociatedObject_MouseLeftButtonUp), true);

            AssociatedObject.TouchDown += new EventHandler<TouchEventArgs>(AssociatedObject_TouchDown);
            AssociatedObject.TouchUp   += new EventHandler<TouchEventArgs>(AssociatedObject_TouchUp);
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();
            // Removing with new delegate instances works because delegates with the same target
            // and method compare equal.
            AssociatedObject.RemoveHandler(UIElement.MouseLeftButtonDownEvent,
                new MouseButtonEventHandler(AssociatedObject_MouseLeftButtonDown));
            AssociatedObject.RemoveHandler(UIElement.MouseLeftButtonUpEvent,
                new MouseButtonEventHandler(AssociatedObject_MouseLeftButtonUp));

            AssociatedObject.TouchDown -= new EventHandler<TouchEventArgs>(AssociatedObject_TouchDown);
            AssociatedObject.TouchUp   -= new EventHandler<TouchEventArgs>(AssociatedObject_TouchUp);
        }

        private bool _isDragging;
        private ListBoxItem _draggingItem;

        private void AssociatedObject_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Positions are taken relative to the window root, so start and move points share one
            // coordinate space.
            _isDragging = true;
            this.DragStartPoint = e.GetPosition(null);
            _draggingItem = VisualTreeHelper.HitTest<ListBoxItem>(e, AssociatedObject);
            // A press outside an item, or on an item with no content, starts no drag.
            if (_draggingItem == null || _draggingItem.Content == null)
            {
                return;
            }
            DragItemOpacity = _draggingItem.Opacity;

            var item = _draggingItem.Content as ILayoutItem;
            // Items that do not implement ILayoutItem have no offset to move, so the move handler
            // is not attached for them.
            if (item == null)
            {
                return;
            }
            ItemStartOffset = new Point(item.OffsetX, item.OffsetY);

            if (ActivateSheetFaceCommand != null)
            {
                ActivateSheetFaceCommand.Execute(this);
            }

            // The move handler is added for each drag and removed on release, so pointer moves
            // with no button held are not tracked.
            AssociatedObject.MouseMove += AssociatedObject_MouseMove;
        }

        private void AssociatedObject_MouseMove(object sender, MouseEventArgs e)
        {
            if (_isDragging == false)
            {
                return;
            }
            if (_draggingItem == null)
            {
                return;
            }

            // Dims and selects the item while it moves. Both stay until release, and then only the
            // opacity is restored.
            _draggingItem.Opacity = 0.8;
            _draggingItem.IsSelected = true;

            var movedPoint = e.GetPosition(null);
            var x = this.GetDistance(this.DragStartPoint.X, movedPoint.X, this.ItemStartOffset.X);
            var y = this.GetDistance(this.DragStartPoint.Y, movedPoint.Y, this.ItemStartOffset.Y);

            if (this.OnItemDropped != null)
            {
                this.OnItemDropped(AssociatedObject, new LayoutItemDroppedEventArgs() 
                { 
                    Item = _draggingItem,
                    MovedPoint = new Point(x, y),
                });
            }
        }

        private void AssociatedObject_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            _isDragging = false;
            if (_draggingItem != null)
            {
                _draggingItem.Opacity = this.DragItemOpacity;
                _draggingItem = null;
            }

            // Resetting the start offset and detaching the move handler end the drag; later moves
            // do nothing until the next press.
            this.ItemStartOffset = new Point();
            AssociatedObject.MouseMove -= AssociatedObject_MouseMove;
        }

        private void AssociatedObject_TouchDown(object sender, TouchEventArgs e)
        {
            System.Console.WriteLine("Hello, Touch");
        }

        private void AssociatedObject_TouchMove(object sender, TouchEventArgs e)
        {
            System.Console.WriteLine("Now Moving, Touch");
        }

        private void AssociatedObject_TouchUp(object sender, TouchEventArgs e)
        {
            System.Console.WriteLine("Bye, Touch");
        }

        private OnItemDroppedHandler cph;
    }
}
