/*
 * Adapts Telerik's virtualizing wrap panel. After construction it forces a fresh measure and, when
 * hosted in a ChildWindow, reapplies its scroll offsets whenever that window is resized. Arrange
 * is clamped to the viewport once measuring is valid, and a measure pass that finds the layout
 * already valid returns the offered size without measuring again.
 */
using System;
using Telerik.Windows.Controls;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using TalviTec.PPSP.Portability.Controls;

namespace TalviTec.PPSP.Portability
{
    /// <summary>
    /// This class implements simple VirtualizingPanel with Wrap orientation
    /// Should be used with ListBox.ItemTemplate so children can specify size
    /// </summary>
    public class VirtualizingWrapPanel : Telerik.Windows.Controls.VirtualizingWrapPanel
    {
        public VirtualizingWrapPanel()
            : base()
        {
            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                // Deferred through the dispatcher so the panel is in the visual tree by then;
                // inside the constructor it has no parents, so FindParent could not reach the
                // window.
                Dispatcher.BeginInvoke(new Action(() =>
                {
                    InvalidateMeasure();

                    ChildWindow root = Helper.VisualTreeHelper.FindParent<ChildWindow>(this);
                    if (root != null)
                    {
                        root.SizeChanged += _root_SizeChanged;
                    }
                }));
            }
        }

        /// <summary>
        /// Setting each offset to its current value makes the base panel apply it again after the
        /// window's size has changed.
        /// </summary>
        void _root_SizeChanged(object sender, System.Windows.SizeChangedEventArgs e)
        {
            SetVerticalOffset(VerticalOffset);
            SetHorizontalOffset(HorizontalOffset);
        }

        /// <summary>
        /// Once measuring is valid, arrange uses the viewport size instead of the size offered by
        /// the parent.
        /// </summary>
        protected override System.Windows.Size ArrangeOverride(System.Windows.Size finalSize)
        {
            if (IsMeasureValid)
            {
                finalSize.Width = ViewportWidth;
                finalSize.Height = ViewportHeight;
            }
            return base.ArrangeOverride(finalSize);
        }

        protected override System.Windows.Size MeasureOverride(System.Windows.Size availableSize)
        {
            Size measureSize = availableSize;
            if (!IsMeasureValid)
            {
                measureSize = base.MeasureOverride(availableSize);
            }
            return measureSize;
        }
    }
}
