/*
 * Lets a view bind the header and visibility of one tab inside a TabControl by key. When the
 * TabControl loads, the behavior finds the first TabItem whose KeyName equals KeyName and applies
 * the current Header and Visibility. After that, each change to either property is pushed to that
 * tab through its changed callback. Values set before Loaded are only stored until then.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;

namespace TalviTec.PPSP.Controls
{
	public class BindableTabItemBehavior : Behavior<TabControl>
	{
		#region Key

		public string KeyName { get; set; }

		#endregion

		#region Header

		public static readonly DependencyProperty HeaderProperty =
			DependencyProperty.Register(
				"Header",
				typeof(string),
				typeof(BindableTabItemBehavior),
				new PropertyMetadata((d, e) => ((BindableTabItemBehavior)d).OnHeaderChanged(e)));

		public string Header
		{
			get { return (string)GetValue(HeaderProperty); }
			set { SetValue(HeaderProperty, value); }
		}

		protected virtual void OnHeaderChanged(DependencyPropertyChangedEventArgs e)
		{
			// Before Loaded, or when no tab matched, the new value is only stored, because
			// _tabItem is still null.
			if (_tabItem != null)
			{
				(_tabItem).Header = e.NewValue;
			}
		}

		#endregion

		#region Visibility

		public static readonly DependencyProperty VisibilityProperty =
			DependencyProperty.Register(
				"Visibility",
				typeof(Visibility),
				typeof(BindableTabItemBehavior),
				new PropertyMetadata((d, e) => ((BindableTabItemBehavior)d).OnVisibilityChanged(e)));

		public Visibility Visibility
		{
			get { return (Visibility)GetValue(VisibilityProperty); }
			set { SetValue(VisibilityProperty, value); }
		}

		protected virtual void OnVisibilityChanged(DependencyPropertyChangedEventArgs e)
		{
			if (_tabItem != null)
			{
				(_tabItem).Visibility = (Visibility)e.NewValue;
			}
		}

		#endregion

		private TabItem _tabItem;

		protected override void OnAttached()
		{
			base.OnAttached();

			AssociatedObject.Loaded += AssociatedObject_Loaded;
		}

		private void AssociatedObject_Loaded(object sender, RoutedEventArgs e)
		{
			// Runs on every Loaded, so the tab is looked up again each time. Items that are not
			// TabItem are skipped, and a null KeyName matches a tab whose KeyName is also null.
			_tabItem =
				AssociatedObject.Items.OfType<TabItem>().ToList().FirstOrDefault(x => x.KeyName == KeyName);

			if (_tabItem != null)
			{
				_tabItem.Header = Header;
				_tabItem.Visibility = Visibility;
			}
		}

		protected override void OnDetaching()
		{
			AssociatedObject.Loaded -= AssociatedObject_Loaded;
			base.OnDetaching();
		}
	}
}
