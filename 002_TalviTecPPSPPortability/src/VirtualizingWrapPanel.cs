using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Telerik.Windows.Controls;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.Portability.Helper;

using System.Windows.Threading;

namespace TalviTec.PPSP.Portability
{
    /// <summary>
    /// ポータビリティ版のVirtualizingWrapPanelクラスです。
    /// </summary>
    public class VirtualizingWrapPanel : Telerik.Windows.Controls.VirtualizingWrapPanel
    {
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public VirtualizingWrapPanel()
        {
            // The hookup is skipped in the designer so that no dispatcher work or ancestor search
            // runs there.
            if (!System.ComponentModel.DesignerProperties.GetIsInDesignMode(this))
            {
                // This is deferred to the dispatcher because the panel is not yet in a visual tree
                // inside its constructor, so FindParent would find no ancestor.
                Dispatcher.BeginInvoke(new Action(() =>
                {
                    InvalidateMeasure();
                    // Only an enclosing ChildWindow is watched. When there is none, no handler is
                    // attached.
                    var ancestor = Helper.VisualTreeHelper.FindParent<ChildWindow>(this);
                    if (ancestor != null) ancestor.SizeChanged += new SizeChangedEventHandler(_root_SizeChanged);
                }));
            }
        }

        private void _root_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Re-applying the current offsets makes the base panel re-evaluate scrolling after the
            // window is resized.
            SetVerticalOffset(VerticalOffset);
            SetHorizontalOffset(HorizontalOffset);
        }

        /// <summary>
        /// ArrangeOverrideの振る舞いを定義します。
        /// </summary>
        /// <param name="finalSize"></param>
        /// <returns></returns>
        protected override Size ArrangeOverride(Size finalSize)
        {
            // Once a measure is valid, items are arranged against the viewport size instead of the
            // size the parent offers.
            if (IsMeasureValid)
            {
                finalSize.Width = this.ViewportWidth;
                finalSize.Height = this.ViewportHeight;
            }
            return base.ArrangeOverride(finalSize);
        }

        /// <summary>
        /// MeasureOverrideの振る舞いを定義します。
        /// </summary>
        /// <param name="availableSize"></param>
        /// <returns></returns>
        protected override Size MeasureOverride(Size availableSize)
        {
            Size size = availableSize;
            // Measure is delegated to the base panel only while the measure is invalid. Otherwise
            // the available size is returned unchanged, and an infinite size stays infinite.
            if (!IsMeasureValid)
            {
                size = base.MeasureOverride(availableSize);
            }
            return size;
        }

        protected override void BringIndexIntoView(int index)
        {
            // This gives the row of the item. For example, index 7 with 3 items per row is row 2.
            int i = index / this.HorizontalItemCount;
            // While Down is held, the row is placed at the bottom edge of the viewport rather than
            // the top, so stepping downward reveals one row at a time.
            if (Keyboard.IsKeyDown(Key.Down))
            {
                base.SetVerticalOffset(i * this.ItemHeight - (this.ActualHeight - this.ItemHeight));
            }
            else
            {
                base.SetVerticalOffset(i * this.ItemHeight);
            }

            base.BringIndexIntoView(index);
        }

        public int HorizontalItemCount
        {
            get
            {
                // When the viewport is narrower than one item, at least one column is still
                // reported. This also keeps the row division above from dividing by zero.
                if (this.ViewportWidth >= this.ItemWidth)
                {
                    // The result is truncated. For example, 350 / 100 gives 3 columns.
                    return (int)(this.ViewportWidth / this.ItemWidth);
                }
                else
                {
                    return 1;
                }
            }
        }
        public int VerticalItemCount
        {
            get
            {
                // When the viewport is shorter than one item, at least one row is reported.
                if (this.ViewportHeight >= this.ItemHeight)
                {
                    return (int)(this.ViewportHeight / this.ItemHeight);
                }
                else
                {
                    return 1;
                }
            }
        }
    }
}
