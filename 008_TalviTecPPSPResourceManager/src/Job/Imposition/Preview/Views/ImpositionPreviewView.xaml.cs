using System;
using System.Linq;
using System.Windows.Controls.Primitives;
using System.Windows.Controls;
using System.Windows.Input;
using System.Collections.ObjectModel;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.ViewModels;
using System.Windows;
using System.Windows.Threading;

using TalviTec.PPSP.Portability.Helper;
using TalviTec.PPSP.Portability;

using TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.Models;
using ModifierKeys = System.Windows.Input.ModifierKeys;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.Views
{
    /// <summary>
    ///  highest resolution  INTERVAL_MSEC msec .
    /// </summary>

    public partial class ImpositionPreviewView
    {
        const int INTERVAL_MSEC = 800; 
        DispatcherTimer _timer;
        double _preUpdateZoomValue = 0;  //    zoom         preview        .
        double _currentScrollPosition  =0;
        ScrollViewer _scrollViewer;

        public ImpositionPreviewView()
        {
            InitializeComponent();

            this.PreviewKeyDown += ImpositionPreviewView_PreviewKeyDown;
            this.PreviewMouseWheel += lb_MouseWheel;

            // slider  value    IsMouseCaptureWithin true      slider    .
            ZoomSlider.PreviewMouseLeftButtonUp +=
                        (s, e) =>
                        {
                            ZoomSlider_ValueChanged();
                        };

            lb.IsVisibleChanged += InitListboxVisibilityChanged;

            // view model   SelectedItems                  . WPF  Listbox   SelectedItems     XAML       ,
            // and SO: Forced handling of selection changed event.

            lb.SelectionChanged += (s,e)=>
            {
                // A new collection is assigned on every change, so the view model sees a property
                // set rather than in-place edits.
                var models = new ObservableCollection<PhysicalPagePreviewModel>();
                foreach (var it in lb.SelectedItems)
                {
                    models.Add(it as PhysicalPagePreviewModel);
                }
                CurrentVM.SelectedItems = models;
            };
        }
        
          public ImpositionPreviewViewModel CurrentVM
          {  get {
                // With no suitable DataContext, an empty view model is created and installed so
                // callers never get null.
                var ret = this.DataContext as ImpositionPreviewViewModel;
                if (ret == null)
                    {
                        ret = new ImpositionPreviewViewModel(new ObservableCollection<PhysicalPagePreviewModel>());
                        this.DataContext = ret;
                    }
                    return ret;
              }
          }

#region   highh resolution  

        // Listboxvisibility     isvisible true       ,timing              Listbox scrollviwer     .
        // OnLoad        .
        private void InitListboxVisibilityChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if ((bool)(e.OldValue) == false && (bool)(e.NewValue) == true)
            {
                // Unsubscribed at once so the initial load and the ItemsChanged hookup happen only
                // on the first transition to visible. Otherwise each show would add another
                // handler.
                lb. IsVisibleChanged -= InitListboxVisibilityChanged ;
                UpdateToHighResolutionThumbnail(true);

                // listboxscrollviwer  ,            thumbnail
                lb.ItemContainerGenerator.ItemsChanged += (__s, __e) => {
                    UpdateToHighResolutionThumbnail(true);
                };
            }
        }

        void ZoomSlider_ValueChanged()
        {
            // Only a change in the resolution tier found for the zoom value triggers a reload.
            // Moving the slider inside one tier does nothing.
            var curResolutionInfo = CurrentVM.FindResolution((int)(ZoomSlider.Value)); //       zoom     resolution
            var preResolutionInfo = CurrentVM.FindResolution((int)(_preUpdateZoomValue)); // preview         resolution
            int cur = curResolutionInfo == null ? 0 : curResolutionInfo.Value;
            int pre = preResolutionInfo == null ? 0 : preResolutionInfo.Value;

            if (cur != pre)
            {
                // The baseline is recorded only when the tier changes, so the next comparison is
                // made against the value whose tier was last loaded.
                _preUpdateZoomValue = ZoomSlider.Value;       
                UpdateToHighResolutionThumbnail(true) ;        
            }
        }

        public ScrollViewer GetScrollViewer()
        {
            // Cached after the first lookup, so the scrollbar and wheel handlers are attached only
            // once. Before the template is applied the lookup can return null and is retried on
            // the next call.
            if (_scrollViewer != null)
                return _scrollViewer;

            _scrollViewer = VisualTreeHelper.FindChild<ScrollViewer>(this.lb);
            if (_scrollViewer != null)
                _initScrollViewer(_scrollViewer);

            return _scrollViewer;
        }

        void _initScrollViewer( ScrollViewer scv)
        {
            VisualTreeHelper.GetVisualDescendants(scv).OfType<ScrollBar>().ToList().ForEach(x => x.PreviewMouseLeftButtonUp += ScrollBar_PreviewMouseLeftButtonUp);
            scv.PreviewMouseWheel += ScrollViewer_MouseWheel;
        }

        void ScrollBar_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            ScrollChanged();
        }

        void ScrollViewer_MouseWheel(object sender, MouseWheelEventArgs e)  //MouseWheel        listbox DesirerdSize    ,e.Handled = true   wheel             .        scrollvierwer   .
        {
            e.Handled = true;  //     e true       .       listbox     wheelevent       scrolview      .

            int candidate = e.Delta;

            // Moves the viewer by the raw wheel delta in device-independent units, opposite to the
            // wheel direction (positive delta scrolls up). The event is already marked handled, so
            // the ListBox does not scroll a second time.
            _scrollViewer.ScrollToVerticalOffset(_scrollViewer.VerticalOffset - candidate); //  wheel    2  sccrolltoVertical      side effect.      .

            ScrollChanged();
        }

        public void ScrollChanged()
        {
            if (CurrentVM.NeedUpdateHighResolution == false)
                return;

            ScrollViewer thumbList = GetScrollViewer();
            if (thumbList == null)
                return;

            double d = System.Math.Abs(_currentScrollPosition - thumbList.VerticalOffset);
           
            // The refresh happens only after the viewer has moved at least one item height since
            // the last refresh, which keeps small scrolls from restarting the timer.
            if (d >= CurrentVM.ItemHeight)  //                thumb  height 
                UpdateToHighResolutionThumbnail(true); //           hirespreview        
    
        }

        public void UpdateToHighResolutionThumbnail(bool delay=true)
        { 
            if (delay)
            {
                if (_timer != null)
                    _timer.Stop();

                // Each call replaces the pending timer, so repeated calls debounce. The load runs
                // only once calls stop for INTERVAL_MSEC.
                _timer = new DispatcherTimer();

                _timer.Interval = new TimeSpan(0, 0, 0, 0, INTERVAL_MSEC);
                _timer.Tick += (s, e) =>
                {
                    // One-shot: the timer is stopped before the load so the tick does not repeat.
                    _timer.Stop();
                    _updateToHighResolutionThumbnail();
                };
                _timer.Start();               
            }
            else
            {
                _updateToHighResolutionThumbnail();
            }
        }

        int HorizontalItemCount
        {
            get
            {
                VirtualizingWrapPanel vp = VisualTreeHelper.FindChild<VirtualizingWrapPanel>(this.lb);
                if (vp!=null)
                    return vp.HorizontalItemCount;
                // Returns 1 when the panel is not yet in the visual tree, so row arithmetic still
                // works.
                return 1;
            }
        }

        int VerticalItemCount
        {
            get
            {
                VirtualizingWrapPanel vp = VisualTreeHelper.FindChild<VirtualizingWrapPanel>(this.lb);
                if (vp != null)
                    return vp.VerticalItemCount;
                return 1;
            }
        }

        public void _updateToHighResolutionThumbnail()
        {
            ScrollViewer thumbList = GetScrollViewer();
            if (thumbList == null)
                return;
            
            VirtualizingWrapPanel vp = VisualTreeHelper.FindChild<VirtualizingWrapPanel>(this.lb);
            if (vp == null)
                return;

            _currentScrollPosition = thumbList.VerticalOffset;

            // Index of the first item in the visible row, minus one row as a margin above it.
            // Example: VerticalOffset 500, ItemHeight 100, 4 per row gives 20 - 4 = 16. Integer
            // truncation happens after the multiply, so a partly scrolled row can give a
            // non-row-aligned index.
            int itemTop = (int)(vp.VerticalOffset  / vp.ItemHeight * HorizontalItemCount) - HorizontalItemCount;
            // Covers the visible rows plus two extra rows, so the margin row above and one row
            // below are included. Example: top 16, 3 visible rows, 4 per row gives bottom 36.
            int itemBottom = itemTop + (VerticalItemCount + 2) * HorizontalItemCount;   // 2     .

            itemTop = itemTop < 0 ? 0 : itemTop;
            // Clamped to the last valid index. When the list is empty the result is -1.
            itemBottom = itemBottom < this.lb.Items.Count ? itemBottom : this.lb.Items.Count-1;

            CurrentVM.UpdateToHighResolutionThumbnail(itemTop, itemBottom, HorizontalItemCount-1 );
        }
