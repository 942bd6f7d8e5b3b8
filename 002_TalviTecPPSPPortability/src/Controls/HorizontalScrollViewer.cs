/*
 * Horizontally scrolling ListBox whose template supplies a ScrollViewer and left and right page
 * buttons. The content can be moved by clicking a button, by a page or by one average item width,
 * or by dragging with the left mouse button. The position is kept in _scrollState and in two flags
 * that say whether each button should be enabled. UpdateVisualState pushes those flags to the
 * buttons and moves the control to the matching visual state. The flags are recomputed from the
 * ScrollViewer's geometry after every layout pass, from its automation scroll pattern on resize
 * and on mouse release, and directly by the click handlers. ScrollPositionChanged is raised after
 * a button scroll and after a drag ends.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

using System.Windows.Media;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using TalviTec.PPSP.Portability.Helper;

namespace TalviTec.PPSP.Portability.Controls
{
    /// <summary>
    /// ページ単位でのスクロール幅。
    /// </summary>
	public enum ScrollUnit
	{
        /// <summary>
        /// 1項目。
        /// </summary>
		Item,
        /// <summary>
        /// 可視部分の幅。
        /// </summary>
		Page
	}

	/// <summary>
	/// 横スクロールビューを表すコントロールです。
	/// </summary>
	[TemplatePart(Name = "PART_LeftButton", Type = typeof(ButtonBase))]
	[TemplatePart(Name = "PART_ScrollView", Type = typeof(ScrollViewer))]
	[TemplatePart(Name = "PART_RightButton", Type = typeof(ButtonBase))]
    public class HorizontalScrollViewer : ListBox
	{
		#region フィールド

		/// <summary>
		/// These map one-to-one to the visual state names used in UpdateVisualState: LeftEnd,
		/// RightEnd, NoScroll and Others.
		/// </summary>
		private enum ScrollStates
		{
			Others,
			NoScroll,
			LeftEnd,
			RightEnd
		}

		/// <summary>
		/// The enabled state wanted for each page button. It reaches the buttons only through
		/// UpdateVisualState, and only when both buttons exist.
		/// </summary>
		bool LeftPageButtonState;
		bool RightPageButtonState;
		private ScrollViewer _scrollViewElement;
		private ButtonBase _leftPageButtonElement;
		private ButtonBase _rightPageButtonElement;
		/// <summary>
		/// Set when a left press lands outside the page buttons. While it is true, MouseMove
		/// scrolls the content with the pointer.
		/// </summary>
		bool _captureMouse = false;
		/// <summary>
		/// The average item width, ExtentWidth divided by Items.Count, used as the step in
		/// ScrollUnit.Item mode. Example: extent 1000 with 10 items gives 100.
		/// </summary>
		double _itemScrollAmount;
		private ScrollStates _scrollState = ScrollStates.NoScroll;
		#endregion

		#region プロパティ

		#region ScrollUnitの依存プロパティの定義
		/// <summary>
		/// ScrollUnitの依存プロパティの定義。
		/// </summary>
		public ScrollUnit ScrollUnit
		{
			get { return (ScrollUnit)GetValue(ScrollUnitProperty); }
			set { SetValue(ScrollUnitProperty, value); }
		}
		/// <summary>
		/// ScrollUnitの依存プロパティ。
		/// </summary>
		public static readonly DependencyProperty ScrollUnitProperty =
			DependencyProperty.Register("ScrollUnit", typeof(ScrollUnit), typeof(HorizontalScrollViewer), new PropertyMetadata(ScrollUnit.Page));
		#endregion
		#endregion

		#region コンストラクタ

		/// <summary>
		/// 横スクロールビューを初期化します。
		/// </summary>
		public HorizontalScrollViewer()
		{
			// Makes the control look up its default template by this type, so the template parts
			// are found in its own style.
			DefaultStyleKey = typeof(HorizontalScrollViewer);

			// LayoutUpdated fires after every layout pass, so this recomputation overrides state
			// that other handlers set earlier.
			LayoutUpdated += new EventHandler(HorizontalScrollViewer_LayoutUpdated);

			// The Preview (tunneling) event is used so the press is seen even when a ListBoxItem
			// handles the bubbling MouseLeftButtonDown.
			this.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(HorizontalScrollViewer_PreviewMouseLeftButtonDown);
			this.MouseLeftButtonUp += new MouseButtonEventHandler(HorizontalScrollViewer_MouseLeftButtonUp);
			this.MouseMove += new MouseEventHandler(HorizontalScrollViewer_MouseMove);
			// A right press ends a drag the same way a left release does, including raising
			// ScrollPositionChanged.
			this.MouseRightButtonDown += new MouseButtonEventHandler(HorizontalScrollViewer_MouseRightButtonDown);

			this.SizeChanged += new SizeChangedEventHandler(HorizontalScrollViewer_SizeChanged);
		}
		#endregion


		#region メソッド

		#region プロパティ
		/// <summary>
		/// ScrollViewerへの参照を取得する。
		/// </summary>
		ScrollViewer ScrollViewElement
		{
			get
			{
				return _scrollViewElement;
			}
			set
			{
				_scrollViewElement = value;
			}
		}

		/// <summary>
		/// 左のページ送りボタンへの参照を取得する。
		/// </summary>
		ButtonBase LeftPageButtonElement
		{
			get
			{
				return _leftPageButtonElement;
			}
			set
			{
				// The old button is unhooked first, so that when a template is applied again the
				// old button no longer scrolls this control.
				if (_leftPageButtonElement != null)
				{
					_leftPageButtonElement.Click -= LeftPageButtonElement_Click;
				}
				_leftPageButtonElement = value;
				// The initial flag copies the button's own IsEnabled; a missing part gives false.
				LeftPageButtonState = _leftPageButtonElement != null && _leftPageButtonElement.IsEnabled;
				if (_leftPageButtonElement != null)
				{
					_leftPageButtonElement.Click += LeftPageButtonElement_Click;
				}
			}
		}

		/// <summary>
		/// 右のページ送りボタンへの参照を取得する。
		/// </summary>
		ButtonBase RightPageButtonElement
		{
			get
			{
				return _rightPageButtonElement;
			}
			set
			{
				if (_rightPageButtonElement != null)
				{
					_rightPageButtonElement.Click -= RightPageButtonElement_Click;
				}
				_rightPageButtonElement = value;
				RightPageButtonState = _rightPageButtonElement != null && _rightPageButtonElement.IsEnabled;
				if (_rightPageButtonElement != null)
				{
					_rightPageButtonElement.Click += RightPageButtonElement_Click;
				}
			}
		}
		#endregion

		#region メソッド

		/// <summary>
		/// 現在の <see cref="HorizontalScrollViewer"/> コントロールにテンプレートを適用します。
		/// </summary>
		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();

			// Retrieve parts
			ScrollViewElement = GetTemplateChild("PART_ScrollView") as ScrollViewer;
			// A missing part, or one that is not a ButtonBase, gives null. The property setters
			// handle null by skipping the Click hookup.
			LeftPageButtonElement = GetTemplateChild("PART_LeftButton") as ButtonBase;
			RightPageButtonElement = GetTemplateChild("PART_RightButton") as ButtonBase;
		}

		/// <summary>
		/// ビューポートのオフセットを取得する読み取り専用のプロパティ。
		/// </summary>
		public double HorizontalOffset
		{
			get
			{
				if (ScrollViewElement != null)
				{
					return ScrollViewElement.HorizontalOffset;
				}
				else
				{
					// Before a template is applied, or without a PART_ScrollView, the offset reads
					// as 0.
					return 0;
				}
			}
		}
		#endregion

		#region イベントハンドラ

		private void HorizontalScrollViewer_LayoutUpdated(object sender, EventArgs e)
		{
			LayoutUpdatedImpl();
		}

		private void HorizontalScrollViewer_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			//ページ送りボタンのクリック実行中は、キャプチャを開始しない
			var elem = Helper.VisualTreeHelper.FindElementsInHostCoordinates(e.GetPosition(this), this);
			foreach (var item in elem)
			{
				var rb = item as RepeatButton;
				// FindElementsInHostCoordinates yields ContentControl ancestors of the hit visual,
				// so a press on a page button's content is caught here and does not start a drag.
				// Only ancestors that are RepeatButtons can match a button.
				if (rb == LeftPageButtonElement || rb == RightPageButtonElement) return;
			}

			_captureMouse = true;
			// The start point is kept in this control's coordinates, the same frame MouseMove
			// uses.
			_ptDragStart = e.GetPosition(this);
		}

		private void HorizontalScrollViewer_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			// The old flag is read before it is cleared, so the event below fires only if this
			// release ended a drag.
			var orgcapture = _captureMouse;
			_captureMouse = false;
			_ptDragStart.X = _ptDragStart.Y = 0;
			SetScrollState();
			UpdateVisualState(true);
			if (orgcapture)
			{
				if (ScrollPositionChanged != null) { ScrollPositionChanged(this, EventArgs.Empty); }
			}
		}

		private void HorizontalScrollViewer_MouseMove(object sender, MouseEventArgs e)
		{
			//ドラッグ
			if (_captureMouse == true)
			{
				Point p = e.GetPosition(this);
				// deltaX is the pointer travel reversed, so the content follows the pointer.
				// Example: moving from X=200 to X=170 gives deltaX 30, which raises the offset by
				// 30.
				double deltaX = _ptDragStart.X - p.X;

				ScrollViewElement.ScrollToHorizontalOffset(ScrollViewElement.HorizontalOffset + deltaX);
				// Moving the start point to the current point makes each move scroll only by the
				// distance since the last move.
				_ptDragStart = p;
			}
		}

		private void HorizontalScrollViewer_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
		{
			HorizontalScrollViewer_MouseLeftButtonUp(sender, e);
		}

		private void RightPageButtonElement_Click(object sender, RoutedEventArgs e)
		{
			if (ScrollViewElement != null)
			{
				double offsetX = ScrollViewElement.HorizontalOffset;
				double extentW = ScrollViewElement.ExtentWidth;
				double viewpW = ScrollViewElement.ViewportWidth;
				// Page mode steps by the viewport width. Item mode steps by the average item width
				// that InitializeVisualState computes.
				double scrollAmount = ScrollUnit == ScrollUnit.Page ? ScrollViewElement.ViewportWidth : _itemScrollAmount;
				_scrollState = ScrollStates.Others;

				// This checks whether the viewport's right edge would still be short of the extent
				// after the step. Example: offset 0, viewport 300, extent 1000 in Page mode gives
				// 0+300+300=600, which is under 1000, so the offset becomes 300.
				if (offsetX + scrollAmount + viewpW < extentW)
				{
					offsetX += scrollAmount;
					LeftPageButtonState = true;
					RightPageButtonState = true;
				}
				else
				{
					// Otherwise the offset becomes extentW minus scrollAmount. Example: offset
					// 600, viewport 300, extent 1000 gives 1200, which is not under 1000, so the
					// offset becomes 700 and the viewport ends exactly at the extent.
					offsetX += extentW - (offsetX + scrollAmount);
					_scrollState = ScrollStates.RightEnd;
					LeftPageButtonState = true;
					RightPageButtonState = false;
				}
				ScrollViewElement.ScrollToHorizontalOffset(offsetX);

				UpdateVisualState(true);
				// The event is raised after the scroll request, for the button path.
				if (ScrollPositionChanged != null) { ScrollPositionChanged(this, EventArgs.Empty); }

			}
		}

		private void LeftPageButtonElement_Click(object sender, RoutedEventArgs e)
		{
			if (ScrollViewElement != null)
			{
				double offsetX = ScrollViewElement.HorizontalOffset;
				double extentW = ScrollViewElement.ExtentWidth;
				double scrollAmount = ScrollUnit == ScrollUnit.Page ? ScrollViewElement.ViewportWidth : _itemScrollAmount;
				_scrollState = ScrollStates.Others;

				// Example: offset 250 with a step of 300 fails this test, so the offset snaps to 0
				// and the state becomes LeftEnd.
				if (0 < offsetX - scrollAmount)
				{
					offsetX -= scrollAmount;
					LeftPageButtonState = true;
					RightPageButtonState = true;
				}
				else
				{
					offsetX = 0;
					_scrollState = ScrollStates.LeftEnd;
					LeftPageButtonState = false;
					RightPageButtonState = true;
				}
				ScrollViewElement.ScrollToHorizontalOffset(offsetX);

				UpdateVisualState(true);
				if (ScrollPositionChanged != null) { ScrollPositionChanged(this, EventArgs.Empty); }
			}
		}

		private void HorizontalScrollViewer_SizeChanged(object sender, SizeChangedEventArgs e)
		{
			// A resize can change whether the content overflows, so the state is read again from
			// the ScrollViewer and applied with transitions.
			SetScrollState();
			UpdateVisualState(true);
		}

		#endregion

		#region 初期状態
		/// <summary>
		/// スクロールビューのレイアウト更新後の状態を更新します。
		/// </summary>
		private void LayoutUpdatedImpl()
		{
			InitializeVisualState();
		}

		/// <summary>
		/// ScrollViewerの状態を初期化する。
		/// </summary>
		private void InitializeVisualState()
		{
			// Example: viewport 300, extent 1000 and offset 700 gives 700+300>=1000, so the state
			// is RightEnd. Content no wider than the viewport gives NoScroll.
			if (ScrollViewElement != null)
			{
				// When content is wider than the viewport, the state follows the current offset.
				_scrollState = (ScrollViewElement.ViewportWidth < ScrollViewElement.ExtentWidth)
					? (ScrollViewElement.HorizontalOffset <= 0 ? ScrollStates.LeftEnd
						: (ScrollViewElement.HorizontalOffset + ScrollViewElement.ViewportWidth >= ScrollViewElement.ExtentWidth ? ScrollStates.RightEnd : ScrollStates.Others))
					: ScrollStates.NoScroll;

				// This applies the new _scrollState with the button flags as they stand before
				// they are recomputed below. The new flags reach the buttons on the next
				// UpdateVisualState call.
				UpdateVisualState(false);

				if (Items.Count != 0)
				{
					_itemScrollAmount = ScrollViewElement.ExtentWidth / Items.Count;
					double offset = ScrollViewElement.HorizontalOffset;
					double extentW = ScrollViewElement.ExtentWidth;
					double viewpW = ScrollViewElement.ViewportWidth;
					// Example: offset 0, viewport 300, extent 1000 enables only the right button.
					// Offset 700 with the same sizes fails this test and enables only the left
					// button.
					if (offset + viewpW < extentW)
					{
						LeftPageButtonState = true; RightPageButtonState = true;
						if (offset == 0) { LeftPageButtonState = false; }
					}
					else
					{
						RightPageButtonState = false;
						LeftPageButtonState = offset != 0;
					}
				}
				else
				{
					// With no items, both buttons are disabled whatever the geometry.
					LeftPageButtonState = false; RightPageButtonState = false;
				}
			}
		}
		#endregion

		#region 状態の変更
		/// <summary>
		/// コントロールの状態を更新する。
		/// </summary>
		/// <param name="useTransitions"></param>
		private void UpdateVisualState(bool useTransitions)
		{
			// Nothing is applied until both button parts exist, so a template that supplies only
			// one button never gets state changes.
			if (LeftPageButtonElement != null && RightPageButtonElement != null)
			{
				// IsEnabled is written only when it differs, so a layout pass that changes nothing
				// does not touch the buttons.
				if (LeftPageButtonElement.IsEnabled != LeftPageButtonState) LeftPageButtonElement.IsEnabled = LeftPageButtonState;
				if (RightPageButtonElement.IsEnabled != RightPageButtonState) RightPageButtonElement.IsEnabled = RightPageButtonState;
				// The template's VisualStateManager groups must define these four state names.
				// GoToState does nothing for a name the template lacks.
				switch (_scrollState)
				{
					case ScrollStates.LeftEnd:
						VisualStateManager.GoToState(this, "LeftEnd", useTransitions);
						break;
					case ScrollStates.RightEnd:
						VisualStateManager.GoToState(this, "RightEnd", useTransitions);
						break;
					case ScrollStates.NoScroll:
						VisualStateManager.GoToState(this, "NoScroll", useTransitions);
						break;
					default:
						VisualStateManager.GoToState(this, "Others", useTransitions);
						break;
				}
			}
		}

		private void SetScrollState()
		{
			// The state defaults to NoScroll, and the button flags are left as they were, whenever
			// there is no ScrollViewer, no peer, no scroll pattern, or the content cannot scroll
			// horizontally.
			_scrollState = ScrollStates.NoScroll;

			if (ScrollViewElement != null)
			{
				var peer = UIElementAutomationPeer.CreatePeerForElement(ScrollViewElement);

				if (peer != null)
				{
					// The automation scroll pattern reports HorizontalScrollPercent from 0 to 100.
					// The ends are tested with <= 0 and >= 100.
					var scrollInterface = (IScrollProvider)peer.GetPattern(PatternInterface.Scroll);

					if (scrollInterface != null)
					{
						if (scrollInterface.HorizontallyScrollable)
						{
							if (scrollInterface.HorizontalScrollPercent <= 0)
							{
								_scrollState = ScrollStates.LeftEnd;
								LeftPageButtonState = false;
								RightPageButtonState = true;
							}
							else if (scrollInterface.HorizontalScrollPercent >= 100)
							{
								_scrollState = ScrollStates.RightEnd;
								LeftPageButtonState = true;
								RightPageButtonState = false;
							}
							else
							{
								_scrollState = ScrollStates.Others;
								LeftPageButtonState = true;
								RightPageButtonState = true;
							}
						}
					}
				}
			}
		}
		#endregion

		#region TalviTec.PPSP.Portabilityのインスタンスメソッドの再定義
		/// <summary>
		/// スクロールビューのレイアウト時の状態を更新します。
		/// </summary>
		/// <param name="finalSize"></param>
		/// <returns></returns>
		protected override System.Windows.Size ArrangeOverride(System.Windows.Size finalSize)
		{
			ArrangeOverrideImpl();
			return base.ArrangeOverride(finalSize);
		}

		private void ArrangeOverrideImpl()
		{
		}
		#endregion

		#endregion

		/// <summary>
		/// <see cref="HorizontalScrollViewer.HorizontalOffset"/> が変更されたときに発生します。
		/// </summary>
		public event EventHandler ScrollPositionChanged;

        /// <summary>
        /// The last pointer position seen during a drag, in this control's coordinates. A release
        /// resets it to (0,0).
        /// </summary>
        Point _ptDragStart = new Point();
	}


	}
