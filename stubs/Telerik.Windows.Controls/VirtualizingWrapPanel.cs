// Stand-in for Telerik UI for WPF: a virtualizing panel that lays its items out in rows of equal
// cells (ItemWidth x ItemHeight, else the size of the first item), wrapping at the viewport width,
// realizes only the rows in view, and scrolls through IScrollInfo.
using System;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// Measures the first item once, at unbounded size, and keeps that as the cell size until the
    /// items are reset; each measure then derives the viewport, extent and row count from it. From
    /// the vertical offset, measure generates the containers of the rows in view and removes all
    /// others, and arrange places each container by its item index. A scroll moves a render
    /// transform over the panel, and only a vertical scroll measures again, so new rows are
    /// realized.
    /// </summary>
    public class VirtualizingWrapPanel : VirtualizingPanel, IScrollInfo
    {
        public static readonly DependencyProperty ItemWidthProperty =
            DependencyProperty.Register("ItemWidth", typeof(double), typeof(VirtualizingWrapPanel),
                new FrameworkPropertyMetadata(double.NaN, FrameworkPropertyMetadataOptions.AffectsMeasure));

        public static readonly DependencyProperty ItemHeightProperty =
            DependencyProperty.Register("ItemHeight", typeof(double), typeof(VirtualizingWrapPanel),
                new FrameworkPropertyMetadata(double.NaN, FrameworkPropertyMetadataOptions.AffectsMeasure));

        private Size _childSize = Size.Empty;
        private Size _extent = new Size(0, 0);
        private Size _viewport = new Size(0, 0);
        private Point _offset;
        private readonly TranslateTransform _transform = new TranslateTransform();

        public VirtualizingWrapPanel()
        {
            RenderTransform = _transform;
        }

        /// <summary>
        /// The cell width: the set value, else the width of the first item.
        /// </summary>
        public double ItemWidth
        {
            get { double w = (double)GetValue(ItemWidthProperty); return double.IsNaN(w) ? (_childSize.IsEmpty ? 1 : _childSize.Width) : w; }
            set { SetValue(ItemWidthProperty, value); }
        }

        /// <summary>
        /// The cell height: the set value, else the height of the first item.
        /// </summary>
        public double ItemHeight
        {
            get { double h = (double)GetValue(ItemHeightProperty); return double.IsNaN(h) ? (_childSize.IsEmpty ? 1 : _childSize.Height) : h; }
            set { SetValue(ItemHeightProperty, value); }
        }

        private int ItemCount
        {
            get
            {
                ItemsControl owner = ItemsControl.GetItemsOwner(this);
                return owner == null ? 0 : owner.Items.Count;
            }
        }

        private int ItemsPerRow(double width)
        {
            return Math.Max(1, (int)(width / ItemWidth));
        }

        protected override Size MeasureOverride(Size availableSize)
        {
            int count = ItemCount;
            UIElementCollection children = InternalChildren;
            IItemContainerGenerator generator = ItemContainerGenerator;
            if (count > 0 && _childSize.IsEmpty)
            {
                Realize(generator, 0, 0);
                UIElement first = InternalChildren[generator.GeneratorPositionFromIndex(0).Index];
                first.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
                _childSize = new Size(Math.Max(1, first.DesiredSize.Width), Math.Max(1, first.DesiredSize.Height));
            }

            double width = double.IsInfinity(availableSize.Width) ? ItemWidth * Math.Max(1, count) : availableSize.Width;
            int perRow = ItemsPerRow(width);
            int rows = (count + perRow - 1) / perRow;
            double height = double.IsInfinity(availableSize.Height) ? rows * ItemHeight : availableSize.Height;
            UpdateScrollInfo(new Size(width, height), new Size(perRow * ItemWidth, rows * ItemHeight));

            int firstIndex = Math.Min(count, (int)(_offset.Y / ItemHeight) * perRow);
            int lastIndex = Math.Min(count - 1, (int)Math.Ceiling((_offset.Y + height) / ItemHeight) * perRow - 1);
            if (count > 0)
            {
                Realize(generator, firstIndex, lastIndex);
            }
            foreach (UIElement child in InternalChildren)
            {
                child.Measure(new Size(ItemWidth, ItemHeight));
            }
            Cleanup(generator, firstIndex, lastIndex);
            return new Size(width, height);
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            IItemContainerGenerator generator = ItemContainerGenerator;
            int perRow = ItemsPerRow(_viewport.Width);
            for (int i = 0; i < InternalChildren.Count; i++)
            {
                int index = generator.IndexFromGeneratorPosition(new GeneratorPosition(i, 0));
                InternalChildren[i].Arrange(new Rect((index % perRow) * ItemWidth, (index / perRow) * ItemHeight, ItemWidth, ItemHeight));
            }
            return finalSize;
        }

        // Generates the containers of items first..last that are not yet children.
        private void Realize(IItemContainerGenerator generator, int first, int last)
        {
            GeneratorPosition start = generator.GeneratorPositionFromIndex(first);
            int childIndex = start.Offset == 0 ? start.Index : start.Index + 1;
            using (generator.StartAt(start, GeneratorDirection.Forward, true))
            {
                for (int i = first; i <= last; i++, childIndex++)
                {
                    bool isNew;
                    var child = (UIElement)generator.GenerateNext(out isNew);
                    if (isNew)
                    {
                        if (childIndex >= InternalChildren.Count) AddInternalChild(child);
                        else InsertInternalChild(childIndex, child);
                        generator.PrepareItemContainer(child);
                    }
                }
            }
        }

        // Removes the containers of the items outside first..last.
        private void Cleanup(IItemContainerGenerator generator, int first, int last)
        {
            for (int i = InternalChildren.Count - 1; i >= 0; i--)
            {
                var position = new GeneratorPosition(i, 0);
                int index = generator.IndexFromGeneratorPosition(position);
                if (index < first || index > last)
                {
                    generator.Remove(position, 1);
                    RemoveInternalChildRange(i, 1);
                }
            }
        }

        protected override void OnItemsChanged(object sender, ItemsChangedEventArgs args)
        {
            switch (args.Action)
            {
                case NotifyCollectionChangedAction.Remove:
                case NotifyCollectionChangedAction.Replace:
                case NotifyCollectionChangedAction.Move:
                    RemoveInternalChildRange(args.Position.Index, args.ItemUICount);
                    break;
                case NotifyCollectionChangedAction.Reset:
                    _childSize = Size.Empty;
                    break;
            }
            base.OnItemsChanged(sender, args);
        }

        /// <summary>
        /// Scrolls the row of the item into view.
        /// </summary>
        protected override void BringIndexIntoView(int index)
        {
            double top = (index / ItemsPerRow(_viewport.Width)) * ItemHeight;
            if (top < _offset.Y)
            {
                SetVerticalOffset(top);
            }
            else if (top + ItemHeight > _offset.Y + _viewport.Height)
            {
                SetVerticalOffset(top + ItemHeight - _viewport.Height);
            }
        }

        private void UpdateScrollInfo(Size viewport, Size extent)
        {
            if (viewport != _viewport || extent != _extent)
            {
                _viewport = viewport;
                _extent = extent;
                if (ScrollOwner != null) ScrollOwner.InvalidateScrollInfo();
            }
        }

        #region IScrollInfo

        public ScrollViewer ScrollOwner { get; set; }

        public bool CanHorizontallyScroll { get; set; }

        public bool CanVerticallyScroll { get; set; }

        public double ExtentWidth { get { return _extent.Width; } }

        public double ExtentHeight { get { return _extent.Height; } }

        public double ViewportWidth { get { return _viewport.Width; } }

        public double ViewportHeight { get { return _viewport.Height; } }

        public double HorizontalOffset { get { return _offset.X; } }

        public double VerticalOffset { get { return _offset.Y; } }

        public void SetHorizontalOffset(double offset)
        {
            offset = Math.Max(0, Math.Min(offset, _extent.Width - _viewport.Width));
            _offset.X = offset;
            _transform.X = -offset;
            if (ScrollOwner != null) ScrollOwner.InvalidateScrollInfo();
        }

        public void SetVerticalOffset(double offset)
        {
            offset = Math.Max(0, Math.Min(offset, _extent.Height - _viewport.Height));
            _offset.Y = offset;
            _transform.Y = -offset;
            if (ScrollOwner != null) ScrollOwner.InvalidateScrollInfo();
            InvalidateMeasure();
        }

        public void LineUp() { SetVerticalOffset(VerticalOffset - ItemHeight); }

        public void LineDown() { SetVerticalOffset(VerticalOffset + ItemHeight); }

        public void LineLeft() { SetHorizontalOffset(HorizontalOffset - ItemWidth); }

        public void LineRight() { SetHorizontalOffset(HorizontalOffset + ItemWidth); }

        public void PageUp() { SetVerticalOffset(VerticalOffset - _viewport.Height); }

        public void PageDown() { SetVerticalOffset(VerticalOffset + _viewport.Height); }

        public void PageLeft() { SetHorizontalOffset(HorizontalOffset - _viewport.Width); }

        public void PageRight() { SetHorizontalOffset(HorizontalOffset + _viewport.Width); }

        public void MouseWheelUp() { SetVerticalOffset(VerticalOffset - ItemHeight); }

        public void MouseWheelDown() { SetVerticalOffset(VerticalOffset + ItemHeight); }

        public void MouseWheelLeft() { SetHorizontalOffset(HorizontalOffset - ItemWidth); }

        public void MouseWheelRight() { SetHorizontalOffset(HorizontalOffset + ItemWidth); }

        public Rect MakeVisible(Visual visual, Rect rectangle)
        {
            for (int i = 0; i < InternalChildren.Count; i++)
            {
                if (InternalChildren[i] == visual)
                {
                    BringIndexIntoView(ItemContainerGenerator.IndexFromGeneratorPosition(new GeneratorPosition(i, 0)));
                    break;
                }
            }
            return rectangle;
        }

        #endregion
    }
}
