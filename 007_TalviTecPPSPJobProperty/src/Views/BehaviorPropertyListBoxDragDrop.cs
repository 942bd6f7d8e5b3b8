using System;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interactivity;
using System.Windows.Media;
using System.Windows.Shapes;

using TalviTec.PPSP.JobProperty.MySettings.Models;
using TalviTec.PPSP.Portability.Helper;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// ListBoxアイテムのドラッグドロップの実現
    /// </summary>
    public class BehaviorPropertyListBoxDragDrop : System.Windows.Interactivity.Behavior<System.Windows.Controls.ListBox> 
    {
        private System.Windows.Point listBoxTopPoint = new System.Windows.Point( 0, 0 );
        private System.Windows.Point listBoxBottomPoint = new System.Windows.Point( 0, 0 );

        /// <summary>
        /// { Grid that holds the displayed item of the drag image }
        /// </summary>
        private System.Windows.Controls.Grid itemGrid;

        /// <summary>
        /// { Area in which the drag image and the insert line are displayed }
        /// </summary>
        public System.Windows.Controls.Grid Boundary { private get; set; }

        /// <summary>
        ///  the drop event  
        /// </summary>
        private ItemDroppedEventHandler onItemDropped;

        /// <summary>
        /// { Event Description of dropped }
        /// </summary>
        public event ItemDroppedEventHandler OnItemDropped
        {
            add
            {
                onItemDropped += value;
            }

            remove
            {
                onItemDropped -= value;
            }
        }

        #region property

        /// <summary>
        /// { Selected item storage }
        /// </summary>
        private System.Windows.Controls.ListBoxItem SelectedItem
        {
            get;
            set;
        }

        /// <summary>
        /// { DragImage storage }
        /// </summary>
        private System.Windows.Controls.Grid DragImage
        {
            get;
            set;
        }

        /// <summary>
        /// { Mouse left button-pressed flag }
        /// </summary>
        private bool MouseLeftButtonPressed
        {
            get;
            set;
        }

        /// <summary>
        /// { Mouse move started flag }
        /// </summary>
        private bool MouseMoving
        {
            get;
            set;
        }

        /// <summary>
        /// { Left mouse button down coordinates storage }
        /// </summary>
        private System.Windows.Point DragStartPoint
        {
            get;
            set;
        }

        /// <summary>
        /// { Insert line Polygon Store }
        /// </summary>
        private System.Windows.Shapes.Polygon InsertLinePolygon
        {
            get;
            set;
        }

        /// <summary>
        /// { Insert positions, the previous flag }
        /// </summary>
        private bool DropPrevious
        {
            get;
            set;
        }
        #endregion property

        /// <summary>
        /// Attached execution of the process.
        /// <remarks>
        /// Associating this process only runs once. 
        /// </remarks>
        /// </summary>
        protected override void OnAttached()
        {
            // The Touch pointing device gets no mouse drag handlers, so on that device the
            // list can only be reordered through commands such as DownListCommand.
            base.OnAttached();

            // Touchの場合は、マウスイベントにはイベント処理を
            // 追加しないように変更を行う
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                return;
            }

            // Registration waits for Loaded, and handledEventsToo is true so the behavior still
            // sees clicks that ListBox and ListBoxItem have already marked handled for selection.
            this.AssociatedObject.Loaded += (s, e) =>
            {
                if (this.AssociatedObject == null)
                {
                    return;
                }

                this.AssociatedObject.RemoveHandler(UIElement.MouseLeftButtonDownEvent, new MouseButtonEventHandler(this.AssociatedObject_MouseLeftButtonDown));
                this.AssociatedObject.RemoveHandler(UIElement.MouseLeftButtonUpEvent, new MouseButtonEventHandler(this.AssociatedObject_MouseLeftButtonUp));

                // Add an event handler on this RoutedEvent always accept completed
                this.AssociatedObject.AddHandler(UIElement.MouseLeftButtonDownEvent, new MouseButtonEventHandler(this.AssociatedObject_MouseLeftButtonDown), true);

                // Add an event handler on this RoutedEvent always accept completed
                this.AssociatedObject.AddHandler(UIElement.MouseLeftButtonUpEvent, new MouseButtonEventHandler(this.AssociatedObject_MouseLeftButtonUp), true);
            };

            // SizeChanged caches the list box edges in Boundary coordinates, so the auto-scroll
            // test in DragImage_MouseMove stays right after a resize without a transform on every
            // move.
            this.AssociatedObject.SizeChanged += this.AssociatedObject_SizeChanged;
        }

        /// <summary>
        /// Detached execution of the process.
        /// 
        /// <remarks>
        /// Associating this process only runs once. 
        /// </remarks>
        /// </summary>
        protected override void OnDetaching()
        {
            base.OnDetaching();

            // Touchの場合は、マウスイベントにはイベント処理を
            // 追加しないように変更を行う
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                return;
            }

            // RemoveHandler matches on the method, so a new delegate to the same method removes
            // the one added in OnAttached.
            this.AssociatedObject.RemoveHandler(UIElement.MouseLeftButtonDownEvent, new MouseButtonEventHandler(this.AssociatedObject_MouseLeftButtonDown));
            this.AssociatedObject.RemoveHandler(UIElement.MouseLeftButtonUpEvent, new MouseButtonEventHandler(this.AssociatedObject_MouseLeftButtonUp));
            this.AssociatedObject.SizeChanged -= this.AssociatedObject_SizeChanged;
        }

        #region event handler
        /// <summary>
        ///The size of the list box is changed every time the event of the position of the edge of the list box.
        /// </summary>
        private void AssociatedObject_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Boundary must already be set and share a visual tree with the list box, or
            // TransformToVisual throws.
            GeneralTransform trans = this.AssociatedObject.TransformToVisual(Boundary);
            this.listBoxTopPoint = trans.Transform(new Point(0, 0));
            this.listBoxBottomPoint = trans.Transform(new Point(0, this.AssociatedObject.ActualHeight));
        }

        /// <summary>
        /// The left mouse button down event handler handles the release of the left mouse button. 
        /// </summary>
        /// <remarks>
        /// <para>
        /// Event occurs, which is located on the ListBoxItem left click on the left mouse button, it pressed down. 
        /// <para>
        /// Processing of OS, to the event handler Attach, we handle completed. 
        /// </para> </para>
        /// </remarks>
        private void AssociatedObject_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // A press on the scroll bar, including its thumb, must go to scrolling and must not
            // start an item drag.
            var thumbOfScrollBar = TalviTec.PPSP.Portability.Helper.VisualTreeHelper.HitTest<System.Windows.Controls.Primitives.ScrollBar>(e, this.AssociatedObject);

            // ListBox.ScrollBarのThumbをドラッグ中は以下の処理は実行しない
            if (thumbOfScrollBar != null)
            {
                return;
            }

            this.SelectedItem = TalviTec.PPSP.Portability.Helper.VisualTreeHelper.HitTest<System.Windows.Controls.ListBoxItem>(e, this.AssociatedObject);

            // If no ListBoxItem was hit, or on a double click, the drag is cancelled
            if ((this.SelectedItem == null) || (e.ClickCount > 1))
            {
                // DragImage Release, MouseMove Event handler release
                this.RemoveDragImageHandler();
                this.AssociatedObject.MouseMove -= this.AssociatedObject_MouseMove;

                // Insertion positions display Remove
                this.RemoveDragImageAndInsertLine();

                if (this.SelectedItem == null)
                {
                    // Drag Status setting
                    this.ReleaseDrag();
                    return;
                }

                // When carrying out a double click, to stop the drag process
                if (e.ClickCount > 1)
                {
                    // Validity mouse left click flag
                    this.MouseLeftButtonPressed = false;

                    // Valid / invalid flag mouse move
                    this.MouseMoving = false;

                    // DragImage is used to release
                    this.DragImage = null;
                }

                return;
            }

            // Marking the press handled keeps the default selection handling from reacting to the
            // drag gesture.
            if (this.SelectedItem != null)
            {
                // We handled caused by the processing of OS preventing
                e.Handled = true;

                // Left mouse button up event
                MouseButtonEventHandler mouseleftbuttonupNotListBox = null;
                // This one-shot handler resets the drag state when the button is released before a
                // drag image exists, then unsubscribes itself so handlers do not pile up across
                // presses.
                mouseleftbuttonupNotListBox = (_s, _e) =>
                {
                    // Drag Status setting
                    this.ReleaseDrag();

                    // Release the event handler at the time of previevMouseUp
                    this.AssociatedObject.PreviewMouseUp -= mouseleftbuttonupNotListBox;
                };

                // If the left mouse button outside the ListBoxItem, and, when the mouse button was released set for mouse up to remove this process 
                this.AssociatedObject.PreviewMouseUp += mouseleftbuttonupNotListBox;
            }

            // Mouse left button valid flag
            this.MouseLeftButtonPressed = true;

            // Setting Coordinates to left mouse button press
            this.DragStartPoint = e.GetPosition(this.AssociatedObject);

            // Start watching the mouse movement
            this.AssociatedObject.MouseMove += this.AssociatedObject_MouseMove;
        }

        /// <summary>
        /// Mouse move event handler. 
        /// </summary>
        /// <remarks>
        /// Event occurs, whether it has moved the mouse while pressing the left mouse button in ListBoxItem.
        /// </remarks>
        private void AssociatedObject_MouseMove(object sender, MouseEventArgs e)
        {
            // If the mouse position is the same as the mouse down
            if (!this.CanMove(e))
            {
                return;
            }

            ListBox listBox = TalviTec.PPSP.Portability.Helper.VisualTreeHelper.HitTest<System.Windows.Controls.ListBox>(e, this.AssociatedObject);

            // If the mouse position is not within the ListBox bail out. 
            if (listBox == null)
            {
                return;
            }

            // DragImage if they do not have 
            if (this.DragImage == null)
            {
                // Relative cursor position
                Point pos = e.GetPosition(this.AssociatedObject);

                // Create DragImage
                this.DragImage = this.CreateDragImage();
                this.DragImage.Margin = new Thickness(0, 0, 0, 0);

                // Cursor position setting
                this.DragImage.RenderTransform = new System.Windows.Media.TranslateTransform();
                (this.DragImage.RenderTransform as System.Windows.Media.TranslateTransform).Y = pos.Y;
                (this.DragImage.RenderTransform as System.Windows.Media.TranslateTransform).X = pos.X;

                // External source drop display Exclusion area Add
                this.Boundary.Children.Add(this.DragImage);
            }

            // Mouse moving Flag Enable
            this.MouseMoving = true;

            // Mouse cursor on drag image in recording
            this.DragImage.CaptureMouse();

            this.DragImage.MouseMove += this.DragImage_MouseMove;

            this.DragImage.MouseLeftButtonUp += this.DragImage_MouseLeftButtonUp;
        }

        /// <summary>
        /// The left mouse button up event handler handles Release of the left mouse button. 
        /// </summary>
        /// <remarks>
        /// It detected that occurs event mouse button up, was released.
        /// </remarks>
        private void AssociatedObject_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Verify mouse left click Flag is enabled
            this.MouseLeftButtonPressed = false;

            // Verify mouse moving Flag is enabled
            this.MouseMoving = false;

            // The drag during the release of the left mouse button, if stop moving with the mouse handling the mouse move event
            this.AssociatedObject.MouseMove -= this.AssociatedObject_MouseMove;
        }

        /// <summary>
        /// The mouse movement event handler handles the execution of the processing of drag images move.
        /// </summary>
        private void DragImage_MouseMove(object sender, MouseEventArgs e)
        {
            // Relative cursor position
            Point pos = e.GetPosition(this.Boundary);

            // The ghost is shown only after a squared distance of at least 100, a 10-pixel move;
            // for example dx 6 and dy 8 gives 36 + 64 = 100, which reveals it.
            if ((this.DragImage != null) && (this.itemGrid.Visibility != Visibility.Visible))
            {
                Point listPos = e.GetPosition(this.AssociatedObject);
                var x = listPos.X - this.DragStartPoint.X;
                var y = listPos.Y - this.DragStartPoint.Y;
                var leng = (x * x) + (y * y);
                if (leng >= 100)
                {
                    this.itemGrid.Visibility = Visibility.Visible;
                }
            }

            // Drag images Move
            (sender as UIElement).SetValue(Canvas.LeftProperty, pos.X);
            (sender as UIElement).SetValue(Canvas.TopProperty, pos.Y);

            // Refresh the drag image position.
            if ((this.DragImage != null) && (this.DragImage.RenderTransform is System.Windows.Media.TranslateTransform))
            {
                (this.DragImage.RenderTransform as System.Windows.Media.TranslateTransform).Y = pos.Y;
                (this.DragImage.RenderTransform as System.Windows.Media.TranslateTransform).X = pos.X;
            }

            // External source drop display Clear
            if (this.Boundary.Children.Contains(this.InsertLinePolygon))
            {
                // External source drop display Exclusion area Remove
                this.Boundary.Children.Remove(this.InsertLinePolygon);
                this.InsertLinePolygon = null;
            }

            // If the mouse pointer is not over the ListBox, stop here
            if (TalviTec.PPSP.Portability.Helper.VisualTreeHelper.HitTest<ListBox>(e, this.AssociatedObject) == null)
            {
                // Outside the list box the old line has already been removed, so releasing there
                // leaves no line and the drop is refused.
                return;
            }

            // ListBoxItem under the mouse pointer
            ListBoxItem listBoxItem = TalviTec.PPSP.Portability.Helper.VisualTreeHelper.HitTest<System.Windows.Controls.ListBoxItem>(e, this.AssociatedObject);

            // Only when the mouse pointer is over a ListBoxItem
            if (listBoxItem != null)
            {
                #region Scroll

                // If it exceeds the lower limit of the drag position is ListBoxItem
                bool flg = false;

                // Adjust the direction of the scroll and scrolls drag position is bumped up against the upper and lower limits
                ScrollAmount scroll = ScrollAmount.NoAmount;

                // Scroll if drag position is the lower part of the top edge of the list box
                if (pos.Y < this.listBoxTopPoint.Y + (this.DragImage.ActualHeight / 2))
                {
                    flg = true;
                    scroll = ScrollAmount.SmallDecrement;
                }

                // Scroll if drag position is the upper part of the bottom edge of the list box
                if (pos.Y > this.listBoxBottomPoint.Y - (this.DragImage.ActualHeight / 2))
                {
                    flg = true;
                    scroll = ScrollAmount.SmallIncrement;
                }

                // Scroll the list box if needed
                if (flg)
                {
                    // Scrolling goes through the UI Automation scroll pattern, so nothing needs to
                    // find the ListBox's inner ScrollViewer.
                    AutomationPeer peer = UIElementAutomationPeer.CreatePeerForElement(this.AssociatedObject);
                    IScrollProvider provider = (IScrollProvider)peer.GetPattern(PatternInterface.Scroll);
                    if (provider != null && provider.VerticallyScrollable)
                    {
                        provider.Scroll(ScrollAmount.NoAmount, scroll);
                    }
                }
                #endregion

                // Determine the render location ListBoxItem
                GeneralTransform trans = listBoxItem.TransformToVisual(this.Boundary);
                Point upperPoint = trans.Transform(new Point(0, 0));
                Point renderPoint;

                // If the mouse pointer is up ListboxItem, and setting the render position to ListBoxItem the upper left, Mainly
                if (pos.Y <= upperPoint.Y + (listBoxItem.ActualHeight / 2))
                {
                    this.DropPrevious = true;
                    renderPoint = new Point(0, upperPoint.Y);
                }
                else // If the mouse pointer is in the lower area of ​​the ListBoxItem, and setting the render position to ListBoxItem the lower left
                {
                    this.DropPrevious = false;
                    renderPoint = new Point(0, upperPoint.Y + listBoxItem.ActualHeight);
                }

                // Create an external source drop display Polygon
                this.InsertLinePolygon = this.CreateLineOfInsertPosition(renderPoint, this.AssociatedObject.ActualWidth);

                // External source drop display Exclusion area Add
                this.Boundary.Children.Add(this.InsertLinePolygon);

                // Coordinates for rendering position relative to the Boundary
                GeneralTransform trans2 = this.InsertLinePolygon.TransformToVisual(this.Boundary);
                Point renderPoint2 = trans2.Transform(new Point(0, 0));
                // The polygon's points are already in Boundary coordinates, so this margin adds
                // the offset the new child reports from Boundary's origin.
                this.InsertLinePolygon.Margin = new Thickness(renderPoint2.X, renderPoint2.Y, 0, 0);
            }
        }

        /// <summary>
        /// On the drag image mouse button up event handler handles from drag images of the mouse button was released. 
        /// 
        /// <remarks>
        /// Event occurs, to detect the removal of the left mouse button over the drag image.
        /// </remarks>
        /// </summary>
        private void DragImage_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // DragImage MouseMove event handler
            this.RemoveDragImageHandler();
            this.AssociatedObject.MouseMove -= this.AssociatedObject_MouseMove;

            // DragImage and external source drop display to exclude If you are not if you want, handling down
            if (!this.RemoveDragImageAndInsertLine())
            {
                this.MouseLeftButtonPressed = false;
                this.MouseMoving = false;
                this.DragImage = null;
                return;
            }

            // External sources of drop: Can not drop if you do not show
            if (!this.CanDrop(e))
            {
                // Validity mouse left click Flag
                this.MouseLeftButtonPressed = false;

                // Valid / invalid flag mouse move
                this.MouseMoving = false;

                // DragImage is used to release
                this.DragImage = null;
                return;
            }

            // Drag Status setting
            this.ReleaseDrag();

            // ListBoxItem determined the drop begins
            ListBoxItem to = TalviTec.PPSP.Portability.Helper.VisualTreeHelper.HitTest<System.Windows.Controls.ListBoxItem>(e, this.AssociatedObject);

            // The drop destination index specified if the playback of the contents item
            int toIndex = this.AssociatedObject.Items.Count - 1;
            if (to != null )
            {
                toIndex = this.AssociatedObject.ItemContainerGenerator.IndexFromContainer(to);
            }

            // If dropped at the same position, and not the case of a
            if (toIndex == this.AssociatedObject.SelectedIndex)
            {
                return;
            }

            // Conditional branch on the position of the drop
            if (this.DropPrevious && this.AssociatedObject.SelectedIndex < toIndex)
            {
                toIndex--;
            }

            if (!this.DropPrevious && this.AssociatedObject.SelectedIndex > toIndex)
            {
                toIndex++;
            }

            // If dropped at the same position, and not the case of a
            if (toIndex == this.AssociatedObject.SelectedIndex)
            {
                return;
            }

            // Event Handler
            if (this.onItemDropped != null)
            {
                this.onItemDropped(this, new ItemDroppedEventArgs() { From = this.AssociatedObject.SelectedIndex, To = toIndex });

                // Selection Release
                this.AssociatedObject.SelectedIndex = -1;
            }
        }
        #endregion event handler

        #region private method
        /// <summary>
        /// Mouse move determines whether processing is valid.
        /// </summary>
        /// <remarks>
        /// Mouse moves are determined whether it is valid.
        /// Mouse left button state, MouseMove whether you want to process, the same press position and the MouseDown position and 
        /// It is determined by whether you are moving the mouse. 
        /// </remarks>
        private bool CanMove(MouseEventArgs e)
        {
            // It is determined whether the movement is possible
            bool isMovable = this.MouseLeftButtonPressed && !this.MouseMoving && (this.SelectedItem != null);

            // The mouse position is MouseDown position is determined whether the same 
            bool isMoved = true;
            if (!this.MouseMoving)
            {
                Point downPoint = this.DragStartPoint;
                Point movePoint = e.GetPosition(this.AssociatedObject);
                if ((downPoint.X == movePoint.X) && (downPoint.Y == movePoint.Y))
                {
                    isMoved = false;
                }
            }

            return isMovable && isMoved;
        }

        /// <summary>
        /// Drog determines whether processing is valid.
        /// </summary>
        /// <remarks>
        /// Dragged processing, it is determined whether it is valid.
        /// It is determined based, selected position, and whether the drop position. 
        /// </remarks>
        private bool CanDrop(MouseButtonEventArgs e)
        {
            // No item selected: return false
            if (this.SelectedItem == null)
            {
                return false;
            }

            // There is no processing of drop the mouse position within the ListBox so if the drop
            ListBox listBox = TalviTec.PPSP.Portability.Helper.VisualTreeHelper.HitTest<System.Windows.Controls.ListBox>(e, this.AssociatedObject);
            if (listBox == null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// { drag-and-drop  release drag }
        /// </summary>
        private void ReleaseDrag()
        {
            // Mouse left click Flag
            this.MouseLeftButtonPressed = false;

            // Valid / invalid flag mouse move
            this.MouseMoving = false;

            // DragImage release
            this.DragImage = null;
        }

        /// <summary>
        /// { Display DragImage and part where I to remove if the }
        /// </summary>
        /// <remarks>
        /// { If there is a part where I draw the image DragImage release and to remove item }
        /// </remarks>
        /// <returns>
        /// { Processing Description of Results }
        /// </returns>
        private bool RemoveDragImageAndInsertLine()
        {
            // Returns true only when an insertion line was removed; the drag image is removed
            // either way.
            bool isNoWorkResult = true;

            // DragImage in the external source Drop display Exclusion area If you want to discard
            if (this.DragImage != null)
            {
                // External source drop display Exclusion area Remove
                this.Boundary.Children.Remove(this.DragImage);
                this.DragImage = null;
            }

            // External source drop display Display Clear when the
            if (this.Boundary.Children.Contains(this.InsertLinePolygon))
            {
                // External source drop display Exclusion area Remove
                this.Boundary.Children.Remove(this.InsertLinePolygon);
                this.InsertLinePolygon = null;
            }
            else
            {
                isNoWorkResult = false;
            }

            return isNoWorkResult;
        }

        /// <summary>
        /// DragImage  release of event handler
        /// </summary>
        private void RemoveDragImageHandler()
        {
            if (this.DragImage != null)
            {
                this.DragImage.MouseLeftButtonUp -= this.DragImage_MouseLeftButtonUp;
                // Capture is released here so the mouse goes back to normal hit testing once the
                // drag image is gone.
                this.DragImage.ReleaseMouseCapture();
                this.DragImage.MouseMove -= this.DragImage_MouseMove;
            }
        }

        /// <summary>
        /// { DragImage Creation of }
        /// </summary>
        private System.Windows.Controls.Grid CreateDragImage()
        {
            // StackPanel is the container of the DragImage Grid
            var stackPanel = new System.Windows.Controls.StackPanel()
            {
                HorizontalAlignment = System.Windows.HorizontalAlignment.Left,
            };

            // itemGrid is kept in a field so DragImage_MouseMove can show it after the 10-pixel
            // threshold; it matches the selected item's size so the ghost looks the same.
            this.itemGrid = new System.Windows.Controls.Grid()
            {
                HorizontalAlignment = System.Windows.HorizontalAlignment.Left,
                VerticalAlignment = System.Windows.VerticalAlignment.Center,
                Height = this.SelectedItem.ActualHeight,
                Width = this.SelectedItem.ActualWidth,
                Opacity = 0.7,
                Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 186, 221, 233)),
                Margin = new Thickness(1),
                Visibility = Visibility.Collapsed,
            };

            // Display the title of the selected ListBoxItem in the DragImage
            var item = this.SelectedItem.Content as PropertyListItem;
            // Content that is not a PropertyListItem leaves the ghost with an empty title.
            string displayName = string.Empty;
            if (item != null)
            {
                displayName = item.Title;
            }

            this.itemGrid.Children.Add(new TextBlock()
            {
                Text = displayName,
                Width = this.SelectedItem.ActualWidth,
                VerticalAlignment = System.Windows.VerticalAlignment.Center,
                TextAlignment = TextAlignment.Center,
            });

            // Border line of Grid
            var border = new System.Windows.Controls.Border()
            {
                Margin = new Thickness(0, 0, 0, 0),
                BorderBrush = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Black),
                BorderThickness = new Thickness(1),
                Child = this.itemGrid,
            };
            stackPanel.Children.Add(border);

            // Grid to be placed in Boundary
            var grid = new System.Windows.Controls.Grid()
            {
                HorizontalAlignment = System.Windows.HorizontalAlignment.Left,
                Width = this.SelectedItem.ActualWidth,
            };
            grid.Children.Add(stackPanel);

            return grid;
        }

        /// <summary>
        /// { Polygon to create an external source drop display }
        /// </summary>
        private System.Windows.Shapes.Polygon CreateLineOfInsertPosition(Point renderPoint, double width)
        {
            var polygon = new System.Windows.Shapes.Polygon()
            {
                Points = {   renderPoint,
                                    new Point(renderPoint.X + 2, renderPoint.Y + 2), 
                                    new Point(renderPoint.X + width - 2, renderPoint.Y+ 2), 
                                    new Point(renderPoint.X + width, renderPoint.Y), 
                                    new Point(renderPoint.X + width, renderPoint.Y + 5), 
                                    new Point(renderPoint.X + width - 2, renderPoint.Y + 3), 
                                    new Point(renderPoint.X + 2, renderPoint.Y+ 3), 
                                    new Point(renderPoint.X, renderPoint.Y + 5)},
                Stroke = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 0, 0, 0)),
                Fill = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 0, 0, 0)),
            };
            return polygon;
        }
        #endregion private method

        /// <summary>
        /// { drop event handler to define the Delegate }
        /// </summary>
        public delegate void ItemDroppedEventHandler(object sender, ItemDroppedEventArgs e);
    }
}
