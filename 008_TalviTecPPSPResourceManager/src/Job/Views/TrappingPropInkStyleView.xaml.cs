using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
	/// <summary>
	/// TrappingPropInkStyleView.2.xaml の相互作用ロジック
	/// </summary>
	public partial class TrappingPropInkStyleView : System.Windows.Controls.UserControl
	{
		public TrappingPropInkStyleView()
		{
			this.InitializeComponent();

			// INKリストCheckBoxロードイベント時(A.Load)制御
			this.InkListGrid.Loaded += new RoutedEventHandler(this.InkListGrid_Loaded);

			// Data Binding完了イベント時(D.Databinding)制御
			this.Loaded += (s, e) => ServiceLocator.Event.AddEventHandler("TrapInkListFocus", this.InkListFocus);
			this.Unloaded += (s, e) => ServiceLocator.Event.RemoveEventHandler("TrapInkListFocus", this.InkListFocus);
		}

		private void InkListGrid_Loaded(object sender, RoutedEventArgs e)
		{
			// INKリストCheckBoxロードイベントを事前に解除(A.Load)
			this.InkListGrid.Loaded -= this.InkListGrid_Loaded;
		}

		// Data Binding完了時(D.Databinding)
		private void InkListFocus(ServerEventArgs e)
		{
			this.InkListGrid.Focus();
		}
	}
}
