using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.JobProperty.Models;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    ///     Interaction logic for CreaseCustomPreview.xaml
    /// </summary>
    public partial class CreaseCustomPreview : UserControl
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="CreaseCustomPreview"/> class.
        /// </summary>
        public CreaseCustomPreview()
        {
            _ctrlMap = new Dictionary<ICreaseLayoutItem, CtrlInfo>();
            InitializeComponent();

            // Nothing is drawn until the control first becomes visible, so ItemsSource or paper
            // size changes made while hidden are caught up here by a full redraw.
            IsVisibleChanged += (s, e) =>
                {
                    if ((bool)e.NewValue)
                    {
                        _init = true;
                        Redraw();
                    }
                };
        }

        #region Member field ---------------------------------------------------

        /// <summary>
        ///     Structure for stores ctrl information.
        /// </summary>
        private class CtrlInfo
        {
            /// <summary>
            ///     Base element.
            /// </summary>
            public FrameworkElement baseCtrl;

            /// <summary>
            ///     Template element.
            /// </summary>
            public FrameworkElement tmpCtrl;
        }

        /// <summary>
        ///     Flag to form has been init.
        /// </summary>
        private Boolean _init;
        /// <summary>
        ///     CreaseLayoutItem and CtrlInfo map.
        /// </summary>
        private Dictionary<ICreaseLayoutItem, CtrlInfo> _ctrlMap;
        #endregion ==================================================

        #region Dependency Property --------------------------------------------

        /// <summary>
        ///     The Items ViewModel.
        /// </summary>
        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register("ItemsSource",
                typeof(IEnumerable<ICreaseLayoutItem>), typeof(CreaseCustomPreview),
                new PropertyMetadata(
                    delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
                    {
                        (d as CreaseCustomPreview).UpdateChildItem();
                    }));

        /// <summary>
        ///     The Items Template.
        /// </summary>
        public static readonly DependencyProperty ItemsTemplateProperty =
            DependencyProperty.Register("ItemsTemplate",
                typeof(DataTemplate), typeof(CreaseCustomPreview),
                new PropertyMetadata(
                    delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
                    {
                        (d as CreaseCustomPreview).UpdateChildItem();
                    }));

        /// <summary>
        ///     The Paper Size Width.
        /// </summary>
        public static readonly DependencyProperty PaperSizeWidthProperty =
            DependencyProperty.Register("PaperSizeWidth",
                typeof(Double), typeof(CreaseCustomPreview),
                new PropertyMetadata(
                    delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
                    {
                        (d as CreaseCustomPreview).Redraw();
                    }));

        /// <summary>
        ///     The Paper Size Height.
        /// </summary>
        public static readonly DependencyProperty PaperSizeHeightProperty =
            DependencyProperty.Register("PaperSizeHeight",
                typeof(Double), typeof(CreaseCustomPreview),
                new PropertyMetadata(
                    delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
                    {
                        (d as CreaseCustomPreview).Redraw();
                    }));

        /// <summary>
        ///     Gets or sets the Items Source.
        /// </summary>
        /// <value>
        ///     The crease layout items.
        /// </value>
        public IEnumerable<ICreaseLayoutItem> ItemsSource
        {
            get { return (IEnumerable<ICreaseLayoutItem>)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        /// <summary>
        ///     Gets or sets the Items Template.
        /// </summary>
        /// <value>
        ///     The item template.
        /// </value>
        public DataTemplate ItemsTemplate
        {
            get { return (DataTemplate)GetValue(ItemsTemplateProperty); }
            set { SetValue(ItemsTemplateProperty, value); }
        }

        /// <summary>
        ///     Gets or sets the Paper Size Width.
        /// </summary>
        /// <value>
        ///     The paper width.
        /// </value>
        public Double PaperSizeWidth
        {
            get { return (Double)GetValue(PaperSizeWidthProperty); }
            set { SetValue(PaperSizeWidthProperty, value); }
        }

        /// <summary>
        ///     Gets or sets the Paper Size Height.
        /// </summary>
        /// <value>
        ///     The paper height.
        /// </value>
        public Double PaperSizeHeight
        {
            get { return (Double)GetValue(PaperSizeHeightProperty); }
            set { SetValue(PaperSizeHeightProperty, value); }
        }

        #endregion ==================================================

        #region Method  --------------------------------------------------------

        /// <summary>
        ///     Redraw control.
        /// </summary>
        public void Redraw()
        {
            // Redraw and UpdateChildItem both do nothing before the first visible event or while
            // hidden, so property callbacks during XAML loading are ignored.
            if (!_init || this.Visibility != Visibility.Visible)
            {
                return;
            }

            // The canvas takes the paper size directly in preview units, so item PreviewRect
            // values must use the same units.
            CvsPaper.Width = PaperSizeWidth;
            CvsPaper.Height = PaperSizeHeight;

            // Both the overlay grid and the map are emptied so that every template control is
            // rebuilt against the new paper size.
            GrdPreviewArea.Children.Clear();
            _ctrlMap.Clear();
            UpdateChildItem();
        }

        /// <summary>
        ///     Generate a child control which show crease item.
        /// </summary>
        private void UpdateChildItem()
        {
            // The canvas borders are cleared here; template controls in the grid and the map are
            // kept for items still in the source, so an item seen before keeps its template.
            if (!_init || this.Visibility != Visibility.Visible)
            {
                return;
            }

            // Clear old item.
            CvsPaper.Children.Clear();
            var current = new HashSet<ICreaseLayoutItem>(ItemsSource ?? new ICreaseLayoutItem[0]);
            foreach (var old in new List<ICreaseLayoutItem>(_ctrlMap.Keys))
            {
                if (!current.Contains(old))
                {
                    GrdPreviewArea.Children.Remove(_ctrlMap[old].tmpCtrl);
                    _ctrlMap.Remove(old);
                }
            }

            if (ItemsSource != null)
            {
                foreach (ICreaseLayoutItem item in ItemsSource)
                {
                    // Items are keyed by reference or by their own equality; an item listed twice
                    // gets one template, and its entry's baseCtrl ends up as the last border
                    // created for it.
                    if (!_ctrlMap.ContainsKey(item))
                    {
                        // Create a template control.
                        var tmpCtrl = ItemsTemplate.LoadContent() as FrameworkElement;
                        // If the template root is not a FrameworkElement, no map entry is made and
                        // the baseCtrl assignment below fails for that item.
                        if (tmpCtrl != null)
                        {
                            tmpCtrl.DataContext = item;
                            // The template is sized only after it loads, because
                            // SetTemplatePosition skips elements with zero actual size.
                            tmpCtrl.Loaded += (s, e) =>
                                    SetTemplatePosition((s as FrameworkElement).DataContext as ICreaseLayoutItem);

                            GrdPreviewArea.Children.Add(tmpCtrl);
                            _ctrlMap[item] = new CtrlInfo {tmpCtrl = tmpCtrl};
                        }
                    }

                    // Create a base control.
                    var baseCtrl = new Border();
                    // The empty border marks the item's place on the canvas; its position is
                    // translated into the grid to place the template over it.
                    CvsPaper.Children.Add(baseCtrl);
                    baseCtrl.DataContext = item;
                    // The position is set again when the border loads, since TranslatePoint gives
                    // a usable result only after layout.
                    baseCtrl.Loaded += (s, e) =>
                            SetTemplatePosition((s as FrameworkElement).DataContext as ICreaseLayoutItem);
                    _ctrlMap[item].baseCtrl = baseCtrl;

                    // For example, a PreviewRect of (10, 20, 5, 100) puts the border at left 10
                    // and top 20 on the paper canvas.
                    Canvas.SetLeft(_ctrlMap[item].baseCtrl, item.PreviewRect.X);
                    Canvas.SetTop(_ctrlMap[item].baseCtrl, item.PreviewRect.Y);
                }
            }
        }

        /// <summary>
        ///     Set the position and size of the template.
        /// </summary>
        /// <param name="item"></param>
        private void SetTemplatePosition(ICreaseLayoutItem item)
        {
            Point startPt;
            Point endPt;
            // Called from Loaded handlers, which can run after Redraw has cleared the map, so an
            // unknown item is ignored.
            if (item == null || !_ctrlMap.ContainsKey(item))
            {
                return;
            }
            var ctrl = _ctrlMap[item];
            // Both load events call this method, and whichever runs once the template has a size
            // does the work.
            if (ctrl.tmpCtrl.ActualWidth == 0 && ctrl.tmpCtrl.ActualHeight == 0)
            {
                return;
            }

            if (ctrl.baseCtrl.Visibility == Visibility.Visible)
            {
                // Get screen position
                startPt = GetItemPosition(ctrl.baseCtrl, new Point(0, 0));
                // The far corner (Width, Height) is translated in the same way, so the template
                // covers the item's rectangle even when the canvas is scaled.
                endPt = GetItemPosition(ctrl.baseCtrl,
                    new Point(item.PreviewRect.Width, item.PreviewRect.Height));
                // For example, start (30, 40) and end (35, 140) give a template 5 wide and 100
                // high.
                ctrl.tmpCtrl.Width = endPt.X - startPt.X;
                ctrl.tmpCtrl.Height = endPt.Y - startPt.Y;

                // The left and top margins place the template, so the grid must not stretch or
                // center it.
                ctrl.tmpCtrl.Margin = new Thickness(startPt.X, startPt.Y, 0, 0);
            }
        }

        /// <summary>
        ///     Gets the item position on screen.
        /// </summary>
        /// <param name="element">The element.</param>
        /// <param name="pt">The point.</param>
        /// <returns>The point.</returns>
        private Point GetItemPosition(UIElement element, Point pt)
        {
            // Coordinates are relative to GrdPreviewArea, the panel that holds the template
            // controls, and not to the screen.
            return element.TranslatePoint(pt, GrdPreviewArea);
        }
        #endregion ==================================================
    }
}