#endregion

#region  keyboard event 

        void ImpositionPreviewView_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Every key is swallowed here unless a branch below clears Handled, so arrow keys
            // never reach the ListBox's own navigation.
            e.Handled = true;

            // keyboard zoom
            if ((Keyboard.Modifiers & ModifierKeys.Control) != 0)
            {
                switch (e.Key)
                {
                    // Ctrl+PageUp and Ctrl+PageDown step the zoom by 10. The slider clamps the
                    // value to its 10–200 range.
                    case Key.Prior: ZoomSlider.Value += 10; ZoomSlider_ValueChanged(); return;
                    case Key.Next: ZoomSlider.Value -= 10; ZoomSlider_ValueChanged(); return;
                    case Key.A://ctrl+A
                        e.Handled = false; //                  .
                        return;
                }
            }


            // Arrow navigation needs an existing selection to move from.
            if (this.lb.Items.Count == 0 || this.lb.SelectedIndex == -1)
                return;

            int d = 0;

            switch (e.Key)
            {
                case Key.Right: d = 1; break;
                case Key.Left: d = -1; break;
                // Up and Down move by one full row, using the number of items per row from the
                // panel.
                case Key.Down: d = HorizontalItemCount; break;
                case Key.Up: d = -HorizontalItemCount; break;
            }

            SetSelectedIndex(this.lb.SelectedIndex + d);
        }

        void SetSelectedIndex(int idx)
        {
            // The target is clamped into range, so moving past either end stays on the first or
            // last item.
            if (idx < 0)
                idx = 0;
            else if (idx > this.lb.Items.Count - 1)
                idx = this.lb.Items.Count - 1;
            // Setting the index replaces a multi-selection with the single item and raises
            // SelectionChanged, which pushes the new selection to the view model.
            if(this.lb.SelectedIndex != idx)
            {
            this.lb.SelectedIndex = idx;
            this.lb.ScrollIntoView(lb.SelectedItem);
            }
        }
#endregion

        // listboxitem         selected      . WP              listboxitem   .       (ex:     scrollviwer  area)     selecteditem   .
        // http://stackoverflow.com/questions/2359541/listbox-how-to-remove-selection-when-clicking-on-a-blank-item
        void ListBox_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var layout = sender as ListBox;
            if (layout == null)
                return;

            // Retrieve the coordinate of the mouse position.
            var item = VisualTreeHelper.HitTest<ListBoxItem>(e, layout);
            //Perform additional tasks if nothing was selected.
            if (item == null)
            {
                // Clear selected items.
                layout.SelectedItem = null;
            }
        }

        private void lb_MouseWheel(object sender, MouseWheelEventArgs e)
        {

            if ((Keyboard.Modifiers & ModifierKeys.Control) != 0)
            {
                // With Ctrl held, the wheel zooms instead of scrolling. The tier check runs
                // immediately because no slider mouse-up will follow.
                if (e.Delta > 0)
                    this.ZoomSlider.Value += 10;
                else
                    this.ZoomSlider.Value -= 10;

                e.Handled = true;
                ZoomSlider_ValueChanged();
            }
            else
                base.OnMouseWheel(e);
        }
    }
}
